using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.BaseResourceManager
{
    /// <summary>
    /// The texts of a program part in several languages. A language file is a TurboDataSet XML file whose table
    /// <c>_LANGUAGE</c> has a column <c>ID</c> and one column per language, named by its three-letter ISO name
    /// (<c>deu</c>, <c>eng</c>, ...). <see cref="getString(string)"/> gives the text of an id in the current language;
    /// <see cref="translateObject"/> replaces ids in the texts of a control tree.
    /// </summary>
    public class CBaseLanguageResourceManager
    {
        public const string LANGUAGE_TABLE_NAME = "_LANGUAGE";
        public const string ID_COLUMN_NAME = "ID";
        public const string DEFAULT_LANGUAGE = "eng";

        /// <summary>Column of the language files (052) that tells where a term comes from; it holds no texts.</summary>
        const string SOURCE_COLUMN_NAME = "Source";

        static readonly List<string> m_languagePaths = new List<string>();

        /// <summary>Names of properties that hold the children of a control (WPF and WinForms).</summary>
        static readonly string[] CHILD_PROPERTY_NAMES = { "Content", "Child", "Children", "Items", "Controls", "Header", "ToolTip", "ContextMenu", "ContextMenuStrip", "DropDownItems", "Columns", "Inlines", "Blocks" };

        readonly object m_lock = new object();
        Dictionary<string, Dictionary<string, string>> m_textsByLanguage = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        string m_strCurrentLanguage;

        /// <summary>The ids a translated object property held before its first translation (so it can be translated again).</summary>
        readonly ConditionalWeakTable<object, Dictionary<string, string>> m_translatedKeys = new ConditionalWeakTable<object, Dictionary<string, string>>();

        /// <summary>Raised after the current language has changed.</summary>
        public event EventHandler languageChangedEvent;

        public CBaseLanguageResourceManager()
        {
        }

        /// <summary>Loads a language file (a bare file name is searched in the language paths and beside the program).</summary>
        public CBaseLanguageResourceManager(string a_strXMLFile)
        {
            loadFromXMLFile(a_strXMLFile);
        }

        /// <summary>Takes the texts of a language table.</summary>
        public CBaseLanguageResourceManager(CTurboDataTable a_languageTable)
        {
            loadFromTable(a_languageTable);
        }

        /// <summary>A further folder in which language files are searched.</summary>
        public static void addLanguagePath(string a_strPath)
        {
            lock (m_languagePaths)
            {
                if (!m_languagePaths.Contains(a_strPath))
                    m_languagePaths.Add(a_strPath);
            }
        }

        /// <summary>The three-letter ISO name of the current language.</summary>
        public string currentLanguage
        {
            get { return getLanguage(); }
        }

        public string getLanguage()
        {
            lock (m_lock)
            {
                if (m_strCurrentLanguage == null)
                    m_strCurrentLanguage = getDefaultLanguage();
                return m_strCurrentLanguage;
            }
        }

        /// <summary>Switches the language; <see cref="languageChangedEvent"/> is raised when it changes.</summary>
        public void setLanguage(string a_strLanguage)
        {
            if (string.IsNullOrEmpty(a_strLanguage))
                throw new ArgumentNullException("a_strLanguage", "The language name may not be null or empty!");

            string strLanguage = a_strLanguage.ToLowerInvariant();
            lock (m_lock)
            {
                if (strLanguage == m_strCurrentLanguage)
                    return;
                m_strCurrentLanguage = strLanguage;
            }
            languageChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Loads (replaces) the texts from a language file.</summary>
        public void loadFromXMLFile(string a_strXMLFile)
        {
            CTurboDataSet dataSet = CTurboDataSet.createFromFile(findLanguageFile(a_strXMLFile));
            CTurboDataTable table = dataSet.getTable(LANGUAGE_TABLE_NAME);
            if (table == null && dataSet.getTableCount() > 0)
                table = dataSet.getTable(0);
            if (table == null)
                throw new FileLoadException("The language file '" + a_strXMLFile + "' holds no language table!");
            loadFromTable(table);
        }

        /// <summary>The text of an id in the current language. An id the table does not hold is returned unchanged.</summary>
        public string getString(string a_strID)
        {
            return getString(a_strID, getLanguage());
        }

        /// <summary>
        /// The text of an id in the given language; if the text is missing in that language, the English one (else the
        /// first one there is). An id the table does not hold is returned unchanged.
        /// </summary>
        public string getString(string a_strID, string a_strLanguage)
        {
            string strText;
            if (a_strID != null && tryGetString(a_strID, a_strLanguage, out strText))
                return strText;
            return a_strID;
        }

        /// <summary>
        /// Replaces the ids in the texts (Text, Content, Header, Title, ToolTip, ... — every public string property)
        /// of an object and of the objects it contains (Content, Children, Items, Controls, ...) by their texts in the
        /// current language. Each translated property remembers its id, so a later call after a language switch
        /// translates it again.
        /// </summary>
        public void translateObject(object a_object)
        {
            translateObject(a_object, new HashSet<object>(CReferenceComparer.instance));
        }

        #region Internals

        void translateObject(object a_object, HashSet<object> a_visited)
        {
            if (a_object == null || a_object is string || a_object.GetType().IsValueType || !a_visited.Add(a_object))
                return;

            if (a_object is IEnumerable && !(a_object is IDictionary))
            {
                try
                {
                    foreach (object item in ((IEnumerable)a_object).Cast<object>().ToList())
                        translateObject(item, a_visited);
                }
                catch
                {
                }
            }

            Dictionary<string, string> keys = m_translatedKeys.GetOrCreateValue(a_object);
            foreach (PropertyInfo property in a_object.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Name identifies a control; it is no text.
                if (property.GetIndexParameters().Length > 0 || !property.CanRead || property.Name == "Name")
                    continue;

                bool bIsChild = CHILD_PROPERTY_NAMES.Contains(property.Name);
                if (property.PropertyType != typeof(string) && !(property.PropertyType == typeof(object) && property.CanWrite) && !bIsChild)
                    continue;

                object value;
                try
                {
                    value = property.GetValue(a_object, null);
                }
                catch
                {
                    continue;
                }

                string strValue = value as string;
                if (strValue != null)
                {
                    if (!property.CanWrite)
                        continue;
                    string strKey;
                    if (!keys.TryGetValue(property.Name, out strKey))
                    {
                        if (!containsID(strValue))
                            continue;
                        strKey = strValue;
                        keys[property.Name] = strKey;
                    }
                    try
                    {
                        property.SetValue(a_object, getString(strKey), null);
                    }
                    catch
                    {
                    }
                }
                else if (bIsChild)
                {
                    translateObject(value, a_visited);
                }
            }
        }

        void loadFromTable(CTurboDataTable a_table)
        {
            int nIDColumn = a_table.indexOfColumn(ID_COLUMN_NAME);
            if (nIDColumn < 0)
                nIDColumn = 0;

            Dictionary<string, Dictionary<string, string>> textsByLanguage = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            for (int nColumn = 0; nColumn < a_table.columnCount; nColumn++)
            {
                if (nColumn == nIDColumn || a_table.getColumnName(nColumn) == SOURCE_COLUMN_NAME)
                    continue;
                Dictionary<string, string> texts = new Dictionary<string, string>();
                for (int nRow = 0; nRow < a_table.rowCount; nRow++)
                {
                    string strID = a_table.getItem(nIDColumn, nRow);
                    // The first row of an id counts.
                    if (!texts.ContainsKey(strID))
                        texts.Add(strID, a_table.getItem(nColumn, nRow));
                }
                textsByLanguage[a_table.getColumnName(nColumn)] = texts;
            }

            lock (m_lock)
                m_textsByLanguage = textsByLanguage;
        }

        bool containsID(string a_strID)
        {
            lock (m_lock)
                return m_textsByLanguage.Values.Any(texts => texts.ContainsKey(a_strID));
        }

        bool tryGetString(string a_strID, string a_strLanguage, out string a_strText)
        {
            lock (m_lock)
            {
                a_strText = null;
                Dictionary<string, string> texts;
                if (a_strLanguage != null && m_textsByLanguage.TryGetValue(a_strLanguage, out texts) && texts.TryGetValue(a_strID, out a_strText) && a_strText != "")
                    return true;
                if (m_textsByLanguage.TryGetValue(DEFAULT_LANGUAGE, out texts) && texts.TryGetValue(a_strID, out a_strText) && a_strText != "")
                    return true;
                foreach (Dictionary<string, string> otherTexts in m_textsByLanguage.Values)
                {
                    if (otherTexts.TryGetValue(a_strID, out a_strText))
                        return true;
                }
                return false;
            }
        }

        /// <summary>The language of the user interface if the table has it, else English.</summary>
        string getDefaultLanguage()
        {
            string strUILanguage = CultureInfo.CurrentUICulture.ThreeLetterISOLanguageName;
            if (m_textsByLanguage.ContainsKey(strUILanguage))
                return strUILanguage.ToLowerInvariant();
            return DEFAULT_LANGUAGE;
        }

        static string findLanguageFile(string a_strFile)
        {
            if (Path.IsPathRooted(a_strFile) || File.Exists(a_strFile))
                return a_strFile;

            List<string> directories;
            lock (m_languagePaths)
                directories = new List<string>(m_languagePaths);
            directories.Add(AppDomain.CurrentDomain.BaseDirectory);
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly != null)
                directories.Add(Path.GetDirectoryName(entryAssembly.Location));
            directories.Add(Path.GetDirectoryName(typeof(CBaseLanguageResourceManager).Assembly.Location));

            foreach (string strDirectory in directories)
            {
                if (string.IsNullOrEmpty(strDirectory))
                    continue;
                string strPath = Path.Combine(strDirectory, a_strFile);
                if (File.Exists(strPath))
                    return strPath;
            }

            // Not found: the data set provider gets the name as it is (and reports the missing file).
            return a_strFile;
        }

        sealed class CReferenceComparer : IEqualityComparer<object>
        {
            public static readonly CReferenceComparer instance = new CReferenceComparer();

            public new bool Equals(object a_x, object a_y)
            {
                return ReferenceEquals(a_x, a_y);
            }

            public int GetHashCode(object a_obj)
            {
                return RuntimeHelpers.GetHashCode(a_obj);
            }
        }

        #endregion
    }
}
