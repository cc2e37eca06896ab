namespace IXRIRIO.GARNOTEC
{
	///#def1d39ded521b1c42707a12b7ca0480dfa#
	public class CProgressBar : CProgressUIElement
	{
		///#defadd1cb81a13b3e0e399f40d1bc3e0e1e#
		public override TSize measureOverride(TSize a_availableSize)
		{
			// The fixed 7x7 leaves room for the 2-pixel frame on each side plus at least one pixel
			// of fill.
			return new TSize(7, 7);
		}

		///#def01b5f9cbae94f04521c95c5a08115735#
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			IBrush foreground = getRenderingForeground();
			if (foreground == null)
				return;

			// Start by drawing the external rectangle.
			a_renderContext.drawRectangle(a_renderContext.factory.createPen(foreground, 2), new TRectangle(renderRect.size));

			// Compute start and size of the progress bar painted inside the progress UI widget.
			double fWidth = getScaledValue(renderRect.width - 4);

			// Draw the progress bar.
			if (renderRect.height < 4)
				return;
			// The fill sits 2 pixels inside the frame; the width is the value scaled onto the
			// inner width, the bar width minus 4.
			a_renderContext.fillRectangle(foreground, new TRectangle(2, 2, fWidth, renderRect.height - 4));
		}
	}
}
