/*
 * Keeps two string maps of layout settings, one shared per module family (User) and one per module
 * (Module), and stores them as XML files in user- and assembly-scoped isolated storage.
 * loadSettings replaces the maps from the stored files and saveSettings overwrites those files.
 * File names come from CProgramm.database, so a database must be loaded first. Storage and parse
 * errors are swallowed and leave the maps as they were.
 */
using System;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace IXRIRIO.View4
{
    class CUserLayoutSettings
    {
        public enum TSettingType
        {
            User,
            Module
        };

        #region Data
        /// <summary>
        /// This map is saved under the module-specific file name.
        /// </summary>
        Dictionary<string, string> m_moduleLayoutSettings = new Dictionary<string, string>();
        /// <summary>
        /// This map is saved under the family file name, shared by every module with the same first
        /// key segment.
        /// </summary>
        Dictionary<string, string> m_userLayoutSettings = new Dictionary<string, string>();
        #endregion

        #region public
        /// <summary>
        /// An unknown key returns "" rather than null, so callers cannot tell a missing key from an
        /// empty value.
        /// </summary>
        public string getValue(string a_strKey, TSettingType a_type)
        {
            if (a_type == TSettingType.Module && m_moduleLayoutSettings.ContainsKey(a_strKey))
            {
                return m_moduleLayoutSettings[a_strKey];
            }
            else if (a_type == TSettingType.User && m_userLayoutSettings.ContainsKey(a_strKey))
            {
                return m_userLayoutSettings[a_strKey];
            }

            return "";
        }

        /// <summary>
        /// Setting a key again overwrites its earlier value in the chosen map.
        /// </summary>
        public void setValue(string a_strKey, string a_strValue, TSettingType a_type)
        {
            if (a_type == TSettingType.Module)
            {
                m_moduleLayoutSettings[a_strKey] = a_strValue;
            }
            if (a_type == TSettingType.User)
            {
                m_userLayoutSettings[a_strKey] = a_strValue;
            }
        }

        /// <summary>
        /// Each file is loaded in its own try, so a failure with one file does not stop the other
        /// from loading. A successful read replaces the whole map, which drops any keys set before
        /// loading.
        /// </summary>
        public void loadSettings()
        {
            try
            {
                IsolatedStorageFile userStorageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);
                // The user file is checked for existence first. The module file below is opened
                // directly, and a missing file throws and is caught.
                if (userStorageFile.FileExists(getUserFileName()))
                {
                    IsolatedStorageFileStream fsLoad = new IsolatedStorageFileStream(getUserFileName(), FileMode.Open, FileAccess.Read, userStorageFile);

                    m_userLayoutSettings = readSettings(fsLoad);
                    fsLoad.Close();
                }
                userStorageFile.Close();
            }
            catch (Exception)
            {
                //wir nehmen ab personliche einstellungen
            }


            try
            {
                IsolatedStorageFile storageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);

                IsolatedStorageFileStream fsLoad = new IsolatedStorageFileStream(getModuleFileName(), FileMode.Open, FileAccess.Read, storageFile);

                m_moduleLayoutSettings = readSettings(fsLoad);
                fsLoad.Close();
                storageFile.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The module file name is built from the database's module key.
        /// </summary>
        string getModuleFileName()
        {
            return "TROVIS-VIEW 4 Module " + CProgramm.database.moduleKey + ".Settings";
        }

        /// <summary>
        /// The family name is the part of moduleFullKey before the first backslash. For example,
        /// "A\B" gives "TROVIS-VIEW 4 Family A.Settings".
        /// </summary>
        string getUserFileName()
        {
            return "TROVIS-VIEW 4 Family " + CProgramm.database.moduleFullKey.Split('\\')[0] + ".Settings";
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, so each save fully replaces the stored
        /// settings. Each file is saved independently.
        /// </summary>
        public void saveSettings()
        {
            try
            {
                IsolatedStorageFile storageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);

                IsolatedStorageFileStream fsSave = new IsolatedStorageFileStream(getUserFileName(), FileMode.Create, FileAccess.Write, storageFile);

                writeSettings(fsSave, m_userLayoutSettings);
                fsSave.Close();
                storageFile.Close();
            }
            catch (Exception)
            {
            }

            try
            {
                IsolatedStorageFile storageFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Assembly, null, null);

                IsolatedStorageFileStream fsSave = new IsolatedStorageFileStream(getModuleFileName(), FileMode.Create, FileAccess.Write, storageFile);

                writeSettings(fsSave, m_moduleLayoutSettings);
                fsSave.Close();
                storageFile.Close();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Reads every "Setting" element wherever it appears, taking its Key and Value attributes.
        /// Elements without a Key are skipped, a missing Value is stored as null, and a duplicate
        /// key keeps its last value.
        /// </summary>
        static Dictionary<string, string> readSettings(Stream a_stream)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            // DTDs are prohibited and no resolver is set, so a document with a DTD throws here.
            // The caller's catch then keeps the previous map.
            XmlReaderSettings xmlSettings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null
            };

            using (XmlReader xmlReader = XmlReader.Create(a_stream, xmlSettings))
            {
                while (xmlReader.ReadToFollowing("Setting"))
                {
                    string strKey = xmlReader.GetAttribute("Key");
                    if (strKey != null)
                    {
                        settings[strKey] = xmlReader.GetAttribute("Value");
                    }
                }
            }

            return settings;
        }

        /// <summary>
        /// Writes a "Settings" root with one "Setting" per entry. A null value omits the Value
        /// attribute, and readSettings reads that back as null.
        /// </summary>
        static void writeSettings(Stream a_stream, Dictionary<string, string> a_settings)
        {
            XmlWriterSettings xmlSettings = new XmlWriterSettings
            {
                Indent = true
            };

            // Disposing the writer flushes the XML to the stream. The caller still closes the
            // stream itself.
            using (XmlWriter xmlWriter = XmlWriter.Create(a_stream, xmlSettings))
            {
                xmlWriter.WriteStartElement("Settings");
                foreach (KeyValuePair<string, string> entry in a_settings)
                {
                    xmlWriter.WriteStartElement("Setting");
                    xmlWriter.WriteAttributeString("Key", entry.Key);
                    if (entry.Value != null)
                    {
                        xmlWriter.WriteAttributeString("Value", entry.Value);
                    }
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
    }
}
