using System.Collections.ObjectModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    /// <summary>
    /// Base of the parameters a test writes to the device (configuration and start parameters): the
    /// message box the host may show on the write (messageBoxData) and the answers per language
    /// (MessageBoxLanguageData, rows of the instruction's CMessageBoxModelData table).
    /// </summary>
    public class CWritingParameter : CAutoTestBasisParameter
    {
        private string m_strMessageBoxData = "";

        public CWritingParameter(CTestInstruction a_TestInstruction, int a_nId, int a_nItemId, int a_nTreeId, string a_strName)
            : base(a_TestInstruction, a_nId, a_nItemId, a_nTreeId, a_strName)
        {
        }

        public CWritingParameter(CTestInstruction a_TestInstruction, CInstructionParaBase a_ParamBase)
            : base(a_TestInstruction, a_ParamBase)
        {
            string strLanguageIds = null;
            if (a_ParamBase is CInstructionStartParam startParam)
            {
                m_strMessageBoxData = startParam.MessageBoxData ?? "";
                strLanguageIds = startParam.MessageBoxLanguageData;
            }
            else if (a_ParamBase is CInstructionConfigureParam configParam)
            {
                m_strMessageBoxData = configParam.MessageBoxData ?? "";
                strLanguageIds = configParam.MessageBoxLanguageData;
            }
            // The stored ids ("3 7") name rows of the instruction's message box data.
            foreach (string strId in (strLanguageIds ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (int.TryParse(strId, out int id))
                {
                    CMessageBoxModelData data = a_TestInstruction?.GetMessageBoxData(id);
                    if (data != null) MessageBoxLanguageData.Add(data);
                }
            }
        }

        public string messageBoxData
        {
            get => m_strMessageBoxData;
            set
            {
                if (value != m_strMessageBoxData)
                {
                    m_strMessageBoxData = value;
                    OnPropertyChanged("messageBoxData");
                }
            }
        }

        public ObservableCollection<CMessageBoxModelData> MessageBoxLanguageData { get; } = new ObservableCollection<CMessageBoxModelData>();

        private IMessageBoxProvider m_previousProvider;
        private CAutomaticMessageBoxProvider m_ownProvider;

        /// <summary>The answer data for the host's current language, else the one for "all" languages; null if none.</summary>
        public CMessageBoxModelData TryGetMessageBoxDataForCurrentLanguage()
        {
            string strLanguage = CSingletonData.Instance.LanguageManager?.currentLanguage;
            return MessageBoxLanguageData.FirstOrDefault(d => strLanguage != null && string.Equals(d.LanguageCode, strLanguage, StringComparison.OrdinalIgnoreCase))
                ?? MessageBoxLanguageData.FirstOrDefault(d => string.Equals(d.LanguageCode, "all", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// While this parameter is written, the host's message boxes are answered (and their texts
        /// checked) from a_data: an automatic provider takes the host's place until
        /// RemoveThisAsMessageBoxProvider. Nothing happens without data.
        /// </summary>
        public void SetThisForMessageBoxProvider(CExecutionParameterBase a_executionParameter, CMessageBoxModelData a_data)
        {
            IBaseDatabase database = CSingletonData.Instance.Database;
            if (a_data == null || database == null) return;
            RemoveThisAsMessageBoxProvider();
            m_previousProvider = database.getAdditionalValue("MessageBoxProvider") as IMessageBoxProvider;
            m_ownProvider = new CAutomaticMessageBoxProvider(m_previousProvider, a_executionParameter, a_data);
            database.setAdditionalValue("MessageBoxProvider", m_ownProvider);
        }

        /// <summary>Puts the host's own message-box provider back (if this parameter replaced it).</summary>
        public void RemoveThisAsMessageBoxProvider()
        {
            IBaseDatabase database = CSingletonData.Instance.Database;
            if (m_ownProvider == null || database == null) return;
            if (database.getAdditionalValue("MessageBoxProvider") == m_ownProvider)
                database.setAdditionalValue("MessageBoxProvider", m_previousProvider);
            m_ownProvider = null;
            m_previousProvider = null;
        }
    }
}
