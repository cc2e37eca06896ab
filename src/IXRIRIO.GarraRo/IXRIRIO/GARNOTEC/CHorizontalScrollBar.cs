namespace IXRIRIO.GARNOTEC
{
	///#def2b79985e29d1c23f2bfdd3b87f49e435#
	public class CHorizontalScrollBar : CScrollBar
	{
		///#def7f243561e86bbce42b87d16356ec8515#
		public override TSize measureOverride(TSize a_availableSize)
		{
			// The desired size is fixed at 7 wide by 8 high from MIN_SCROLL_SIZE, whatever space
			// is available.
			return new TSize(CScrollBar.MIN_SCROLL_SIZE + 2, CScrollBar.MIN_SCROLL_SIZE + 3);
		}

		///#def938c971423c9e57ef9596996f941ac68#
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			// Nothing is drawn without a foreground brush.
			IBrush foreground = getRenderingForeground();
			if (foreground == null)
				return;

			// Compute start and size of the thumb painted inside the scroll bar.
			double fHeight = renderRect.height;
			double fWidth = renderRect.width;
			double fThumbSize = getThumbPixelSize();
			// The render width is used as the track length for placing the thumb.
			double fStartPos = getThumbStartPixelPos(fWidth);

			// Draws the track as a 2-pixel line across the vertical middle of the bar.
			a_renderContext.drawLine(a_renderContext.factory.createPen(foreground, 2), new TPoint(0, fHeight / 2), new TPoint(fWidth - 1, fHeight / 2));
			// The thumb covers the full height of the bar at its computed horizontal position.
			a_renderContext.fillRectangle(foreground, new TRectangle(new TPoint(fStartPos, 0), new TSize(fThumbSize, fHeight)));
		}
	}
}
