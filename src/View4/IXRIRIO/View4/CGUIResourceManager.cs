using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The window's texts: the host language file (TV4LanguageSettings.xml) as a WPF language resource manager.
    /// </summary>
    public static class CGUIResourceManager
    {
        public static CWPFLanguageResourceManager resourceManager { get; } = new CWPFLanguageResourceManager("TV4LanguageSettings.xml");
    }
}
