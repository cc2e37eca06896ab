/*
 * Draws a vertical scroll bar as a 2-pixel line down the middle, with a filled thumb across the
 * full width sized and placed by getThumbPixelSize and getThumbStartPixelPos. It always requests 8
 * by 7 regardless of the available size.
 */
namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// Vertical Scroll bar
	/// </summary>
	//********************************
	public class CVerticalScrollBar : CScrollBar
	{
		//********************************
		public override TSize measureOverride(TSize a_availableSize)
		{
			return new TSize(8, 7);
		}
		//************************************************
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			IBrush pBrush = getRenderingForeground();
			if (pBrush == null) return;

			double height = renderRect.height;
			double width = renderRect.width;
			double fThumbPixelSize = getThumbPixelSize();
			double fThumbStart = getThumbStartPixelPos(height);

			a_renderContext.drawLine(a_renderContext.factory.createPen(pBrush, 2), new TPoint(width / 2, 0), new TPoint(width / 2, height - 1));
			a_renderContext.fillRectangle(pBrush, new TRectangle(new TPoint(0, fThumbStart), new TSize(width, fThumbPixelSize)));
		}
	}
}
