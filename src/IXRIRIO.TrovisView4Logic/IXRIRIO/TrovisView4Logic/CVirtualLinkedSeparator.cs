using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.LanguageResourceManager;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Class for a virtual linked Separator
    /// A virtual linked Separator is a Link to existing Separator with all functionality of this Separator
    /// </summary>
    internal class CVirtualLinkedSeparator : CVirtualSeparator
    {
        /// <summary>
        /// the linked separator
        /// </summary>
        private CTV4Separator m_linkedSeparator;

        /// <summary>
        /// Class for constructing an object of type <code>CVirtualLinkedSeparator</code>
        /// </summary>
        /// <param name="a_database">the database</param>
        /// <param name="a_linkedSeparator">the linked separator</param>
        public CVirtualLinkedSeparator(CBaseDatabase a_database, CTV4Separator a_linkedSeparator) :
            base( a_database, null)
        {
            m_linkedSeparator = a_linkedSeparator;
        }

        /// <summary>
        /// Get the name of the linked separator with current database language
        /// </summary>
        public override string currentLanguageName
        {
            get
            {
                // A name stored for the current language overrides the linked separator's name;
                // otherwise the linked name is shown, with no English fallback as in the base
                // class.
                if (m_nameDict.ContainsKey(database.language))
                {
                    return m_nameDict[database.language];
                }
                else
                {
                    return m_linkedSeparator.name;
                }
            }

            set
            {
                // The setter stores only a local override in the base dictionary and signals a
                // change; the linked separator's own name is never changed.
                base.currentLanguageName = value;
            }
        }
        

        /// <summary>
        /// Gets and sets the visible Flag of the linked Separator
        /// </summary>
        public override bool visibleFlag
        {
            get
            {
                return m_linkedSeparator.visibleFlag;
            }

            set
            {
                // Writes straight through to the shared separator, so the change shows in every
                // view that uses that separator.
                m_linkedSeparator.visibleFlag = value;
            }
        }

        /// <summary>
        /// get and sets the flags of the linked separator
        /// </summary>
        public override TSeparatorFlags separatorFlags
        {
            get
            {
                return m_linkedSeparator.separatorFlags;
            }

            set
            {
                // Writes straight through to the shared separator, so every view using it sees the
                // new flags.
                m_linkedSeparator.separatorFlags = value;
            }
        }


    }

    /// <summary>
    /// A separator treenode to a virtual separator
    /// </summary>
    public class CVirtualLinkedSeparatorTreeNode : CTV4SeparatorTreeNode
    {
        private CTV4SeparatorTreeNode m_linkedTreeNode;

        /// <summary>
        /// Kept apart from the linked node, so the separator item can carry per-view names while
        /// help, visibility and tree ID come from the linked node.
        /// </summary>
        private CVirtualLinkedSeparator m_linkedSeparator;

   
        /// <summary>
        /// Class for constructing an object of type <code>CVirtualLinkedSeparatorTreeNode</code>
        /// </summary>
        /// <param name="a_nID">the Tree Node ID</param>
        /// <param name="a_nParentID">the Node Parent ID</param>
        /// <param name="a_nVirDirID">the directory ID</param>
        /// <param name="a_linkedSeparatorTreeNode">the linked separator treenode</param>
        /// <param name="a_Database">the database</param>
        /// <param name="a_linkedSeparator">the linked separator</param>
        internal CVirtualLinkedSeparatorTreeNode(int a_nID, int a_nParentID, int a_nVirDirID, CTV4SeparatorTreeNode a_linkedSeparatorTreeNode, IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_Database, CVirtualLinkedSeparator a_linkedSeparator) :
            base(a_nID, a_nParentID, a_nVirDirID, "0-", "0-", a_Database.isVersion42OrNewer ? "0-" : "", "0-", null, 1, a_Database,null,null,null,null)
        {
            m_linkedTreeNode = a_linkedSeparatorTreeNode;
            m_linkedSeparator = a_linkedSeparator;
        }
        /// <summary>
        /// the linked treenode
        /// </summary>
        public CTV4SeparatorTreeNode linkedTreeNode
        {
            get
            {
                return m_linkedTreeNode;
            }
        }



        /// <summary>
        /// Only help, visibility and the real tree ID are forwarded; every other member keeps the
        /// base class behaviour of this node.
        /// </summary>
        public override string help
        {
            get
            {
                return m_linkedTreeNode.help;
            }
        }

        public override IBaseSeparator treeItemSeparator
        {
            get { return m_linkedSeparator; }
        }

        public override bool isItemVisible        
        {
            get
            {
                return m_linkedTreeNode.isItemVisible;
            }
        }

        public override int realTreeID
        {
            get
            {
                return m_linkedTreeNode.realTreeID;
            }
        }

    }
}
