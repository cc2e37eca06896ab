using IXRIRIO.BaseResourceManager;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Process-wide state of the add-on: the host's remote control and database (set when the window
    /// gets its database), the language manager and the parsed command-line options.
    /// </summary>
    public sealed class CSingletonData
    {
        private static readonly Lazy<CSingletonData> s_instance = new Lazy<CSingletonData>(() => new CSingletonData());

        public static CSingletonData Instance => s_instance.Value;

        private CSingletonData() { }

        public IApplicationRemoteControl AppRemoteControl { get; set; }
        public IBaseDatabase Database { get; set; }
        public CBaseLanguageResourceManager LanguageManager { get; set; }
        public CCommandLineOptions CommandLineOptions { get; set; } = new CCommandLineOptions();
    }
}
