/*
 * Lays its children out left to right in one row with fixed margins and fills its area with the
 * factory's tool bar background color. Measure gives each child unlimited width and the available
 * height, adds up the widths and keeps the tallest height. Arrange then places the children in
 * list order at their desired widths, starting at the left margin.
 */
namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// A tool bar with buttons and separators
	/// </summary>
	//********************************
	public class CToolBar : CPanel
	{
		private const double MARGIN_X = 3;
		private const double MARGIN_TOP = 2;
		private const double MARGIN_BOTTOM = 3;

		//********************************
		public override TSize measureOverride(TSize a_availableSize)
		{
			double fWidth = 0;
			double fHeight = 0;

            foreach (var pChild in children)
            {
                // Unlimited width lets each child report its natural width; the bar's width is the
                // sum of these plus 3 on each side.
                pChild.measure(new TSize(double.PositiveInfinity, a_availableSize.height));
                var size = pChild.desiredSize;
                if (size.height > fHeight)
                {
                    fHeight = size.height;
                }
                fWidth += size.width;
            }
			return new TSize(fWidth + MARGIN_X * 2, fHeight + MARGIN_TOP + MARGIN_BOTTOM);
		}
		//************************
		public override void arrangeOverride(TSize a_finalSize)
		{
			double fCurrentOffset = MARGIN_X;

            foreach (var pChild in children)
            {
                var size = pChild.desiredSize;
                // A child taller than the final height keeps its desired height, and the height it
                // gets is reduced by twice the top margin.
                double fHeight = a_finalSize.height;
                if (fHeight < size.height)
                {
                    fHeight = size.height;
                }
                pChild.arrange(new TRectangle(new TPoint(fCurrentOffset, MARGIN_TOP), new TSize(size.width, fHeight - MARGIN_TOP * 2)));
                fCurrentOffset += size.width;
            }
        }
		//************************************************
        protected override void renderOverride(IRenderContext a_renderContext)
        {
            a_renderContext.fillRectangle(a_renderContext.factory.createSolidColorBrush(a_renderContext.factory.toolBarBackgroundColor), new TRectangle(renderRect.size, 0, 0));
        }
    }
}
