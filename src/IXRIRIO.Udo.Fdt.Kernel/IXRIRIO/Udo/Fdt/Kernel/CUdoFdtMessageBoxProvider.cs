/*
 * Shows message boxes for the program by sending them to the FDT host's dialog. Every Show
 * overload ends in the five-argument Show. That method converts the button, icon and
 * default-button choices to this kernel's enums and builds a user-message XML node. It passes the
 * node's text to the host under the system tag, parses the reply, and converts the reply's result
 * back to a provider result. The dialog and the XML controller come from the constructor and are
 * needed on each call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Jigfdt.Fdt100;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;

using IXRIRIO.TV4Interfaces;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;

namespace IXRIRIO.Udo.Fdt.Kernel
{
	/// <summary>
	/// Only the system tag is serialized. A deserialized instance has no dialog or XML controller,
	/// so its Show calls fail and return the fallback result.
	/// </summary>
	[Serializable]
	public class CUdoFdtMessageBoxProvider : IMessageBoxProvider
	{
		[NonSerialized]
		private IFdtDialog m_fdtDialog;

		private string m_strSystemTag;

		[NonSerialized]
		private IUdoFdtXmlController m_xmlController;

		/// <summary>
		/// The dialog carries the message to the host. The tag names this system in each call, and
		/// the controller builds and parses the XML.
		/// </summary>
		public CUdoFdtMessageBoxProvider( IFdtDialog a_fdtDialog, string a_strSystemTag, IUdoFdtXmlController a_xmlController )
		{
			m_fdtDialog = a_fdtDialog;
			m_strSystemTag = a_strSystemTag;
			m_xmlController = a_xmlController;
		}

		/// <summary>
		/// Changes the language in the shared LanguageManager, not on this instance.
		/// </summary>
		public void setLanguage( string a_strLanguage )
		{
			LanguageManager.SetLanguage( a_strLanguage );
		}

		/// <summary>
		/// The shorter overloads fill in Ok, the Information icon and the first button as defaults.
		/// </summary>
		[DebuggerStepThrough]
		public ProviderMessageBoxResultEx Show( string a_strText )
		{
			return Show( a_strText, string.Empty, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Information, ProviderMessageBoxDefaultButton.Button1 );
		}

		[DebuggerStepThrough]
		public ProviderMessageBoxResultEx Show( string a_strText, string a_strCaption )
		{
			return Show( a_strText, a_strCaption, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Information, ProviderMessageBoxDefaultButton.Button1 );
		}

		[DebuggerStepThrough]
		public ProviderMessageBoxResultEx Show( string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons )
		{
			return Show( a_strText, a_strCaption, a_buttons, ProviderMessageBoxIcon.Information, ProviderMessageBoxDefaultButton.Button1 );
		}

		[DebuggerStepThrough]
		public ProviderMessageBoxResultEx Show( string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon )
		{
			return Show( a_strText, a_strCaption, a_buttons, a_icon, ProviderMessageBoxDefaultButton.Button1 );
		}

		/// <summary>
		/// Maps each provider enum to the host's enums, sends the message as XML through the host
		/// dialog, and maps the answer back. Any exception is traced and reported as No or Cancel,
		/// or as Ok when only an Ok button was requested.
		/// </summary>
		public ProviderMessageBoxResultEx Show( string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton )
		{
			try
			{
				// OK and any other button set not listed here become Ok alone.
				EUdoFdtMessageBoxButtons eButtons;
				switch ( a_buttons )
				{
					case ProviderMessageBoxButtons.OKCancel:
						eButtons = EUdoFdtMessageBoxButtons.OkCancel;
						break;

					case ProviderMessageBoxButtons.YesNo:
						eButtons = EUdoFdtMessageBoxButtons.YesNo;
						break;

					case ProviderMessageBoxButtons.YesNoCancel:
						eButtons = EUdoFdtMessageBoxButtons.YesNoCancel;
						break;

					default:
						eButtons = EUdoFdtMessageBoxButtons.Ok;
						break;
				}

				// Error becomes Stop and Warning becomes Exclamation. Every other icon, including
				// Information, becomes Information.
				EUdoFdtMessageBoxIcon eIcon;
				switch ( a_icon )
				{
					case ProviderMessageBoxIcon.Error:
						eIcon = EUdoFdtMessageBoxIcon.Stop;
						break;

					case ProviderMessageBoxIcon.Question:
						eIcon = EUdoFdtMessageBoxIcon.Question;
						break;

					case ProviderMessageBoxIcon.Warning:
						eIcon = EUdoFdtMessageBoxIcon.Exclamation;
						break;

					default:
						eIcon = EUdoFdtMessageBoxIcon.Information;
						break;
				}

				// The host names the default button itself rather than its position, so each
				// position is matched to the button at that place in the chosen set.
				EUdoFdtMessageBoxDefaultButton eDefaultButton;
				switch ( a_defaultButton )
				{
					// For example, OKCancel with Button2 gives Cancel, and YesNo with Button2
					// gives No. An Ok-only box has no second button, so it stays on Ok.
					case ProviderMessageBoxDefaultButton.Button2:
						switch ( a_buttons )
						{
							case ProviderMessageBoxButtons.OKCancel:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Cancel;
								break;

							case ProviderMessageBoxButtons.YesNo:
							case ProviderMessageBoxButtons.YesNoCancel:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.No;
								break;

							default:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Ok;
								break;
						}
						break;

					// Here OKCancel gives Ok and YesNo gives Yes, because neither set has a third
					// button. YesNoCancel gives Cancel.
					case ProviderMessageBoxDefaultButton.Button3:
						switch ( a_buttons )
						{
							case ProviderMessageBoxButtons.OKCancel:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Ok;
								break;

							case ProviderMessageBoxButtons.YesNo:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Yes;
								break;

							case ProviderMessageBoxButtons.YesNoCancel:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Cancel;
								break;

							default:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Ok;
								break;
						}
						break;

					// Button1 and any other value select the first button: Yes for the yes/no
					// sets, otherwise Ok.
					default:
						switch ( a_buttons )
						{
							case ProviderMessageBoxButtons.YesNo:
							case ProviderMessageBoxButtons.YesNoCancel:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Yes;
								break;

							default:
								eDefaultButton = EUdoFdtMessageBoxDefaultButton.Ok;
								break;
						}
						break;
				}

				// UserDialog gets this node's ToString output, the XML text of the message.
				CFdtUserMessageXmlNodeInfo inputUserMessage = new CFdtUserMessageXmlNodeInfo( m_xmlController, a_strText, a_strCaption, eButtons, eIcon, eDefaultButton );

				// The host's reply must be user-message XML that parse accepts. Otherwise the
				// exception is caught and handled below.
				CFdtUserMessageXmlNodeInfo outputUserMessage = CFdtUserMessageXmlNodeInfo.parse(
					m_fdtDialog.UserDialog( m_strSystemTag, inputUserMessage.ToString() ), m_xmlController );

				// Abort is reported as Cancel. Any result not listed here, such as Ok, is reported
				// as OK.
				switch ( outputUserMessage.messageBoxResult )
				{
					case EUdoFdtMessageBoxResult.Cancel:
					case EUdoFdtMessageBoxResult.Abort:
						return ProviderMessageBoxResultEx.Cancel;

					case EUdoFdtMessageBoxResult.No:
						return ProviderMessageBoxResultEx.No;

					case EUdoFdtMessageBoxResult.Yes:
						return ProviderMessageBoxResultEx.Yes;

					default:
						return ProviderMessageBoxResultEx.OK;
				}
			}
			catch ( Exception exception )
			{
				CTracer.traceException( "CUdoFdtMessageBoxProvider.Show", exception );
				// For example, a failed OKCancel or YesNoCancel box returns Cancel. A failed Ok
				// box falls through to OK below.
				if ( a_buttons == ProviderMessageBoxButtons.YesNo )
					return ProviderMessageBoxResultEx.No;
				if ( a_buttons != ProviderMessageBoxButtons.OK )
					return ProviderMessageBoxResultEx.Cancel;
			}

			return ProviderMessageBoxResultEx.OK;
		}

		/// <summary>
		/// The description goes on a new line under the main text, and the combined text is shown
		/// as one message.
		/// </summary>
		[DebuggerStepThrough]
		public ProviderMessageBoxResultEx Show( string a_strText, string a_strDescText, string a_strCaption,
			ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton )
		{
			return Show( a_strText + Environment.NewLine + a_strDescText, a_strCaption, a_buttons, a_icon, a_defaultButton );
		}

		/// <summary>
		/// Shows the exception's message under the localized error caption, with only Ok and the
		/// Error icon (shown as Stop). The result is not returned.
		/// </summary>
		[DebuggerStepThrough]
		public void Show( Exception a_exception )
		{
			Show( a_exception.Message, CUdoFdtKernelResources.LANGUAGE_MANAGER.getString( "ErrorCaption" ), ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error );
		}

		/// <summary>
		/// The given text comes first, with the exception's message on the next line.
		/// </summary>
		[DebuggerStepThrough]
		public void Show( string a_strError, Exception a_exception )
		{
			Show( a_strError + Environment.NewLine + a_exception.Message, CUdoFdtKernelResources.LANGUAGE_MANAGER.getString( "ErrorCaption" ), ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error );
		}

		public ProviderMessageBoxResultEx Show( string a_strText, string a_strDescText, string a_strCaption,
			string[] a_strButtonText, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton, string a_strNotShowAgainDesc, ICollection< KeyValuePair< string, string > > a_translatedDesc )
		{
			throw new NotSupportedException();
		}
	}
}
