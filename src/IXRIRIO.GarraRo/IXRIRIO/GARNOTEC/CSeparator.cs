/*
 * A thin line separator whose orientation, horizontal by default, is a dependency property that
 * affects measuring, arranging and rendering and is reported as inheritable. It asks for a fixed
 * 2x2 size and draws a 2-pixel line through the middle of whatever rectangle it is given.
 */
namespace IXRIRIO.GARNOTEC
{
	///#def70f381b19219e95c0d52dd7699b756d1#
	public class CSeparator : CUIElement
	{
		///#def4b8252b52627ad265c3beb95db7e4150#
		public SeparatorOrientation separatorOrientation { get { return getValue(separatorOrientationProperty); } set { setValue(separatorOrientationProperty, value); } }

		#region member variables

		///#def230f51d5133ea323d242824695da6f6d#
		public static readonly CUIDependencyProperty<SeparatorOrientation>
											separatorOrientationProperty = new CUIDependencyProperty<SeparatorOrientation>("separatorOrientation", "Layout", SeparatorOrientation.Horizontal, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, true);
		#endregion
		#region methods

		///#deffc332ef9c209c55b995b04dbe015be5c#
		protected override bool isOwnerOfOrAttachedToInheritDependencyProperty(CBaseDependencyProperty a_dependencyProperty)
		{
			// Keeps the inherit properties accepted by the base class.
			if (base.isOwnerOfOrAttachedToInheritDependencyProperty(a_dependencyProperty))
				return true;

			// Lets separatorOrientation be inherited from ancestors.
			return a_dependencyProperty.Equals(separatorOrientationProperty);
		}

		///#def097fa7a833ff270829890fb3d545bfb6#
		public override TSize measureOverride(TSize a_availableSize)
		{
			// The fixed minimum size; the arranged size decides how long the line is.
			return new TSize(2, 2);
		}

		///#def3d236be2851a06ee64f8b6ed94850658#
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			// Nothing is drawn without a foreground brush.
			IBrush foreground = getRenderingForeground();
			if (foreground == null)
				return;

			// Draw a line through the middle in the chosen orientation.
			if (separatorOrientation == SeparatorOrientation.Horizontal)
			{
				double fY = renderRect.height / 2;
				// Horizontal runs from x = 0 to width - 1 at half the height.
				a_renderContext.drawLine(a_renderContext.factory.createPen(foreground, 2), new TPoint(0, fY), new TPoint(renderRect.width - 1, fY));
			}
			else
			{
				double fX = renderRect.width / 2;
				// Vertical runs from y = 0 to height - 1 at half the width.
				a_renderContext.drawLine(a_renderContext.factory.createPen(foreground, 2), new TPoint(fX, 0), new TPoint(fX, renderRect.height - 1));
			}
		}
		#endregion
	}
}
