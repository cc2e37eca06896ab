using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.View4.GUI
{
    /// <summary>
    /// The message box provider of the window: WPF message boxes.
    /// </summary>
    internal class CWPFMessageBoxProvider : IMessageBoxProvider
    {
        public void setLanguage(string a_strLanguage)
        {
        }

        public ProviderMessageBoxResultEx Show(string a_strText)
        {
            return Show(a_strText, "", "", ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption)
        {
            return Show(a_strText, "", a_strCaption, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons)
        {
            return Show(a_strText, "", a_strCaption, a_buttons, ProviderMessageBoxIcon.None, ProviderMessageBoxDefaultButton.Button1);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon)
        {
            return Show(a_strText, "", a_strCaption, a_buttons, a_icon, ProviderMessageBoxDefaultButton.Button1);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton)
        {
            return Show(a_strText, "", a_strCaption, a_buttons, a_icon, a_defaultButton);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton)
        {
            string strText = string.IsNullOrEmpty(a_strDescText) ? a_strText : a_strText + Environment.NewLine + Environment.NewLine + a_strDescText;
            MessageBoxResult result = MessageBox.Show(strText, a_strCaption, (MessageBoxButton)a_buttons, (MessageBoxImage)iconValue(a_icon));
            switch (result)
            {
                case MessageBoxResult.Cancel: return ProviderMessageBoxResultEx.Cancel;
                case MessageBoxResult.Yes: return ProviderMessageBoxResultEx.Yes;
                case MessageBoxResult.No: return ProviderMessageBoxResultEx.No;
                default: return ProviderMessageBoxResultEx.OK;
            }
        }

        public void Show(Exception a_exception)
        {
            MessageBox.Show(a_exception.Message, a_exception.GetType().Name, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void Show(string a_strError, Exception a_exception)
        {
            MessageBox.Show(a_strError + Environment.NewLine + a_exception.Message, a_exception.GetType().Name, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonText, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton, string a_strNotShowAgainDesc, ICollection<KeyValuePair<string, string>> a_translatedDesc)
        {
            // the last (up to) three texts are the buttons; WPF's message box has fixed buttons, so they are offered as Yes/No/Cancel
            string[] buttons = a_strButtonText.Skip(Math.Max(0, a_strButtonText.Length - 3)).ToArray();
            string strText = a_strText + Environment.NewLine + a_strDescText + Environment.NewLine + string.Join(" / ", buttons);
            MessageBoxButton wpfButtons = buttons.Length == 1 ? MessageBoxButton.OK : buttons.Length == 2 ? MessageBoxButton.YesNo : MessageBoxButton.YesNoCancel;
            switch (MessageBox.Show(strText, a_strCaption, wpfButtons, (MessageBoxImage)iconValue(a_icon)))
            {
                case MessageBoxResult.No: return ProviderMessageBoxResultEx.Button2;
                case MessageBoxResult.Cancel: return ProviderMessageBoxResultEx.Button3;
                default: return ProviderMessageBoxResultEx.Button1;
            }
        }

        private static int iconValue(ProviderMessageBoxIcon a_icon)
        {
            switch (a_icon)
            {
                case ProviderMessageBoxIcon.Error: return (int)MessageBoxImage.Error;
                case ProviderMessageBoxIcon.Question: return (int)MessageBoxImage.Question;
                case ProviderMessageBoxIcon.Warning: return (int)MessageBoxImage.Warning;
                case ProviderMessageBoxIcon.Information: return (int)MessageBoxImage.Information;
                default: return (int)MessageBoxImage.None;
            }
        }
    }
}
