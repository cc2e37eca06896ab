using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// A message-box provider for test runs: every box the host would show during a write is
    /// answered with the answer of the test's message-box data (PressedButton) instead of waiting for
    /// the user. Boxes are logged in Shown. Where the data asks for it (CheckTitle,
    /// CheckMainQuestionText, CheckDescription, CheckComboBoxButtons), the box's caption, text,
    /// description and buttons are compared with the expected ones; a difference is logged as an error
    /// on the execution parameter. Without an answer the previous provider shows the box.
    /// </summary>
    public class CAutomaticMessageBoxProvider : IMessageBoxProvider
    {
        private readonly IMessageBoxProvider m_previous;
        private readonly CMessageBoxModelData m_data;
        private readonly CExecutionParameterBase m_executionParameter;
        private string m_strLanguage;

        public CAutomaticMessageBoxProvider(IMessageBoxProvider a_previous, CExecutionParameterBase a_executionParameter, CMessageBoxModelData a_data)
        {
            m_previous = a_previous;
            m_executionParameter = a_executionParameter;
            m_data = a_data;
        }

        private void check(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons? a_buttons)
        {
            if (m_data == null) return;
            var differences = new List<string>();
            if (m_data.DoCheckTitle && (a_strCaption ?? "") != (m_data.Title ?? "")) differences.Add("Title: " + m_data.Title + " | " + a_strCaption);
            if (m_data.DoCheckMainQuestionText && (a_strText ?? "") != (m_data.MainQuestionText ?? "")) differences.Add("Text: " + m_data.MainQuestionText + " | " + a_strText);
            if (m_data.DoCheckDescription && (a_strDescText ?? "") != (m_data.Description ?? "")) differences.Add("Description: " + m_data.Description + " | " + a_strDescText);
            if (m_data.DoCheckComboBoxButtons && a_buttons != m_data.SelectedAvailableButton) differences.Add("Buttons: " + m_data.SelectedAvailableButton + " | " + a_buttons);
            if (differences.Count == 0 || m_executionParameter == null) return;
            m_executionParameter.LogEntries.Add(new CLogEntryParameter(ELogLevel.ERROR, DateTime.Now, m_executionParameter,
                ELogLanguageKeys.LogExpectedValues.ToString(), ELogLanguageKeys.LogActualValues.ToString(),
                ELogLanguageKeys.LogTitle_Error_MessageBoxText.ToString(), ELogLanguageKeys.LogMessage_Error_MessageBoxText.ToString(),
                null, new Dictionary<string, string>() { { "messageBoxDifferences", string.Join("; ", differences) } }));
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

        private ProviderMessageBoxResultEx answerChecked(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons? a_buttons, string a_strShown, Func<IMessageBoxProvider, ProviderMessageBoxResultEx> a_showPrevious)
        {
            check(a_strText, a_strDescText, a_strCaption, a_buttons);
            return answer(a_strShown, a_showPrevious);
        }

        public ProviderMessageBoxResultEx Show(string a_strText)
        {
            check(a_strText, null, null, null);
            return answer(a_strText, p => p.Show(a_strText));
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption)
        {
            check(a_strText, null, a_strCaption, null);
            return answer(a_strText, p => p.Show(a_strText, a_strCaption));
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons)
        {
            check(a_strText, null, a_strCaption, a_buttons);
            return answer(a_strText, p => p.Show(a_strText, a_strCaption, a_buttons));
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon)
        {
            check(a_strText, null, a_strCaption, a_buttons);
            return answer(a_strText, p => p.Show(a_strText, a_strCaption, a_buttons, a_icon));
        }

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton) =>
            answerChecked(a_strText, null, a_strCaption, a_buttons, a_strText, p => p.Show(a_strText, a_strCaption, a_buttons, a_icon, a_defaultButton));

        public ProviderMessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton) =>
            answerChecked(a_strText, a_strDescText, a_strCaption, a_buttons, a_strText, p => p.Show(a_strText, a_strDescText, a_strCaption, a_buttons, a_icon, a_defaultButton));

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
            answerChecked(a_strText, a_strDescText, a_strCaption, null, a_strText, p => p.Show(a_strText, a_strDescText, a_strCaption, a_strButtonText, a_icon, a_defaultButton, a_strNotShowAgainDesc, a_translatedDesc));
    }
}
