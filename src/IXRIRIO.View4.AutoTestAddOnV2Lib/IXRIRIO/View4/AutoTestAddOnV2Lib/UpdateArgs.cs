using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib
{
    /// <summary>Data of an update event: what changed (Src) and its data.</summary>
    public class UpdateArgs : EventArgs
    {
        /// <summary>What changed: the page's state or its document title.</summary>
        public enum tagUpdateTyp
        {
            Stati,
            docTitle
        }

        public tagUpdateTyp Src { get; set; }
        public object Data { get; set; }
    }

    /// <summary>Data of a language change: the manager and the new language.</summary>
    public class UpdateLanguageArgs : EventArgs
    {
        public CWPFLanguageResourceManager LangManager { get; set; }
        public string Language { get; set; }
    }
}
