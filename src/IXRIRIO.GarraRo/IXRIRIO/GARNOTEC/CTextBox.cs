/*
 * Shows a string inside a 2-pixel outlined box. Measuring takes the unwrapped width of the text
 * and one font height, then adds 4 on each axis. Rendering draws the outline, then draws the text
 * offset by 2 and clipped to the inner area. Font and maxLength are reported as inheritable
 * alongside the base class's properties, and the font uses the property object defined by
 * CTextBlockBase.
 */
using System;

namespace IXRIRIO.GARNOTEC
{
	//********************************
	public class CTextBox : CUIElement
	{
		public static readonly CUIDependencyProperty<int> maxLengthProperty = new CUIDependencyProperty<int>("maxLength", "Sonstiges", int.MaxValue, UIDependencyPropertyFlags.UIDPF_RENDER, true);
		public static readonly CUIDependencyProperty<string> textProperty = new CUIDependencyProperty<string>("text", "Sonstiges", "", UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false);

		//***************************
		public string text
		{
			get { return getValue<string>(textProperty); }
			set { this.setValue<string>(textProperty, value); }
		}
		public int maxLength
		{
			get { return getValue<int>(maxLengthProperty); }
			set { this.setValue<int>(maxLengthProperty, value); }
		}
		public IFont font
		{
			get { return getValue<IFont>(CTextBlockBase.fontProperty); }
			set { this.setValue<IFont>(CTextBlockBase.fontProperty, value); }
		}

		//********************************************
		protected override bool isOwnerOfOrAttachedToInheritDependencyProperty(CBaseDependencyProperty a_dependencyProperty)
		{
			if (base.isOwnerOfOrAttachedToInheritDependencyProperty(a_dependencyProperty))
				return true;

			return (a_dependencyProperty.Equals(maxLengthProperty) || a_dependencyProperty.Equals(CTextBlockBase.fontProperty));
		}
		//********************************
		public override TSize measureOverride(TSize a_availableSize)
		{
			var pSize = measureText(a_availableSize);
			// The 4 covers the 2-pixel inset renderOverride uses on each side for the 2-wide
			// outline.
			pSize.width += 4;
			pSize.height += 4;
			return pSize;
		}
		//*********************************
		private TSize measureText(TSize a_availableSize)
		{
			if (font == null) return new TSize();
			return new TSize(font.getTextWidth(text), font.height);
		}
		//************************************************
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			IBrush pBrush = getRenderingForeground();
			if (pBrush == null) return;

			IPen pPen = a_renderContext.factory.createPen(pBrush, 2);
			a_renderContext.drawRectangle(pPen, new TRectangle(renderRect.size, 0, 0));
			// The outline is drawn even when the box is too small for text; below 4 pixels on
			// either axis no room remains after the inset.
			if (renderRect.width < 4) return;
			if (renderRect.height < 4) return;
			if (font == null) return;

			a_renderContext.pushOffset(new TPoint(2, 2));
			a_renderContext.pushClipping(new TRectangle(0, 0, renderRect.width - 4, renderRect.height - 4));
			try
			{
				a_renderContext.drawText(pBrush, new TPoint(), new CTextRun(text, font, FlowDirection.LeftToRight));
			}
			finally
			{
				// Two pops undo the clip and the offset pushed above.
				a_renderContext.pop();
				a_renderContext.pop();
			}
		}
	}
}
