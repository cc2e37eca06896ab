using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using IXRIRIO.TurboDataSet;
using IXRIRIO.TrovisView4SettingsManager;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The program's ITV4SettingsProvider, read from the settings file beside the program
    /// (View4Settings.xml, a TurboDataSet XML):
    /// table _MODULES (Key "Family\Module", Directory, Database, AddOns = add-on settings file) lists the installed
    /// modules; table _SETTINGS holds Name/Value pairs for the program (see <see cref="getSetting"/>).
    /// Relative paths are relative to the program directory.
    /// </summary>
    public class CTV4SettingsProvider : ITV4SettingsProvider
    {
        private readonly CTurboDataSet m_settings = new CTurboDataSet();
        private readonly CTurboDataTable m_modules;
        private readonly CTurboDataTable m_values;

        public CTV4SettingsProvider(string a_strSettingsFile)
        {
            settingsFile = Path.Combine(CProgramm.programDirectory, a_strSettingsFile);
            m_settings.readXml(settingsFile);
            m_modules = m_settings.getTable("_MODULES");
            m_values = m_settings.getTable("_SETTINGS");
        }

        public string settingsFile { get; private set; }

        /// <summary>
        /// The value of a _SETTINGS row, or a_strDefault when there is none.
        /// </summary>
        public string getSetting(string a_strName, string a_strDefault)
        {
            int nRow = m_values == null ? -1 : m_values.findRowIndex("Name", a_strName);
            return nRow < 0 ? a_strDefault : m_values.getItem("Value", nRow);
        }

        public string[] getInstalledModulesFullKeys()
        {
            return m_modules.rows.Select(row => row["Key"]).ToArray();
        }

        public IList<CAddOnDesc> getInstalledAddOns(string a_strModuleFullKey)
        {
            string strAddOnFile = getModuleItem(a_strModuleFullKey, "AddOns");
            if (string.IsNullOrEmpty(strAddOnFile))
            {
                return new CAddOnDesc[0];
            }

            CTurboDataSet addOnSettings = new CTurboDataSet();
            addOnSettings.readXml(Path.Combine(CProgramm.programDirectory, strAddOnFile));
            return CAddOnDesc.loadAddOnConfigs(addOnSettings).ToList();
        }

        public string getModuleDirectory(string a_strModuleFullKey, bool a_bSearchCurrentUserAlso)
        {
            return Path.Combine(CProgramm.programDirectory, getModuleItem(a_strModuleFullKey, "Directory"));
        }

        public string getModuleDatabaseName(string a_strModuleFullKey)
        {
            return getModuleItem(a_strModuleFullKey, "Database");
        }

        private string getModuleItem(string a_strModuleFullKey, string a_strColumn)
        {
            int nRow = m_modules.findRowIndex("Key", a_strModuleFullKey);
            if (nRow < 0)
            {
                throw new ArgumentException("Module " + a_strModuleFullKey + " is not installed (" + settingsFile + ")");
            }
            return m_modules.containsColumn(a_strColumn) ? m_modules.getItem(a_strColumn, nRow) : null;
        }
    }
}
