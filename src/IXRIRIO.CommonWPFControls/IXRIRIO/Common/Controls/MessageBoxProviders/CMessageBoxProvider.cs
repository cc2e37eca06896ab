using IXRIRIO.Common.MessageBoxProviders;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace IXRIRIO.Common.Controls.MessageBoxProviders
{
    /// <summary>
    /// This final class implements an IMessageBoxProvider interface based on the .NET 4.0 Framework's internal
    /// MessageBox class.
    /// </summary>
    public sealed class CMessageBoxProvider : IMessageBoxProvider2
    {
        #region IMessageBoxProvider2 members

        /// <summary>
        /// Shows a certain text and returns OK.
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <returns>Returns ProviderMessageBoxResult.OK.</returns>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx2 Show(string a_strText)
        {
            // All the shorter overloads pass null as the main text and route their text through
            // the description argument. The line break therefore comes first in the shown message.
            return Show(null, a_strText, string.Empty, ProviderMessageBoxButtons2.OK, ProviderMessageBoxIcon2.None, ProviderMessageBoxDefaultButton2.Button1);
        }

        /// <summary>
        /// Shows a certain text with a given caption and returns OK.
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <param name="a_strCaption">The MessageBox's caption.</param>
        /// <returns>Returns ProviderMessageBoxResult.OK.</returns>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption)
        {
            return Show(null, a_strText, a_strCaption, ProviderMessageBoxButtons2.OK, ProviderMessageBoxIcon2.None, ProviderMessageBoxDefaultButton2.Button1);
        }

        /// <summary>
        /// Shows a certain text with a given caption and sets the buttons to be shown.
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <param name="a_strCaption">The MessageBox's caption.</param>
        /// <param name="a_buttons">Specifies which buttons to show.</param>
        /// <returns>Returns the user's choice via the MessageBox instance.</returns>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons)
        {
            return Show(null, a_strText, a_strCaption, a_buttons, ProviderMessageBoxIcon2.None, ProviderMessageBoxDefaultButton2.Button1);
        }

        /// <summary>
        /// Shows a certain text with a given caption and an icon and sets the buttons to be shown.
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <param name="a_strCaption">The MessageBox's caption.</param>
        /// <param name="a_buttons">Specifies which buttons to show.</param>
        /// <param name="a_icon">Specifies the icon to be shown.</param>
        /// <returns>Returns the user's choice via the MessageBox instance.</returns>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon)
        {
            return Show(null, a_strText, a_strCaption, a_buttons, a_icon, ProviderMessageBoxDefaultButton2.Button1);
        }

        /// <summary>
        /// Shows a certain text with a given caption and an icon and sets the buttons to be shown.
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <param name="a_strCaption">The MessageBox's caption.</param>
        /// <param name="a_buttons">Specifies which buttons to show.</param>
        /// <param name="a_icon">Specifies the icon to be shown.</param>
        /// <param name="a_defaultButton">Specifies the default button for this MessageBox.</param>
        /// <returns>Returns the user's choice via the MessageBox instance.</returns>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx2 Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton)
        {
            return Show(null, a_strText, a_strCaption, a_buttons, a_icon, a_defaultButton);
        }

        /// <summary>
        /// Shows a certain text with a given caption and an icon and sets the buttons to be shown.
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <param name="a_strDescText">The description text to be shown.</param>
        /// <param name="a_strCaption">The MessageBox's caption.</param>
        /// <param name="a_buttons">Specifies which buttons to show.</param>
        /// <param name="a_icon">Specifies the icon to be shown.</param>
        /// <param name="a_defaultButton">Specifies the default button for this MessageBox.</param>
        /// <returns>Returns the user's choice via the MessageBox instance.</returns>
        public ProviderMessageBoxResultEx2 Show(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons2 a_buttons, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton)
        {
            // convert arguments
            MessageBoxImage nativeMessageBoxIcon = MessageBoxImage.None;
            // Icons that have no matching case fall back to MessageBoxImage.None.
            switch (a_icon)
            {
                case ProviderMessageBoxIcon2.Asterisk:
                    nativeMessageBoxIcon = MessageBoxImage.Asterisk;
                    break;
                case ProviderMessageBoxIcon2.Hand:
                    nativeMessageBoxIcon = MessageBoxImage.Hand;
                    break;
                case ProviderMessageBoxIcon2.Question:
                    nativeMessageBoxIcon = MessageBoxImage.Question;
                    break;
                case ProviderMessageBoxIcon2.Exclamation:
                    nativeMessageBoxIcon = MessageBoxImage.Exclamation;
                    break;
            }

            // The button values are cast directly, so ProviderMessageBoxButtons2 must share its
            // numeric values with MessageBoxButton. The default button argument is not passed on.
            MessageBoxResult nativeReturnValue = MessageBox.Show(a_strText + Environment.NewLine + a_strDescText, a_strCaption, (MessageBoxButton)a_buttons, nativeMessageBoxIcon);

            // convert return values
            switch (nativeReturnValue)
            {
                case MessageBoxResult.OK:
                    return ProviderMessageBoxResultEx2.OK;
                case MessageBoxResult.Yes:
                    return ProviderMessageBoxResultEx2.Yes;
                case MessageBoxResult.No:
                    return ProviderMessageBoxResultEx2.No;
                // Cancel, None and closing the dialog all map to Cancel.
                default:
                    return ProviderMessageBoxResultEx2.Cancel;
            }
        }

        /// <summary>
        /// Shows a certain text with a given caption...
        /// </summary>
        /// <param name="a_strText">The text to be shown.</param>
        /// <param name="a_strDescText">The description text to be shown.</param>
        /// <param name="a_strCaption">The MessageBox's caption.</param>
        /// <param name="a_strButtonText">The descriptions for the different buttons. This parameter can be null.</param>
        /// <param name="a_icon">Specifies the icon to be shown.</param>
        /// <param name="a_defaultButton">Specifies the default button for this MessageBox.</param>
        /// <param name="a_strNotShowAgainDesc">Must not be null or empty.</param>
        /// <param name="a_translatedDesc">If not null, contains additional mappings between a given (any) language identifier string and a translated version of the message box text.</param>
        /// <returns>Returns the user's choice via the MessageBox instance.</returns>
        /// <remarks>
        /// The native implementation of this method does not support the extended functionality of this class. Therefore, always this method throws
        /// a NotSupportedException.
        /// </remarks>
        /// <exception cref="NotSupportedException">
        /// Always thrown!
        /// </exception>
        public ProviderMessageBoxResultEx2 Show(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonText, ProviderMessageBoxIcon2 a_icon, ProviderMessageBoxDefaultButton2 a_defaultButton, string a_strNotShowAgainDesc, ICollection<KeyValuePair<string, string>> a_translatedDesc)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shows an exception in a message box. The messages of all inner exceptions are appended to the shown text.
        /// </summary>
        /// <param name="a_exception">The exception to show.</param>
        [DebuggerStepThrough]
        public void Show(Exception a_exception)
        {
            // The chain of inner exceptions is walked to the bottom, giving one message per line.
            string strFullErrorMessage = a_exception.Message;
            while (a_exception.InnerException != null)
            {
                strFullErrorMessage += Environment.NewLine + a_exception.InnerException.Message;
                a_exception = a_exception.InnerException;
            }

            Show(strFullErrorMessage, "Error", ProviderMessageBoxButtons2.OK, ProviderMessageBoxIcon2.Hand, ProviderMessageBoxDefaultButton2.Button1);
        }

        /// <summary>
        /// Shows the message of an exception together with an error description in a message box.
        /// </summary>
        /// <param name="a_strError">The description of the error.</param>
        /// <param name="a_exception">The exception to show.</param>
        [DebuggerStepThrough]
        public void Show(string a_strError, Exception a_exception)
        {
            // This passes the exception message as text and the error as description, with an OK
            // button. It targets the native overload that shows the message box.
            Show(a_exception.Message, a_strError, "Error", ProviderMessageBoxButtons2.OK, ProviderMessageBoxIcon2.Hand, ProviderMessageBoxDefaultButton2.Button1);
        }

        #endregion
    }
}
