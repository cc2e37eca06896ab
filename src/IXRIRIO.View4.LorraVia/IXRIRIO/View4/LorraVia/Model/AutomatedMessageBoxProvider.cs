/*
 * Stands in for TrovisView's message-box provider so that an automated run never stops on a
 * dialog; TrovisViewModuleService installs it through the database's additional values. Every Show
 * overload that takes standard buttons forwards to the next longer one and fills in one default,
 * until the six-argument overload answers OK without showing anything. The overloads for
 * exceptions and for custom button texts throw NotSupportedException, and setLanguage ignores its
 * argument, since nothing is ever displayed.
 */
using IXRIRIO.TV4Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// This class is used to replace the standard message box provider of TrovisView in order
    /// to not display message boxes in an automated process.
    /// </summary>
    class AutomatedMessageBoxProvider : IMessageBoxProvider
    {
        #region methods

        /// <inheritdoc/>
        public void setLanguage(string a_strLanguage)
        {
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx Show(string a_strText)
        {
            // No caption is given, so the chain continues with an empty caption.
            return this.Show(a_strText, "");
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx Show(string a_strText,
                                               string a_strCaption)
        {
            // Defaults to a single OK button. The buttons only pass through, because the end of
            // the chain never looks at them.
            return this.Show(a_strText,
                             a_strCaption,
                             ProviderMessageBoxButtons.OK);
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx Show(string a_strText,
                                               string a_strCaption,
                                               ProviderMessageBoxButtons a_buttons)
        {
            // Defaults to no icon.
            return this.Show(a_strText,
                             a_strCaption,
                             a_buttons,
                             ProviderMessageBoxIcon.None);
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx Show(string a_strText,
                                               string a_strCaption,
                                               ProviderMessageBoxButtons a_buttons,
                                               ProviderMessageBoxIcon a_icon)
        {
            // Defaults to the first button as the default button.
            return this.Show(a_strText,
                             a_strCaption,
                             a_buttons,
                             a_icon,
                             ProviderMessageBoxDefaultButton.Button1);
        }

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public ProviderMessageBoxResultEx Show(string a_strText,
                                               string a_strCaption,
                                               ProviderMessageBoxButtons a_buttons,
                                               ProviderMessageBoxIcon a_icon,
                                               ProviderMessageBoxDefaultButton a_defaultButton)
        {
            // Inserts an empty description text as the second argument, which moves the caption to
            // the third position expected by the six-argument overload.
            return this.Show(a_strText,
                             "",
                             a_strCaption,
                             a_buttons,
                             a_icon,
                             a_defaultButton);
        }

        /// <inheritdoc/>
        public ProviderMessageBoxResultEx Show(string a_strText,
                                               string a_strDescText,
                                               string a_strCaption,
                                               ProviderMessageBoxButtons a_buttons,
                                               ProviderMessageBoxIcon a_icon,
                                               ProviderMessageBoxDefaultButton a_defaultButton)
        {
            // Answers OK for every call, whatever text, buttons or default button were requested.
            // Code waiting for a user choice therefore continues as though OK had been pressed,
            // even when OK was not among the offered buttons.
            return ProviderMessageBoxResultEx.OK;
        }

        /// <inheritdoc/>
        /// <exception cref="NotSupportedException">Thrown allways.</exception>
        public void Show(Exception a_exception)
        {
            // We will never get here
            throw new NotSupportedException();
        }

        /// <inheritdoc/>
        /// <exception cref="NotSupportedException">Thrown allways.</exception>
        public void Show(string a_strError,
                         Exception a_exception)
        {
            // We will never get here
            throw new NotSupportedException();
        }

        /// <inheritdoc/>
        /// <exception cref="NotSupportedException">Thrown allways.</exception>
        public ProviderMessageBoxResultEx Show(string a_strText,
                                               string a_strDescText,
                                               string a_strCaption,
                                               string[] a_strButtonText,
                                               ProviderMessageBoxIcon a_icon,
                                               ProviderMessageBoxDefaultButton a_defaultButton,
                                               string a_strNotShowAgainDesc,
                                               ICollection<KeyValuePair<string, string>> a_translatedDesc)
        {
            // We will never get here
            throw new NotSupportedException();
        }

        #endregion methods
    }
}
