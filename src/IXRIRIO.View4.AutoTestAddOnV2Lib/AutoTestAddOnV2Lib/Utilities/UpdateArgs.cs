using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>Data of an update event: who sent it and what changed.</summary>
    public class UpdateArgs : EventArgs
    {
        public object Src { get; set; }
        public object Data { get; set; }
    }

    /// <summary>Data of a language change: the manager and the new language.</summary>
    public class UpdateLanguageArgs : EventArgs
    {
        public CBaseLanguageResourceManager LangManager { get; set; }
        public string Language { get; set; }
    }
}
