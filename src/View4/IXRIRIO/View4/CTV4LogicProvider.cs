using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The program's ITrovisView4LogicProvider: what the application logic asks of its host (timer periods, paths,
    /// the communication plug-in, SIF data cores and wrappers, file name format, restart with another module).
    /// Values come from the _SETTINGS table of the settings file.
    /// </summary>
    public class CTV4LogicProvider : ITrovisView4LogicProvider
    {
        private readonly CTV4SettingsProvider m_settings;
        private bool m_bFilenameFormatEnabled;
        private string m_strFilenameFormat;

        public CTV4LogicProvider(CTV4SettingsProvider a_settings, bool a_bGUIMode)
        {
            m_settings = a_settings;
            isInGUIMode = a_bGUIMode;
            onlineTimerPeriod = int.Parse(a_settings.getSetting("OnlineTimerPeriod", "500"), CultureInfo.InvariantCulture);
            onlineReactivationTime = int.Parse(a_settings.getSetting("OnlineReactivationTime", "5000"), CultureInfo.InvariantCulture);
            showStringIDs = bool.Parse(a_settings.getSetting("ShowStringIDs", "false"));
            m_bFilenameFormatEnabled = bool.Parse(a_settings.getSetting("FilenameFormatEnabled", "false"));
            m_strFilenameFormat = a_settings.getSetting("FilenameFormat", "");
            communicationAssembly = a_settings.getSetting("CommunicationAssembly", "IXRIRIO.SdcWPFGUI");

            string strLocal = a_settings.getSetting("LocalFilesPath", "");
            localFilesPath = strLocal == ""
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXRIRIO AG", "TROVIS-VIEW 4", "Files")
                : Path.Combine(CProgramm.programDirectory, strLocal);
        }

        public bool isInGUIMode { get; private set; }

        public int onlineTimerPeriod { get; private set; }

        public int onlineReactivationTime { get; private set; }

        public bool showStringIDs { get; private set; }

        public string localFilesPath { get; private set; }

        public string lastUsedModule { get; set; }

        /// <summary>
        /// The assembly holding the communication plug-ins (type IXRIRIO.&lt;library&gt;.C&lt;library&gt;).
        /// </summary>
        public string communicationAssembly { get; private set; }

        /// <summary>
        /// Creates the communication plug-in the module's SDC protocol table names.
        /// </summary>
        public virtual ISdcBaseGUI createCommunicationInterface(string a_strLibrary, CTV4BaseDatabase a_database)
        {
            Assembly asm = Assembly.Load(communicationAssembly);
            Type type = asm.GetType("IXRIRIO." + a_strLibrary + ".C" + a_strLibrary, true);
            return (ISdcBaseGUI)Activator.CreateInstance(type);
        }

        public CTV4VersionInfo getVersionInfo(CTV4BaseDatabase a_database)
        {
            Version tv4Version = typeof(CProgramm).Assembly.GetName().Version;
            Version moduleVersion = a_database.GetType().Assembly.GetName().Version;
            return new CTV4VersionInfo(tv4Version.ToString(), tv4Version, BetaVersionAttribute.isNightlyBuildAppDomain(),
                                       moduleVersion.ToString(), moduleVersion, false, false);
        }

        /// <summary>
        /// A module's directory names its SIF by the file ("TrovisCommonSIF.v1.3.0.dll") and "Core" or "Core;Gui" by
        /// class name; the data core is the first of them.
        /// </summary>
        public IfSIF4DataCore createSIFDataCore(string a_strCoreTypeName, string a_strAssemblyName)
        {
            Assembly asm = Assembly.Load(Path.GetFileNameWithoutExtension(a_strAssemblyName));
            return (IfSIF4DataCore)Activator.CreateInstance(findSIFType(asm, a_strCoreTypeName.Split(';')[0]));
        }

        /// <summary>
        /// A SIF class by its name, in any namespace of the SIF assembly. Where WPF is missing (Mono) the SIFs' view
        /// classes do not load; the other classes are still searched.
        /// </summary>
        internal static Type findSIFType(Assembly a_asm, string a_strClassName)
        {
            Type[] types;
            try
            {
                types = a_asm.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types;
            }
            string strName = a_strClassName.Trim();
            return types.First(t => t != null && t.IsClass && (t.Name == strName || t.FullName == strName));
        }

        /// <summary>
        /// Without the window a directory's SIF runs through the plain wrapper; the window's provider gives a GUI wrapper.
        /// </summary>
        public virtual CSIFWrapper createSIFWrapper(IBaseDirectory a_Directory, IApplicationInfo a_appInfo)
        {
            return new CSIFWrapper(a_Directory, a_appInfo);
        }

        public IEnumerable<string> getHelpFileDirectories(CTV4BaseDatabase a_database)
        {
            return new[] { a_database.moduleDirectory, CProgramm.programDirectory };
        }

        public bool isHelpFileAvailable(string a_strPathOrName)
        {
            return File.Exists(a_strPathOrName)
                || getHelpFileDirectories(CProgramm.database).Any(dir => File.Exists(Path.Combine(dir, a_strPathOrName)));
        }

        public void setIsFilenameFormatEnabled(CTV4BaseDatabase a_database, bool a_bEnabled)
        {
            m_bFilenameFormatEnabled = a_bEnabled;
        }

        public bool getIsFilenameFormatEnabled(CTV4BaseDatabase a_database)
        {
            return m_bFilenameFormatEnabled;
        }

        public string getFilenameFormatString(CTV4BaseDatabase a_database)
        {
            return m_strFilenameFormat;
        }

        public void setFilenameFormatString(CTV4BaseDatabase a_database, string a_strFileNameFormatString)
        {
            m_strFilenameFormat = a_strFileNameFormatString;
        }

        /// <summary>
        /// A new file of another module (or version) is a new instance of the program started with that module.
        /// </summary>
        public void newFile(string a_strModuleKey, int a_nVersionNr, params string[] a_strAddCommandLineArgs)
        {
            string strFullKey = a_strModuleKey.Contains("\\") ? a_strModuleKey : CTV4ApplicationControlManager.getFullModuleKey(a_strModuleKey);
            List<string> args = new List<string> { "-module", "\"" + strFullKey + "\"" };
            if (a_nVersionNr >= 0)
            {
                args.Add("-version");
                args.Add(a_nVersionNr.ToString(CultureInfo.InvariantCulture));
            }
            args.AddRange(a_strAddCommandLineArgs ?? new string[0]);
            Process.Start(new ProcessStartInfo(typeof(CProgramm).Assembly.Location, string.Join(" ", args)) { UseShellExecute = false });
        }

        public string getScs2InfoPath(CTV4BaseDatabase a_database)
        {
            return Path.Combine(localFilesPath, "Scs2Info");
        }

        public string getLocalFamilyFilesPath(string a_strModuleFullKey)
        {
            return Path.Combine(localFilesPath, a_strModuleFullKey.Split('\\')[0]);
        }

        public string getLocalModuleFilesPath(string a_strModuleFullKey)
        {
            return Path.Combine(localFilesPath, a_strModuleFullKey.Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
