/*
 * A toggle button drawn as a circle beside its content, with a filled inner dot when checked. It
 * works as a group with the other radio buttons that are direct children of the nearest panel
 * found up its parent chain. Checking one unchecks the rest of the group, and when it is moved
 * into a new parent that already has a checked button it unchecks itself. When that nearest panel
 * is a toolbar, the button switches to toolbar style and hands measuring, arranging and rendering
 * to its base class.
 */
using System.Linq;
using System.Collections.Generic;
using System;
namespace IXRIRIO.GARNOTEC
{
	///#defff178e328607eacfafb5dc1226250538#
	public class CRadioButton : CToggleButton
	{
		// Outer radius of the radio button display.
		private const double RADIO_RADIUS_OUTER = 12;
		// The radius of the inner circle is outter radius - RADIO_RADIUS_INNER_SUB.
		private const double RADIO_RADIUS_INNER_SUB = 3;

		#region member variables

		///#def846b5704b6195fe57ce17181b9ed65b9#
		public static readonly CUIDependencyProperty<bool>
											isToolBarButtonStyleProperty = new CUIDependencyProperty<bool>("isToolBarButtonStyle", "Layout", false, UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false);
		#endregion
		#region properties

		private bool isToolBarButtonStyle
		{
			get
			{
				return getValue(isToolBarButtonStyleProperty);
			}
			set
			{
				setValue(isToolBarButtonStyleProperty, value);
			}
		}
		#endregion
		#region methods		

		///#def09af707e00a4df7b0d594a361e710505#
		public CRadioButton()
		{
		}

		///#defb8776376c99b2bc47b74bbfb7f53f9f9#
		protected override void onPropertyChanged(String a_strName)
		{
			base.onPropertyChanged(a_strName);

			// A new parent can mean a new group and a new style, so both are worked out again.
			if (a_strName == "parent")
				reinit();
		}

		///#def9acc0b2576cdb522bbf6ea10b03023b5#
		protected override void onVisualTreeChanged()
		{
			base.onVisualTreeChanged();
			// The style is checked again after each visual tree change, because the nearest panel
			// may be different.
			checkStyle();
		}

		///#defc9e312074eea1c483ad47b426c08720d#
		public override TSize measureOverride(TSize a_availableSize)
		{
			// Toolbar style uses the base layout with no separate circle.
			if (isToolBarButtonStyle)
				return base.measureOverride(a_availableSize);

			// this class (CRadioButton) has a hardcoded radioButton to the left of the content
			// but it is not included into the padding
			// therefor: measureOverride can not forward the availableSize

			// new: CRadioButton should not paint background or border

			if (content == null)
				return new TSize(RADIO_RADIUS_OUTER, RADIO_RADIUS_OUTER);

			// Room for the content is what is left after the circle's width and the padding.
			double fAvailableWidth = a_availableSize.width - RADIO_RADIUS_OUTER - padding.width;
			double fAvailableHeight = a_availableSize.height - padding.height;

			content.measure(new TSize(fAvailableWidth, fAvailableHeight));
			// For example, content wanting 40x8 with padding width 4 and height 2 gives 56 wide
			// and max(12, 10) = 12 high, so the circle sets the minimum height.
			return new TSize(RADIO_RADIUS_OUTER + padding.width + content.desiredSize.width, Math.Max(RADIO_RADIUS_OUTER, padding.height + content.desiredSize.height));
		}

		///#defe0bcaaadff49ce45529b047874050171#
		public override void arrangeOverride(TSize a_finalSize)
		{
			if (isToolBarButtonStyle)
			{
				base.arrangeOverride(a_finalSize);
				return;
			}

			if (content == null)
				return;

			// The arrange uses the effective padding, while measuring uses padding directly.
			TThickness effPadding = getEffectiveThickness(padding);
			// Left to right shifts the content right past the circle; right to left keeps it at
			// the left padding, since the circle is drawn at the right edge.
			if (flowDirection == FlowDirection.LeftToRight)
				content.arrange(new TRectangle(new TPoint(effPadding.left + RADIO_RADIUS_OUTER, effPadding.top), new TSize(a_finalSize.width - effPadding.width - RADIO_RADIUS_OUTER, a_finalSize.height - effPadding.height)));
			else
				content.arrange(new TRectangle(new TPoint(effPadding.left, effPadding.top), new TSize(a_finalSize.width - effPadding.width - RADIO_RADIUS_OUTER, a_finalSize.height - effPadding.height)));
		}

