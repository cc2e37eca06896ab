using System;

namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// A content control that is clicked: a left button press followed by its release on the
	/// enabled element raises click.
	/// </summary>
	public class CButtonBase : CContentControl
	{
		public event EventHandler click;

		private bool m_bPressed;

		public override void onMouseButtonChanged(CMouseEventArgs a_args)
		{
			if (isEnabled)
			{
				if (a_args.isLeftMouseButtonPressed)
				{
					m_bPressed = true;
					a_args.isHandled = true;
				}
				else if (m_bPressed)
				{
					m_bPressed = false;
					a_args.isHandled = true;
					onClick();
				}
			}
			base.onMouseButtonChanged(a_args);
		}

		public override void onMouseLeave(CMouseEventArgs a_args)
		{
			m_bPressed = false;
			base.onMouseLeave(a_args);
		}

		protected virtual void onClick()
		{
			click?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Push button; its look comes from the rendering back-end (guiFactory.createButton).
	/// </summary>
	public class CButton : CButtonBase
	{
	}
}
