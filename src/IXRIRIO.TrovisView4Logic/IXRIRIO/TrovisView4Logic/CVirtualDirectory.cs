/*
 * Keeps a directory's display name per language in a dictionary and resolves it against the
 * database's current language. It falls back to the "eng" entry and then to any stored name.
 * Renaming stores the name for the current language and, when a view change manager exists,
 * signals that the database changed. Directories start out readable, writable and visible, and
 * they report their names as editable.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.TV4Controls;
    using IXRIRIO.TV4Interfaces;
    using IXRIRIO.CoreObjects;


    internal class CVirtualDirectory : CTV4Directory
    {
        /// <summary>
        /// Keys are language codes as given by database.language; "eng" is the fallback key.
        /// </summary>
        protected Dictionary<string, string> m_nameDict = new Dictionary<string, string>();

        public CVirtualDirectory(CBaseDatabase a_database, string a_strName) : base(a_database)
        {
            // A null name adds no entry; CVirtualLinkedDirectory passes null so its name comes
            // from the linked directory.
            if (a_strName != null)
            {
                this.m_nameDict.Add(this.database.language, a_strName);
            }
            this.m_defaultFlags = TDirectoryFlags.Visible | TDirectoryFlags.Read | TDirectoryFlags.Write;
            this.m_flags = this.m_defaultFlags;
        }

        public override string name
        {
            get
            {
                return this.currentLanguageName;
            }
        }

        public Dictionary<string, string> languageDict
        {
            get
            {
                // Returns the live dictionary, so changes made through it affect name lookups
                // directly and signal nothing.
                return m_nameDict;
            }
        }
        public override string currentLanguageName
        {
            get
            {
                if (this.m_nameDict.ContainsKey(this.database.language))
                {
                    return this.m_nameDict[this.database.language];
                }
                else if (this.m_nameDict.ContainsKey("eng"))
                {
                    return this.m_nameDict["eng"];
                }
                else
                {
                    // When neither the current language nor "eng" is stored, the first name in
                    // enumeration order is used.
                    var e = this.m_nameDict.Values.GetEnumerator();
                    e.MoveNext();
                    var first = e.Current;
                    e.Dispose();
                    return first;
                }
            }
            set
            {
                // Adds or replaces the entry for the current language only; other languages keep
                // their names.
                this.m_nameDict[this.database.language] = value;

                ((CTV4BaseDatabase)this.m_database).viewChangeManager?.signalChangedDatabase();
            }
        }

        public override bool isNameEditable
        {
            get
            {
                return true;
            }
        }
    }
}