		///#def6c9902d3bbdfa14325b9d2c07364942d#
		protected override void onClick()
		{
			// Clicking a button that is already checked does nothing, so a radio button cannot be
			// unchecked by clicking it.
			if (checkState == CheckState.Checked)
				return;

			base.onClick();
		}

		///#def605d18d9334b61b76bcfec3e2981b063#
		private void reinit()
		{
			if (checkState == CheckState.Checked)
			{
				// Keeps one checked button per group when this one arrives already checked in a
				// group that has its own checked button.
				bool bWillStayChecked = otherRadioButtons.Any(rb => rb.checkState == CheckState.Checked);
				if (bWillStayChecked)
					checkState = CheckState.Unchecked;
			}
			checkStyle();
		}

		///#deffdcaf14bae44dfb78350a053f46d4eee#
		private void checkStyle()
		{
			// Only the nearest panel ancestor counts; a toolbar further up does not.
			isToolBarButtonStyle = useablePanelElement is CToolBar; // change style by parent
		}

		///#def8e7d772c128f3cfe9cbbf79372f7b7aa#
		protected override void onCheckStateChanged(CheckState a_oldValue)
		{
			// Unchecking the others reaches this override in them only with Unchecked, so it does
			// not cascade back.
			if (checkState == CheckState.Checked)
			{
				// Only one radio button can be set at the same time amonst all other radio buttons on the parent level.
				foreach (CRadioButton radioButton in otherRadioButtons)
					radioButton.checkState = CheckState.Unchecked;
			}
			// Base handling runs after the rest of the group has been unchecked.
			base.onCheckStateChanged(a_oldValue);
		}

		#region helpers

		///#defafdd52c39de8e6f7ab9abff46c80212e#
		private CPanel useablePanelElement
		{
			get
			{
				// The search starts from this element itself and goes up through its parents.
				CPanel parentAsPanel = searchRootUIElement(this);
				return parentAsPanel;
			}
		}

		///#deffe2fece330bd01a530c3e3c262c4d30c#
		private CPanel searchRootUIElement(IDependencyObjectParent a_parent)
		{
			if (a_parent == null)
				return null;

			// Returns the first CPanel met, which is the nearest one rather than the topmost.
			if (a_parent is CPanel)
				return a_parent as CPanel;
			return searchRootUIElement(a_parent.parent);
		}

		///#defa0d5f21596ff64c0bb8e1a358287a3b3#
		private IEnumerable<CRadioButton> otherRadioButtons
		{
			get
			{
				// Without a panel ancestor the group is empty.
				if (useablePanelElement == null)
					yield break;

				// Only direct children of that panel are grouped, so radio buttons nested deeper
				// are not included.
				foreach (var child in useablePanelElement.children)
				{
					if (child == this)
						continue;

					if (child is CRadioButton)
						yield return (CRadioButton)child;
				}
			}
		}
		#endregion

		///#defd2c34e5f855f9c782aa89221cc58ba0e#
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			if (isToolBarButtonStyle)
			{
				base.renderOverride(a_renderContext);
				return;
			}

			IBrush foreground = getRenderingForeground();
			if (foreground == null)
				return;

			double fX = 0;
			// Centres the circle vertically; for example, a height of 20 gives fY = 4.
			double fY = (renderRect.height / 2) - (RADIO_RADIUS_OUTER / 2);
			// Right to left places the circle at the right edge.
			if (flowDirection == FlowDirection.RightToLeft)
				fX += renderRect.width - RADIO_RADIUS_OUTER - 1;

			IPen pen = a_renderContext.factory.createPen(foreground, 1d);
			a_renderContext.drawEllipse(pen, new TRectangle(fX, fY, RADIO_RADIUS_OUTER, RADIO_RADIUS_OUTER));
			// The inner dot is inset by 3 on each side, giving a 6x6 dot inside the 12x12 circle.
			if (checkState == CheckState.Checked) // Radio button is checked
				a_renderContext.fillEllipse(foreground, new TRectangle(fX + RADIO_RADIUS_INNER_SUB, fY + RADIO_RADIUS_INNER_SUB, RADIO_RADIUS_OUTER - (2 * RADIO_RADIUS_INNER_SUB), RADIO_RADIUS_OUTER - (2 * RADIO_RADIUS_INNER_SUB)));
		}
		#endregion
	}
}
