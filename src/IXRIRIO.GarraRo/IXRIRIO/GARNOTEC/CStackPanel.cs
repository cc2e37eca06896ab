/*
 * Places children one after another in a single row or column. The orientation property chooses
 * vertical (the default) or horizontal. Measure leaves the stacking axis unbounded, so each child
 * reports its natural extent there, while the cross axis is limited by the available size. Arrange
 * places children in list order using their desiredSize from measure. Horizontal stacks run right
 * to left when flowDirection is RightToLeft.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GARNOTEC
{
	public class CStackPanel : CPanel
	{
		/// <summary>
		/// Its flags mark this panel's own measure and arrange as invalid when the orientation
		/// changes.
		/// </summary>
		public static readonly CUIDependencyProperty<StackPanelOrientation> orientationProperty = new CUIDependencyProperty<StackPanelOrientation>( "orientation"
																																				   , "Layout"
																																				   , StackPanelOrientation.Vertical
																																				   , UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE
																																				   , false);

		public CStackPanel()
        {
		}
		
        public StackPanelOrientation orientation
		{
			get
			{
				return getValue<StackPanelOrientation>(orientationProperty);
			}
			set
			{
				setValue(orientationProperty, value);
			}
		}

        /// <summary>
        /// Vertical: the width is the widest child and the height is the sum of heights, so
        /// children of 40x10 and 60x20 give 60x30. Horizontal swaps the roles of the axes.
        /// </summary>
        public override TSize measureOverride(TSize a_availableSize)
        {
			var vAccWidth = 0.0;
			var vAccHeight = 0.0;

			foreach (var child in children)
			{
				if (orientation == StackPanelOrientation.Vertical)
				{
					// An infinite height is passed straight through, because CUIElement.measure
					// skips margin subtraction for infinite sizes. The child's measureOverride
					// must still return a finite size, or measure throws.
					child.measure(new TSize(a_availableSize.width, double.PositiveInfinity));

					var childDesiredSize = child.desiredSize;
					
					if (childDesiredSize.width > vAccWidth)
					{
						vAccWidth = childDesiredSize.width;
					}

					vAccHeight += childDesiredSize.height;
				}
				else
				{
					child.measure(new TSize(double.PositiveInfinity, a_availableSize.height));

					var childDesiredSize = child.desiredSize;

					if (childDesiredSize.height > vAccHeight)
					{
						vAccHeight = childDesiredSize.height;
					}

					vAccWidth += childDesiredSize.width;
				}
			}

			return new TSize(vAccWidth, vAccHeight);
		}

        /// <summary>
        /// offset is the running x position for horizontal stacks, and accTotal is the running y
        /// position for vertical ones. Vertical stacks ignore flowDirection.
        /// </summary>
        public override void arrangeOverride(TSize a_finalSize)
        {
			var offset = 0.0;

			var accTotal = 0.0;
			
			if (flowDirection == FlowDirection.RightToLeft)
			{
				offset = a_finalSize.width;
			}

			foreach (var child in children)
			{
                var childSize = child.desiredSize;

				if (orientation == StackPanelOrientation.Vertical)
				{
					var width = a_finalSize.width;
					// The panel's width is used unless a child wanted more, so children stretch
					// across but are never squeezed below their desired width.
					if (width < childSize.width)
					{
						width = childSize.width;
					}

					child.arrange(new TRectangle(new TPoint(0.0, accTotal), new TSize(width, childSize.height)));

					accTotal += childSize.height;
				}
				else
				{
					// In right-to-left, the offset moves before placement so each child ends where
					// the previous one began. With a final width of 100 and children 30 and 20
					// wide, x is 70 and then 50.
					if (flowDirection == FlowDirection.RightToLeft)
					{
						offset -= childSize.width;
					}

					var height = a_finalSize.height;
					if (height < childSize.height)
					{
						height = childSize.height;
					}
					
					child.arrange(new TRectangle(new TPoint(offset, 0.0), new TSize(childSize.width, height)));

					// In left-to-right, the offset moves after placement, so the first child sits
					// at x = 0.
					if (flowDirection == FlowDirection.LeftToRight)
					{
						offset += childSize.width;
					}

				}
			}
        }
	}
}
