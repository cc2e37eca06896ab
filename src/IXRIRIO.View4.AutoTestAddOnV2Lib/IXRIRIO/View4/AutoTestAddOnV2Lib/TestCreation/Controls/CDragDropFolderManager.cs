using System.Xml.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
    /// <summary>
    /// The special folders of the parameter tree per device module, read from AutoTestAddOnV2Config.xml:
    /// a folder dropped on a parameter list that is listed here is handled by its kind ($PST_REPORT,
    /// $FST_REPORT, $VSIG_REPORT: choose parameters from the chart; ...EVENTLOGGING...: the user event log)
    /// instead of adding its parameters one by one.
    /// <code>
    /// &lt;AutoTestAddOnV2Config&gt;
    ///   &lt;Module Name="module name"&gt;&lt;Directory ID="directory id" Special="$PST_REPORT" /&gt;&lt;/Module&gt;
    /// &lt;/AutoTestAddOnV2Config&gt;
    /// </code>
    /// A missing file lists no special folders.
    /// </summary>
    public class CDragDropFolderManager
    {
        private readonly Dictionary<string, CModule> m_modules = new Dictionary<string, CModule>(StringComparer.OrdinalIgnoreCase);

        public CDragDropFolderManager(string a_strConfigFile)
        {
            if (string.IsNullOrEmpty(a_strConfigFile) || !File.Exists(a_strConfigFile)) return;
            XDocument doc = XDocument.Load(a_strConfigFile);
            foreach (XElement module in doc.Root.Elements("Module"))
            {
                var mod = new CModule((string)module.Attribute("Name") ?? "");
                foreach (XElement dir in module.Elements("Directory"))
                {
                    if (int.TryParse((string)dir.Attribute("ID"), out int id))
                    {
                        mod.Directories[id] = (string)dir.Attribute("Special") ?? "";
                    }
                }
                m_modules[mod.Name] = mod;
            }
        }

        /// <summary>The entry of the device module with this name (null when the file names none).</summary>
        public CModule GetReferenceOfCurrentModul(string a_strModuleName)
        {
            return a_strModuleName != null && m_modules.TryGetValue(a_strModuleName, out CModule mod) ? mod : null;
        }

        public class CModule
        {
            public CModule(string a_strName)
            {
                Name = a_strName;
            }

            public string Name { get; }

            /// <summary>Directory id to its special kind.</summary>
            public Dictionary<int, string> Directories { get; } = new Dictionary<int, string>();

            /// <summary>The special kind of the directory with this id, or null when it is an ordinary one.</summary>
            public string IsDirectory(int a_iDirectoryId)
            {
                return Directories.TryGetValue(a_iDirectoryId, out string kind) ? kind : null;
            }
        }
    }
}
