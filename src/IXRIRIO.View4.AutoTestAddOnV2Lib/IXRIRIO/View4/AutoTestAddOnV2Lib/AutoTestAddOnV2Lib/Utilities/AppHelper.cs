using Newtonsoft.Json;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>How the window shows a test: one page per step (start, pre-configuration, monitoring) or all in one.</summary>
    public enum EModus
    {
        Steps,
        Compact
    }

    /// <summary>The user's options of the add-on, kept as JSON "Option.cfg" in the settings folder.</summary>
    public class Config : ICloneable
    {
        public enum InsertPositions
        {
            InsertAtTop,
            InsertAtBottom
        }

        public bool IsDevelopMode { get; set; }
        public InsertPositions InsertPosition { get; set; } = InsertPositions.InsertAtBottom;
        public EModus Mode { get; set; } = EModus.Steps;
        public string TestDirectory { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>The recently opened test files (JSON "RecentFiles.cfg").</summary>
    public class RecentFiles
    {
        public class RecentFileItem
        {
            public string FileName { get; set; }
        }

        /// <summary>How many files are kept.</summary>
        public int MaxCount { get; set; } = 10;

        public List<RecentFileItem> ListFileName { get; set; } = new List<RecentFileItem>();

        /// <summary>Puts a file first (moving it when already listed) and drops the oldest beyond MaxCount.</summary>
        public void Add(string a_strFileName)
        {
            ListFileName.RemoveAll(f => string.Equals(f.FileName, a_strFileName, StringComparison.OrdinalIgnoreCase));
            ListFileName.Insert(0, new RecentFileItem { FileName = a_strFileName });
            if (ListFileName.Count > MaxCount) ListFileName.RemoveRange(MaxCount, ListFileName.Count - MaxCount);
        }
    }

    /// <summary>
    /// The add-on's settings: options, recent files, the host's "otherSettings" of the add-on
    /// (key=value pairs, e.g. TestDirectory, OperationMode, ConfigurationFile, UserEventsDirectory)
    /// and the folders it writes to.
    /// </summary>
    public static class AppHelper
    {
        public class SettingsData : IAppHelper
        {
            public Config Option { get; set; } = new Config();
            public Dictionary<string, string> OtherSettings { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public RecentFiles RecentFilesList { get; set; } = new RecentFiles();
            public string TestDirectory => OtherSettings.TryGetValue("TestDirectory", out string dir) ? dir : Option.TestDirectory;
            public string LanguageFile => OtherSettings.TryGetValue("LanguageFile", out string file) ? file : "AutoTestAddOnV2Languages.xml";
            public IAppHelper.StateOperationMode OperationMode =>
                OtherSettings.TryGetValue("OperationMode", out string mode) && Enum.TryParse(mode, true, out IAppHelper.StateOperationMode result)
                    ? result : IAppHelper.StateOperationMode.Normal;
        }

        public class Settings
        {
            public SettingsData DATA { get; } = new SettingsData();
        }

        public static Settings SETTINGS { get; } = new Settings();

        /// <summary>The add-on's settings folder (below the user's local application data).</summary>
        public static string SettingsDirectory
        {
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AutoTestAddOnV2");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        /// <summary>
        /// A data file of the add-on: the path the host's add-on settings give under a_strKey, else
        /// a_strDefaultFileName in the "AutoTestAddOnV2" folder beside the add-on.
        /// </summary>
        public static string GetSettingPath(string a_strKey, string a_strDefaultFileName)
        {
            if (SETTINGS.DATA.OtherSettings != null && SETTINGS.DATA.OtherSettings.TryGetValue(a_strKey, out string path) && !string.IsNullOrEmpty(path))
                return path;
            return Path.Combine(Path.GetDirectoryName(typeof(AppHelper).Assembly.Location), "AutoTestAddOnV2", a_strDefaultFileName);
        }

        /// <summary>A named folder below the settings folder ("Layout", "ErrorLogs", ...), created when missing.</summary>
        public static string GetSpecialPaths(string a_strName)
        {
            string dir = Path.Combine(SettingsDirectory, a_strName);
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Config ReadOptionCfg()
        {
            string file = Path.Combine(SettingsDirectory, "Option.cfg");
            try
            {
                if (File.Exists(file)) return JsonConvert.DeserializeObject<Config>(File.ReadAllText(file)) ?? new Config();
            }
            catch (Exception) { }
            return new Config();
        }

        public static bool WriteOptionCfg(Config a_config)
        {
            try
            {
                File.WriteAllText(Path.Combine(SettingsDirectory, "Option.cfg"), JsonConvert.SerializeObject(a_config, Formatting.Indented));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
