using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The message box provider of the run without the window: it writes every message to the error output and,
    /// as nobody can press a button, answers with the message's default button.
    /// </summary>
    public class CNonGUIMessageBoxProvider : IMessageBoxProvider
    {
        public List<string> shownMessages { get; } = new List<string>();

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
            write(a_strCaption, a_strText, a_strDescText);
            ProviderMessageBoxResultEx[] results;
            switch (a_buttons)
            {
                case ProviderMessageBoxButtons.OKCancel: results = new[] { ProviderMessageBoxResultEx.OK, ProviderMessageBoxResultEx.Cancel }; break;
                case ProviderMessageBoxButtons.YesNoCancel: results = new[] { ProviderMessageBoxResultEx.Yes, ProviderMessageBoxResultEx.No, ProviderMessageBoxResultEx.Cancel }; break;
                case ProviderMessageBoxButtons.YesNo: results = new[] { ProviderMessageBoxResultEx.Yes, ProviderMessageBoxResultEx.No }; break;
                default: results = new[] { ProviderMessageBoxResultEx.OK }; break;
            }
            return results[Math.Min((int)a_defaultButton, results.Length - 1)];
        }

        public void Show(Exception a_exception)
        {
            write("", a_exception.ToString(), "");
        }

        public void Show(string a_strError, Exception a_exception)
        {
            write("", a_strError, a_exception.ToString());
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonText, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton, string a_strNotShowAgainDesc, ICollection<KeyValuePair<string, string>> a_translatedDesc)
        {
            write(a_strCaption, a_strText, a_strDescText);
            // the custom buttons are the last three texts: Button1..Button3
            return ProviderMessageBoxResultEx.Button1 + (int)a_defaultButton;
        }

        private void write(string a_strCaption, string a_strText, string a_strDescText)
        {
            string strMessage = (a_strCaption == "" ? "" : a_strCaption + ": ") + a_strText + (a_strDescText == "" ? "" : " (" + a_strDescText + ")");
            shownMessages.Add(strMessage);
            Console.Error.WriteLine(strMessage);
        }
    }
}
