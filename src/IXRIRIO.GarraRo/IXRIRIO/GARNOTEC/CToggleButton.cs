/*
 * Switches a button between checked and unchecked on each click and draws it as an outline when
 * unchecked and as a filled rectangle otherwise. A click writes checkState through the dependency
 * property. Its statically registered change callback routes back to the instance's
 * onCheckStateChanged, which raises checkStateChanged and then checkedEvent or uncheckedEvent.
 * Layout reserves padding plus a 2-pixel border on each side around the content.
 */
using System;

namespace IXRIRIO.GARNOTEC
{
	//********************************
	public class CToggleButton : CButtonBase
	{
		public event EventHandler checkStateChanged;
		public event EventHandler checkedEvent;
		public event EventHandler uncheckedEvent;

		private const double BORDER_SIZE = 2;

		/// <summary>
		/// The static onCheckStatePropertyChanged finds the affected button through the args'
		/// dependencyObject, so one callback serves every instance.
		/// </summary>
		public static readonly CUIDependencyProperty<CheckState> checkStateProperty = new CUIDependencyProperty<CheckState>("checkState", "Sonstiges", CheckState.Unchecked, UIDependencyPropertyFlags.UIDPF_RENDER, false, onCheckStatePropertyChanged);
		//***************************
		public CheckState checkState
		{
			get { return getValue<CheckState>(checkStateProperty); }
			set { this.setValue<CheckState>(checkStateProperty, value); }
		}
		//********************************
		private static void onCheckStatePropertyChanged(object a_sender, CDependencyPropertyChangedEventArgs a_args)
		{
			((CToggleButton)a_args.dependencyObject).onCheckStateChanged((CheckState)a_args.oldValue);
		}
		//***************************
		protected override void onClick()
		{
			// Any state other than Checked becomes Checked; the state changes before base.onClick
			// is called.
			if (checkState == CheckState.Checked)
			{
				checkState = CheckState.Unchecked;
			}
			else
			{
				checkState = CheckState.Checked;
			}
			base.onClick();
		}
		//***************************
		protected virtual void onCheckStateChanged(CheckState a_oldValue)
		{
			// checkStateChanged fires on every change, while a state that is neither Checked nor
			// Unchecked raises only that event.
			checkStateChanged?.Invoke(this, EventArgs.Empty);

			if (checkState == CheckState.Checked)
			{
				checkedEvent?.Invoke(this, EventArgs.Empty);
			}

			if (checkState == CheckState.Unchecked)
			{
				uncheckedEvent?.Invoke(this, EventArgs.Empty);
			}
		}

		//********************************
		public override TSize measureOverride(TSize a_availableSize)
		{
			// Without content, only the padding is requested and no border is reserved.
			if (content == null) return new TSize(padding.width, padding.height);

			// For example, 100 available with padding 5 + 5 and a border of 2 + 2 leaves 86 for
			// the content; content 40 wide then yields 40 + 10 + 4 = 54.
			double fMaxWidth = a_availableSize.width - padding.width - BORDER_SIZE * 2;
			double fMaxHeight = a_availableSize.height - padding.height - BORDER_SIZE * 2;
			content.measure(new TSize(fMaxWidth, fMaxHeight));
			return new TSize(content.desiredSize.width + padding.width + BORDER_SIZE * 2, content.desiredSize.height + padding.height + BORDER_SIZE * 2);
		}
		//************************
		public override void arrangeOverride(TSize a_finalSize)
		{
			var padding = getEffectiveThickness(this.padding);
			content?.arrange(new TRectangle(new TPoint(padding.left + BORDER_SIZE, padding.top + BORDER_SIZE), new TSize(a_finalSize.width - padding.width - BORDER_SIZE * 2, a_finalSize.height - padding.height - BORDER_SIZE * 2)));
		}
		//************************************************
		protected override void renderOverride(IRenderContext a_renderContext)
		{
			IBrush pBrush = getRenderingForeground();
			if (pBrush == null) return;

			if (checkState == CheckState.Unchecked)
			{
				IPen pPen = a_renderContext.factory.createPen(pBrush, 2);
				a_renderContext.drawRectangle(pPen, new TRectangle(renderRect.size, 0, 0));
			}
			else
			{
				a_renderContext.fillRectangle(pBrush, new TRectangle(renderRect.size, 0, 0));
			}
		}
	}
}
