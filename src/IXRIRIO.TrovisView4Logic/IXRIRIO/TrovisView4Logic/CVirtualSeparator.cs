using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Class representing an new Virtual Separator
    /// proxy for a real separator
    /// </summary>
    public class CVirtualSeparator : CTV4Separator
    {
        /// <summary>
        /// dictonary for the name of the separator per language
        /// </summary>
        protected Dictionary<string, string> m_nameDict = new Dictionary<string, string>();
        /// <summary>
        /// Class for constructing an object of type <code>CVirtualSeparator</code>
        /// </summary>
        /// <param name="a_database">the database</param>
        /// <param name="a_strName">the name of the separator</param>
        public CVirtualSeparator(CBaseDatabase a_database, string a_strName) :
            base(a_database)
        {
            // A null name leaves the dictionary empty; name then returns null until a name is set.
            if (a_strName != null)
            {
                m_nameDict.Add(database.language, a_strName);
            }
            // Set after the base constructor, so it replaces the base class defaults; current
            // flags start equal to the defaults.
            m_defaultFlags = TSeparatorFlags.Visible;
            m_flags = m_defaultFlags;
        }

        /// <summary>
        /// the name of the sepeartor with all language spaces in a dictionary
        /// </summary>
        public Dictionary<string, string> languageDict
        {
            get { return m_nameDict; }
        }


        /// <summary>
        /// Gets the name of the separator in current databnase language
        /// </summary>
        public override string name
        {
            get { return currentLanguageName; }
        }


        /// <summary>
        /// Gets or Sets the name of the separator in current database language
        /// </summary>
        public override string currentLanguageName
        {
            // Lookup order: current language, then "eng", then any stored entry. For example
            // {"deu": "Heizung"} shown in "fra" gives "Heizung".
            get
            {
                if (m_nameDict.ContainsKey(database.language))
                {
                    return m_nameDict[database.language];
                }
                else if (m_nameDict.ContainsKey("eng"))
                {
                    return m_nameDict["eng"];
                }
                else
                {
                    // Dictionary order is not defined, so with several names and neither match,
                    // which one is returned is not fixed.
                    return m_nameDict.Values.FirstOrDefault();
                }
            }
            set
            {
                // Adds or replaces only the entry for the current language; other languages keep
                // their names.
                m_nameDict[database.language] = value;
                ((CTV4BaseDatabase)m_database).viewChangeManager?.signalChangedDatabase();
            }
        }

        /// <summary>
        /// Gets a value indicating if the name of the parameter is editable
        /// </summary>
        public override bool isNameEditable
        {
            get { return true; }
        }

    }

    /// <summary>
    /// Separator TreeNode to Create a new Virtual Separator
    /// </summary>
    internal class CVirtualSeparatorTreeNode : CTV4SeparatorTreeNode
    {
        /// <summary>
        /// the virtual separator
        /// </summary>
        private CVirtualSeparator m_newSeparator;

        /// <summary>
        /// Class for constructing an object of type <code>CVirtualSeparatorTreeNode</code>
        /// </summary>
        /// <param name="a_nID">the unique ID of the treenode</param>
        /// <param name="a_nParentID">the unique ID of the treenodes parent</param>
        /// <param name="a_nDirectoryID">the unique directory ID of the parent</param>
        /// <param name="a_database">the database</param>
        /// <param name="a_virtualSeparator">the new virtual separator</param>
        public CVirtualSeparatorTreeNode(int a_nID, int a_nParentID, int a_nDirectoryID,
            CBaseDatabase a_database, CVirtualSeparator a_virtualSeparator) :
            base(a_nID, a_nParentID, a_nDirectoryID, "0-", "0-", a_database.isVersion42OrNewer ? "0-" : "", "0-", new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", a_database, false), 0, a_database, null, null, null, null)
        {
            m_newSeparator = a_virtualSeparator;
            // Set after the base constructor, so it replaces the base class flags for this node.
            m_flags = TTreeItemFlags.Visible;
        }

        /// <summary>
        /// Gets the separator as interface
        /// </summary>
        public override IBaseSeparator treeItemSeparator
        {
            // Returns the separator passed in, which may be null if the caller passes none.
            get { return m_newSeparator; }
        }
    }
}
