/*
 * Overlays all children on one shared area. Measure offers each child the panel's full available
 * size and reports the largest child width and height, which may come from different children.
 * Arrange gives every child the whole final size at the origin.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GARNOTEC
{
	public class CGridPanel : CPanel
	{
        public CGridPanel() : base()
		{
        }

        public override TSize measureOverride(TSize a_availableSize)
		{
			var availableSize = new TSize();

			foreach (var child in children)
			{
				child.measure(a_availableSize);

				// The width and height maxima are taken separately. Children of 40x10 and 20x30
				// give 40x30.
				if (availableSize.width < child.desiredSize.width)
				{
					availableSize.width = child.desiredSize.width;
				}

				if (availableSize.height < child.desiredSize.height)
				{
					availableSize.height = child.desiredSize.height;
				}
			}

            return availableSize;
        }

		public override void arrangeOverride(TSize a_finalSize)
		{
			foreach (var child in children)
			{
				child.arrange(new TRectangle(default(TPoint), a_finalSize));
			}
		}
	}
}
