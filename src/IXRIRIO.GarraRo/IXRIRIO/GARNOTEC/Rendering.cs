using System;
using System.Collections.Generic;
using System.Globalization;

namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// ARGB colour. Parses "#AARRGGBB", "#RRGGBB" or a colour name known to CColors.
	/// </summary>
	public struct TColor
	{
		public TColor(byte a_a, byte a_r, byte a_g, byte a_b)
		{
			a = a_a; r = a_r; g = a_g; b = a_b;
		}

		/// <summary>
		/// Parses "0xAARRGGBB" (the form the graph meta data stores), "#AARRGGBB", "#RRGGBB" or a
		/// known colour name.
		/// </summary>
		public TColor(string a_strColor)
		{
			var l_str = (a_strColor ?? "").Trim();
			string l_strHex = l_str.StartsWith("#") ? l_str.Substring(1)
			                : l_str.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? l_str.Substring(2)
			                : null;
			if (l_strHex != null)
			{
				uint l_value = uint.Parse(l_strHex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
				if (l_strHex.Length <= 6)
				{
					l_value |= 0xFF000000;
				}
				a = (byte)(l_value >> 24); r = (byte)(l_value >> 16); g = (byte)(l_value >> 8); b = (byte)l_value;
			}
			else
			{
				this = CColors.fromName(l_str);
			}
		}

		public byte a { get; private set; }
		public byte r { get; private set; }
		public byte g { get; private set; }
		public byte b { get; private set; }

		public override string ToString() => $"#{a:X2}{r:X2}{g:X2}{b:X2}";
	}

	public static class CColors
	{
		public static readonly TColor black = new TColor(255, 0, 0, 0);
		public static readonly TColor lightGray = new TColor(255, 211, 211, 211);

		internal static TColor fromName(string a_strName)
		{
			var l_color = System.Drawing.Color.FromName(a_strName);
			if (!l_color.IsKnownColor)
			{
				throw new FormatException($"unknown color '{a_strName}'");
			}
			return new TColor(l_color.A, l_color.R, l_color.G, l_color.B);
		}
	}

	public struct CGradientStop
	{
		public CGradientStop(TColor a_color, double a_fOffset)
		{
			color = a_color;
			offset = a_fOffset;
		}

		public TColor color { get; private set; }
		public double offset { get; private set; }
	}

	public interface IBrush { }

	public interface IPen
	{
		double thickness { get; }
	}

	public interface IFont
	{
		double height { get; }
		double baseline { get; }
		double numberHeight { get; }
		double getTextWidth(string a_strText);
		double getTextWidth(string a_strText, bool a_bPrecise);
		/// <summary>Width of the text; a_nMaxPos gets how many leading characters fit into a_fMaxWidth.</summary>
		double getTextWidth(string a_strText, bool a_bPrecise, double a_fMaxWidth, out int a_nMaxPos);
	}

	public class CTextRun
	{
		public CTextRun(string a_strText, IFont a_font, FlowDirection a_flowDirection)
		{
			text = a_strText;
			font = a_font;
			flowDirection = a_flowDirection;
		}

		public string text { get; private set; }
		public IFont font { get; private set; }
		public FlowDirection flowDirection { get; private set; }
	}

	public class CImageSource
	{
		public virtual double width => 0;
		public virtual double height => 0;
	}

	#region geometry

	public abstract class CGeometry { }

	public class CLineSegment
	{
		public CLineSegment(TPoint a_point, bool a_bIsStroked)
		{
			point = a_point;
			isStroked = a_bIsStroked;
		}

		public TPoint point { get; private set; }
		public bool isStroked { get; private set; }
	}

	public class CPathFigure
	{
		public TPoint startPoint { get; set; }
		public bool isClosed { get; set; }
		public bool isFilled { get; set; } = true;
		public IList<CLineSegment> segments { get; } = new List<CLineSegment>();
	}

	public class CPathGeometry : CGeometry
	{
		public IList<CPathFigure> figures { get; } = new List<CPathFigure>();
	}

	public class CRectangleGeometry : CGeometry
	{
		public CRectangleGeometry(TRectangle a_rect) { rect = a_rect; }
		public TRectangle rect { get; private set; }
	}

	public class CEllipseGeometry : CGeometry
	{
		public CEllipseGeometry(TRectangle a_rect) { rect = a_rect; }
		public TRectangle rect { get; private set; }
	}

	public class CGeometryDrawing
	{
		public CGeometryDrawing(IBrush a_brush, IPen a_pen, CGeometry a_geometry)
		{
			brush = a_brush;
			pen = a_pen;
			geometry = a_geometry;
		}

		public IBrush brush { get; private set; }
		public IPen pen { get; private set; }
		public CGeometry geometry { get; private set; }
	}

	/// <summary>
	/// An image made of a vector drawing.
	/// </summary>
	public class CDrawingImage : CImageSource
	{
		public CDrawingImage(CGeometryDrawing a_drawing) { drawing = a_drawing; }
		public CGeometryDrawing drawing { get; private set; }

		public override double width => bounds.size.width;
		public override double height => bounds.size.height;

		private TRectangle bounds
		{
			get
			{
				switch (drawing.geometry)
				{
					case CRectangleGeometry l_rect: return l_rect.rect;
					case CEllipseGeometry l_ellipse: return l_ellipse.rect;
					case CPathGeometry l_path:
						double l_x0 = double.MaxValue, l_y0 = double.MaxValue, l_x1 = double.MinValue, l_y1 = double.MinValue;
						foreach (var l_figure in l_path.figures)
						{
							var l_points = new List<TPoint> { l_figure.startPoint };
							foreach (var l_segment in l_figure.segments) l_points.Add(l_segment.point);
							foreach (var l_p in l_points)
							{
								l_x0 = Math.Min(l_x0, l_p.x); l_y0 = Math.Min(l_y0, l_p.y);
								l_x1 = Math.Max(l_x1, l_p.x); l_y1 = Math.Max(l_y1, l_p.y);
							}
						}
						return l_x0 > l_x1 ? new TRectangle(0, 0, 0, 0) : new TRectangle(l_x0, l_y0, l_x1 - l_x0, l_y1 - l_y0);
					default: return new TRectangle(0, 0, 0, 0);
				}
			}
		}
	}

	#endregion

	/// <summary>
	/// Drawing surface given by the rendering back-end. push* calls stack an offset or a clip
	/// that the matching pop removes.
	/// </summary>
	public interface IRenderContext
	{
		IGUIElementFactory factory { get; }
		void pushOffset(TPoint a_offset);
		void pushClipping(TRectangle a_clip);
		void pop();
		void drawLine(IPen a_pen, TPoint a_from, TPoint a_to);
		void drawRectangle(IPen a_pen, TRectangle a_rect);
		void fillRectangle(IBrush a_brush, TRectangle a_rect);
		void drawEllipse(IPen a_pen, TRectangle a_rect);
		void fillEllipse(IBrush a_brush, TRectangle a_rect);
		void drawGeometry(IBrush a_brush, IPen a_pen, CGeometry a_geometry);
		void drawImage(CImageSource a_image, TRectangle a_rect);
		void drawText(IBrush a_brush, TPoint a_origin, CTextRun a_textRun);
		void drawText(IBrush a_brush, TPoint a_origin, IFont a_font, string a_strText);
	}

	public interface IDispatcherTimer
	{
		event EventHandler tick;
		void startTick(TimeSpan a_interval);
		void stop();
	}

	/// <summary>
	/// Factory of the rendering back-end: brushes, pens, fonts, images, cursors, timers and the
	/// controls whose look the back-end owns.
	/// </summary>
	public interface IGUIElementFactory
	{
		TColor toolBarBackgroundColor { get; }
		IBrush createSolidColorBrush(TColor a_color);
		IBrush createLinearGradientColorBrush(CGradientStop[] a_stops, TPoint a_start, TPoint a_end);
		IPen createPen(TColor a_color, double a_fThickness);
		IPen createPen(IBrush a_brush, double a_fThickness);
		IPen createPen(IBrush a_brush, double a_fThickness, DashStyle a_dashStyle);
		CImageSource createImageSource(string a_strName);
		CCursor createCursor(string a_strName);
		IDispatcherTimer createDispatcherTimer();
		CButton createButton();
		CRadioButton createRadioButton();
		CHorizontalScrollBar createHorizontalScrollBar();
	}

	public interface IGUIElementFactoryProvider
	{
		IGUIElementFactory guiFactory { get; }
	}

	public class CCursor
	{
		public CCursor(string a_strName) { name = a_strName; }
		public string name { get; private set; }
	}

	public static class CCursors
	{
		public const string Hand = "Hand";
	}
}
