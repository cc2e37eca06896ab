// Stand-in for the GARNOTEC rendering back-end (IXRIRIO.DraveNiaCImplementation, not in any part):
// the window that hosts a root element, and a render context that draws nothing.
using System;
using IXRIRIO.GARNOTEC;

namespace IXRIRIO.DraveNiaCImplementation
{
	/// <summary>
	/// Render context that draws nothing; it only keeps the push/pop stack.
	/// </summary>
	public class CNullRenderContext : IRenderContext
	{
		public CNullRenderContext(IGUIElementFactory a_factory) { factory = a_factory; }

		public IGUIElementFactory factory { get; private set; }
		public int depth { get; private set; }

		public void pushOffset(TPoint a_offset) { depth++; }
		public void pushClipping(TRectangle a_clip) { depth++; }
		public void pop() { depth--; }
		public void drawLine(IPen a_pen, TPoint a_from, TPoint a_to) { }
		public void drawRectangle(IPen a_pen, TRectangle a_rect) { }
		public void fillRectangle(IBrush a_brush, TRectangle a_rect) { }
		public void drawEllipse(IPen a_pen, TRectangle a_rect) { }
		public void fillEllipse(IBrush a_brush, TRectangle a_rect) { }
		public void drawGeometry(IBrush a_brush, IPen a_pen, CGeometry a_geometry) { }
		public void drawImage(CImageSource a_image, TRectangle a_rect) { }
		public void drawText(IBrush a_brush, TPoint a_origin, CTextRun a_textRun) { }
		public void drawText(IBrush a_brush, TPoint a_origin, IFont a_font, string a_strText) { }
	}

	/// <summary>
	/// The window a root element lives in: it hands the factory down, is itself visible, gives the
	/// inherited font and brushes, and runs frames.
	/// </summary>
	public class CHost : CUIElement
	{
		private readonly CGuiFactory m_factory = new CGuiFactory();

		public CHost(CUIElement a_root)
		{
			setValue(isVisibleProperty, true);
			setValue(CTextBlockBase.fontProperty, (IFont)new CFont(12));
			foreground = m_factory.createSolidColorBrush(CColors.black);
			guiFactoryProvider = new CProvider(m_factory);
			root = a_root;
			root.parent = this;
		}

		public CUIElement root { get; private set; }

		/// <summary>
		/// One frame: due timers, animation clocks, then measure, arrange and render of the root.
		/// </summary>
		public void runFrame(TSize a_size)
		{
			var l_now = DateTime.Now;
			foreach (var l_timer in CDispatcherTimer.s_running.ToArray())
			{
				l_timer.pump(l_now);
			}
			CAnimationClockTicker.tickAll();
			root.measure(a_size);
			root.arrange(new TRectangle(new TPoint(), a_size));
			root.render(new CNullRenderContext(m_factory));
		}

		private class CProvider : IGUIElementFactoryProvider
		{
			public CProvider(IGUIElementFactory a_factory) { guiFactory = a_factory; }
			public IGUIElementFactory guiFactory { get; private set; }
		}
	}
}
