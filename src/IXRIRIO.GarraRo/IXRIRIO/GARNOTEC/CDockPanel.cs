/*
 * Lays children out against the panel's edges. During measure, each child is offered the space
 * left over by earlier children: Top and Bottom children use up height, and all other children use
 * up width. The final size is the largest extent reached along each axis. During arrange, every
 * child except the last is docked to its edge. Left and Right are mirrored when the panel's
 * flowDirection is not LeftToRight. The last child fills the rectangle that is left. Arrange reads
 * each child's desiredSize, so it relies on the measure pass having run first.
 */
using System.Linq;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GARNOTEC
{
	public class CDockPanel : CPanel
	{
		/// <summary>
		/// Per-child dock setting, read from each child with getValue and defaulting to Left. Its
		/// UIDPF_PARENT_MEASURE flag means that changing a child's dock invalidates the measure of
		/// that child's element parent, which is this panel.
		/// </summary>
		public static readonly CUIDependencyProperty<Dock> dockProperty = new CUIDependencyProperty<Dock>( "dock"
																									            , "Layout"
																									            , Dock.Left
                                                                                                                , UIDependencyPropertyFlags.UIDPF_PARENT_MEASURE
																									            , false);

		public CDockPanel()
		{
        }

		/// <summary>
		/// Mirrors only Left and Right for any direction other than LeftToRight. Top, Bottom and
		/// other values pass through unchanged, so in right-to-left a Left child is arranged at x =
		/// finalWidth - its width.
		/// </summary>
		private Dock getEffectiveDock(Dock a_dock)
		{
			if (flowDirection == FlowDirection.LeftToRight)
			{
				return a_dock;
			}

			switch (a_dock)
			{
				case Dock.Left:
				{
					return Dock.Right;
				}
				case Dock.Right:
				{
					return Dock.Left;
				}
				default:
				{
					return a_dock;
				}
			}
		}

        /// <summary>
        /// newDesiredSize* holds the furthest extent reached so far, and acc* holds the space used
        /// up on each axis. Example with 100x100 available: a Left child wanting 30x50 gives top =
        /// 50 and accLeft = 30. A following Top child, offered 70x100 and wanting 60x20, then gives
        /// left = 30 + 60 = 90 and accTop = 20. The result is 90x50.
        /// </summary>
        public override TSize measureOverride(TSize a_availableSize)
		{
			var newDesiredSizeLeft = 0.0;
			var newDesiredSizeTop = 0.0;

			var accLeft = 0.0;
			var accTop = 0.0;

			foreach (var child in children)
            {
                // Whatever earlier children used up is removed from the offer, floored at 0 so a
                // crowded panel never passes a negative size.
                var lc_size = new TSize( System.Math.Max(0.0, a_availableSize.width - accLeft)
                                       , System.Math.Max(0.0, a_availableSize.height - accTop));

                child.measure(lc_size);

                var childDesiredSize = child.desiredSize;

				var l_dock = child.getValue<Dock>(dockProperty);

                // The raw dock is used here without mirroring, because measure only adds up
                // extents, and swapping Left for Right changes no sum.
                switch (l_dock)
				{
					case Dock.Top:
					case Dock.Bottom:
					{
						// big horizontal difference to left
						newDesiredSizeLeft = System.Math.Max(newDesiredSizeLeft, accLeft + childDesiredSize.width);

						accTop += childDesiredSize.height;
						break;
					}
					default:
					{
						// big vertical difference to top
						newDesiredSizeTop = System.Math.Max(newDesiredSizeTop, accTop + childDesiredSize.height);

						accLeft += childDesiredSize.width;
						break;
					}
				}
			}

			// Covers children that are docked only to the sides, and Top/Bottom children that
			// never recorded a height extent. For example, two Left children of 30 and 40 leave
			// newDesiredSizeLeft at 0, and this step raises it to accLeft = 70.
			newDesiredSizeLeft = System.Math.Max(newDesiredSizeLeft, accLeft);
			newDesiredSizeTop = System.Math.Max(newDesiredSizeTop, accTop);

			return new TSize(newDesiredSizeLeft, newDesiredSizeTop);
		}
	
		/// <summary>
		/// l_left, l_top, l_right and l_bottom are the bands already taken from each edge by
		/// earlier children. Each docked child takes its desired width or height from its edge and
		/// spans whatever remains on the other axis. Example in 200x100: a Right child wanting 50
		/// wide is placed at x = 150 with width 50, and a last child then gets x = 0 and width 150.
		/// </summary>
		public override  void arrangeOverride(TSize a_finalSize)
		{
			var l_left = 0.0;
			var l_top = 0.0;

			var l_right = 0.0;
			var l_bottom = 0.0;

			// arrange all children accordingly
			foreach (var child in children)
            {
                var l_desiredSize = child.desiredSize;

				var x = l_left;
				var y = l_top;

                // last one uses all stuff
                var width = System.Math.Max(0.0, a_finalSize.width - (l_left + l_right));
				// The default rectangle is the whole remaining area. It is kept as it is only for
				// the last child.
				var height = System.Math.Max(0.0, a_finalSize.height - (l_top + l_bottom));

				// if we are not the last child handle docking
				if ((child != children.Last()))
                {
                    var dock = getEffectiveDock(child.getValue<Dock>(dockProperty));
                    switch (dock)
                    {
                        // The right band grows first, so x lands just inside the band. Repeated
                        // Right children stack inward from the right edge.
                        case Dock.Right:
                        {
                            l_right += l_desiredSize.width;

							x = System.Math.Max(0.0, a_finalSize.width - l_right);

							width = l_desiredSize.width;
                            break;
                        }
                        case Dock.Top:
                        {
                            l_top += l_desiredSize.height;

							height = l_desiredSize.height;
                            break;
                        }
                        // Same as Right but vertical: the child is placed at finalHeight minus the
                        // total bottom band, so later Bottom children stack upward.
                        case Dock.Bottom:
                        {
                            l_bottom += l_desiredSize.height;
							y = System.Math.Max(0.0, a_finalSize.height - l_bottom);

							height = l_desiredSize.height;
                            break;
                        }
                        case Dock.Left:
                        // Left and any unlisted value use x = l_left from before the band grows,
                        // and keep the full remaining height.
                        default:
                        {
                            l_left += l_desiredSize.width;

                            width = l_desiredSize.width;
                            break;
                        }
                    }
                }

                child.arrange(new TRectangle(new TPoint(x, y), new TSize(width, height)));
			}
        }
	}
}
