// Stand-in for the GARNOTEC rendering back-end (IXRIRIO.DraveNiaCImplementation, not in any part):
// the factory the toolkit's elements reach through guiFactory / IRenderContext.factory.
using System;
using System.Collections.Generic;
using IXRIRIO.GARNOTEC;

namespace IXRIRIO.DraveNiaCImplementation
{
	public class CSolidColorBrush : IBrush
	{
		public CSolidColorBrush(TColor a_color) { color = a_color; }
		public TColor color { get; private set; }
	}

	public class CLinearGradientColorBrush : IBrush
	{
		public CLinearGradientColorBrush(CGradientStop[] a_stops, TPoint a_start, TPoint a_end)
		{
			stops = a_stops; start = a_start; end = a_end;
		}
		public CGradientStop[] stops { get; private set; }
		public TPoint start { get; private set; }
		public TPoint end { get; private set; }
	}

	public class CPen : IPen
	{
		public CPen(IBrush a_brush, double a_fThickness, DashStyle a_dashStyle)
		{
			brush = a_brush; thickness = a_fThickness; dashStyle = a_dashStyle;
		}
		public IBrush brush { get; private set; }
		public double thickness { get; private set; }
		public DashStyle dashStyle { get; private set; }
	}

	/// <summary>
	/// Font with fixed metrics: every character is 0.6 of the size wide, a line is 1.2 of the size.
	/// </summary>
	public class CFont : IFont
	{
		private const double CHAR_WIDTH = 0.6;

		public CFont(double a_fSize) { size = a_fSize; }

		public double size { get; private set; }
		public double height => size * 1.2;
		public double baseline => size;
		public double numberHeight => size * 0.75;

		public double getTextWidth(string a_strText) => (a_strText ?? "").Length * size * CHAR_WIDTH;

		public double getTextWidth(string a_strText, bool a_bPrecise) => getTextWidth(a_strText);

		public double getTextWidth(string a_strText, bool a_bPrecise, double a_fMaxWidth, out int a_nMaxPos)
		{
			a_strText = a_strText ?? "";
			a_nMaxPos = Math.Min(a_strText.Length, Math.Max(0, (int)Math.Floor(a_fMaxWidth / (size * CHAR_WIDTH))));
			return getTextWidth(a_strText);
		}
	}

	public class CNamedImageSource : CImageSource
	{
		public CNamedImageSource(string a_strName) { name = a_strName; }
		public string name { get; private set; }
		public override double width => 16;
		public override double height => 16;
	}

	/// <summary>
	/// Timer pumped by CHost.runFrame: tick fires once the interval has passed.
	/// </summary>
	public class CDispatcherTimer : IDispatcherTimer
	{
		internal static readonly List<CDispatcherTimer> s_running = new List<CDispatcherTimer>();

		private TimeSpan m_interval;
		private DateTime m_next;

		public event EventHandler tick;

		public void startTick(TimeSpan a_interval)
		{
			m_interval = a_interval;
			m_next = DateTime.Now + a_interval;
			if (!s_running.Contains(this)) s_running.Add(this);
		}

		public void stop()
		{
			s_running.Remove(this);
		}

		internal void pump(DateTime a_now)
		{
			if (a_now >= m_next)
			{
				m_next = a_now + m_interval;
				tick?.Invoke(this, EventArgs.Empty);
			}
		}
	}

	public class CGuiFactory : IGUIElementFactory
	{
		public TColor toolBarBackgroundColor => new TColor(255, 240, 240, 240);

		public IBrush createSolidColorBrush(TColor a_color) => new CSolidColorBrush(a_color);

		public IBrush createLinearGradientColorBrush(CGradientStop[] a_stops, TPoint a_start, TPoint a_end) => new CLinearGradientColorBrush(a_stops, a_start, a_end);

		public IPen createPen(TColor a_color, double a_fThickness) => new CPen(new CSolidColorBrush(a_color), a_fThickness, DashStyle.Solid);

		public IPen createPen(IBrush a_brush, double a_fThickness) => new CPen(a_brush, a_fThickness, DashStyle.Solid);

		public IPen createPen(IBrush a_brush, double a_fThickness, DashStyle a_dashStyle) => new CPen(a_brush, a_fThickness, a_dashStyle);

		public CImageSource createImageSource(string a_strName) => new CNamedImageSource(a_strName);

		public CCursor createCursor(string a_strName) => new CCursor(a_strName);

		public IDispatcherTimer createDispatcherTimer() => new CDispatcherTimer();

		public CButton createButton() => new CButton();

		public CRadioButton createRadioButton() => new CRadioButton();

		public CHorizontalScrollBar createHorizontalScrollBar() => new CHorizontalScrollBar();
	}
}
