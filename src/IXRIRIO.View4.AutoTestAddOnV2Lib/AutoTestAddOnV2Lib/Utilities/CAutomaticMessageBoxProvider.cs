using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// A message-box provider for unattended runs: every box the host would show during a write is
    /// answered with the answer of the test's message-box data (PressedButton) instead of waiting for
    /// the user. Boxes are logged in Shown. Without an answer the previous provider shows the box.
    /// </summary>
    public class CAutomaticMessageBoxProvider : IMessageBoxProvider
    {
        private readonly IMessageBoxProvider m_previous;
        private readonly CMessageBoxModelData m_data;
        private string m_strLanguage;

        public CAutomaticMessageBoxProvider(IMessageBoxProvider a_previous, string a_strLanguage, CMessageBoxModelData a_data)
        {
            m_previous = a_previous;
            m_strLanguage = a_strLanguage;
            m_data = a_data;
        }

        /// <summary>The texts of the boxes answered so far.</summary>
        public List<string> Shown { get; } = new List<string>();

        public void setLanguage(string a_strLanguage)
        {
            m_strLanguage = a_strLanguage;
            m_previous?.setLanguage(a_strLanguage);
        }

        private ProviderMessageBoxResultEx answer(string a_strText, Func<IMessageBoxProvider, ProviderMessageBoxResultEx> a_showPrevious)
        {
            if (m_data?.PressedButton != null)
            {
                Shown.Add(a_strText);
                return m_data.PressedButton.Value;
            }
            return m_previous != null ? a_showPrevious(m_previous) : default;
        }

        public ProviderMessageBoxResultEx Show(string a_strText) =>
            answer(a_strText, p => p.Show(a_strText));

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption) =>
            answer(a_strText, p => p.Show(a_strText, a_strCaption));

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons) =>
            answer(a_strText, p => p.Show(a_strText, a_strCaption, a_buttons));

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon) =>
            answer(a_strText, p => p.Show(a_strText, a_strCaption, a_buttons, a_icon));

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton) =>
            answer(a_strText, p => p.Show(a_strText, a_strCaption, a_buttons, a_icon, a_defaultButton));

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton) =>
            answer(a_strText, p => p.Show(a_strText, a_strDescText, a_strCaption, a_buttons, a_icon, a_defaultButton));

        public void Show(Exception a_exception)
        {
            Shown.Add(a_exception.Message);
            if (m_data?.PressedButton == null) m_previous?.Show(a_exception);
        }

        public void Show(string a_strError, Exception a_exception)
        {
            Shown.Add(a_strError);
            if (m_data?.PressedButton == null) m_previous?.Show(a_strError, a_exception);
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonText, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton, string a_strNotShowAgainDesc, ICollection<KeyValuePair<string, string>> a_translatedDesc) =>
            answer(a_strText, p => p.Show(a_strText, a_strDescText, a_strCaption, a_strButtonText, a_icon, a_defaultButton, a_strNotShowAgainDesc, a_translatedDesc));
    }
}
