using System;
namespace IXRIRIO.GARNOTEC
{
	///#def82320e50c9d19f9ec414266c3ec04ff9#
	public class CPercentProgressBar : CProgressBar
	{
		///#defef2fefa11ad2a88f581bb13c1737867#
		public IBrush textBrush { get { return getValue(textBrushProperty); } set { setValue(textBrushProperty, value); } }

		///#def2543962a45d884aecd95cde6709e9afa#
		public IFont font { get { return getValue(CTextBlockBase.fontProperty); } set { setValue(CTextBlockBase.fontProperty, value); } }

		#region member variables

		///#def874632f5135a9250116718d053b0aafux#
		public static readonly CUIDependencyProperty<IBrush>
											textBrushProperty = new CUIDependencyProperty<IBrush>("textBrush", "Brushes", null, UIDependencyPropertyFlags.UIDPF_RENDER, true);
		#endregion
		#region methods

		///#def68eac866e83bc28d4ec80231fc56b396#
		protected override bool isOwnerOfOrAttachedToInheritDependencyProperty(CBaseDependencyProperty a_dependencyProperty)
		{
			if (base.isOwnerOfOrAttachedToInheritDependencyProperty(a_dependencyProperty))
				return true;

			// The font and text brush are taken as inherited properties, so a parent can supply
			// them.
			return a_dependencyProperty.Equals(CTextBlockBase.fontProperty) || a_dependencyProperty.Equals(textBrushProperty);
		}

		///#def0d0bce8759ca810e4403ba5b27829e2#
		public override TSize measureOverride(TSize a_availableSize)
		{
			if (font == null)
				return base.measureOverride(a_availableSize);

			// The size is measured for the widest label plus a 2-pixel margin on each side, so the
			// control does not grow as the value changes.
			return new TSize(font.getTextWidth("100%", true) + 4, font.height + 4);
		}

		///#defe78a67d6b31d29b88d0bb70f1eff9822#
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			// Render basic progress bar to get bounds.
			base.renderOverride(a_renderContext);

			if (font == null)
				return;

			IBrush textBrush = this.textBrush;
			// With no text brush set, the label falls back to black.
			if (textBrush == null)
				textBrush = a_renderContext.factory.createSolidColorBrush(CColors.black);

			// Compute string to print.
			double fValue = getScaledValue(100);
			// The percentage is truncated rather than rounded, so 99.9 is shown as "99 %".
			String strString = ((int) fValue).ToString();
			strString += " %";

			// Compute text dimensions to be able to start drawing in the middle of the stuff.
			double fTextWidth = font.getTextWidth(strString, true);
			// The text is centred, but never starts at a negative offset when it is wider than the
			// bar.
			double fStartX = Math.Max(0, (renderRect.width - fTextWidth) / 2);
			double fStartY = Math.Max(0, (renderRect.height - font.height) / 2);

			// GDI doesn't like clipping, try to deactivate progressbar display if completly clipped
			if (renderRect.width < 4)
				return;
			// Below 4 pixels in either direction the clipping rectangle would have no positive
			// size, so no text is drawn.
			if (renderRect.height < 4)
				return;
			
			// Draw text with a clipping rectangle to cleanly cut text.
			a_renderContext.pushClipping(new TRectangle(2, 2, renderRect.width - 4, renderRect.height - 4));
			// The clipping is always popped, even if drawText throws, so the render context stack
			// stays balanced.
			try
			{
				a_renderContext.drawText(textBrush, new TPoint(fStartX, fStartY), font, strString);
			}
			finally
			{
				a_renderContext.pop();
			}
		}
		#endregion
	}
}
