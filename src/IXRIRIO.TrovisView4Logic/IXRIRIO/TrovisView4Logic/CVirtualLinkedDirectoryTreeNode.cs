using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

using IXRIRIO.TV4Interfaces;
using IXRIRIO.TV4Interfaces.TV4ParameterTreeNodeInterfaces;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// A virtual Linked Directory Treenode is a link to an real directory
    /// </summary>
    public class CVirtualLinkedDirectoryTreeNode : CTV4DirectoryTreeNode
    {
        /// <summary>
        /// Every state and permission query below is forwarded to this node, so the proxy always
        /// reports the same error, lock, visibility and write state as the real folder it mirrors.
        /// </summary>
        private CTV4DirectoryTreeNode m_linkedTreeNode;
        private CVirtualLinkedDirectory m_linkedDirectory;

        /// <summary>
        /// Held separately rather than read from the linked node, so the custom view can give the
        /// link a directory type different from the real folder's.
        /// </summary>
        private IDirectoryType m_directoryType;
        /// <summary>
        /// Class to construct an object of type <code>CVirtualLinkedDirectoryTreeNode</code>
        /// </summary>
        /// <param name="a_nID">the unique tree ID of the tree node</param>
        /// <param name="a_nParentID">the unique tree ID of the parent node</param>
        /// <param name="a_nVirDirID">the unique directory ID of the directory</param>
        /// <param name="a_linkedDirectoryTreeNode">The treenode to use as base</param>
        /// <param name="a_database">the database in which this tree node is registered</param>
        /// <param name="a_linkedDirectory">the linked directory for this node</param>
        internal CVirtualLinkedDirectoryTreeNode(int a_nID, int a_nParentID, int a_nVirDirID, CTV4DirectoryTreeNode a_linkedDirectoryTreeNode
            , CBaseDatabase a_database, CVirtualLinkedDirectory a_linkedDirectory, IDirectoryType a_directoryType) :
            base(a_nID, a_nParentID, a_nVirDirID, "0-", "0-",
            a_database.isVersion42OrNewer ? "0-" : "", "0-", null, 1, a_database, null, null, null, null)
        {
            // None of these fields is checked for null; a null linked node makes every forwarding
            // getter below throw on first use.
            m_linkedTreeNode = a_linkedDirectoryTreeNode;
            m_linkedDirectory = a_linkedDirectory;
            m_directoryType = a_directoryType;
        }

        /// <summary>
        /// Get the linked Treenode
        /// </summary>
        public CTV4DirectoryTreeNode linkedTreeNode { get { return m_linkedTreeNode; } }

        /// <summary>
        /// Returns the type passed in at construction, not the linked node's type.
        /// </summary>
        public override IDirectoryType directoryType { get { return m_directoryType; } }

        public override bool hasErrorMessage
        {
            get
            {
                return m_linkedTreeNode.hasErrorMessage;
            }
        }

        public override string help
        {
            get
            {
                return m_linkedTreeNode.help;
            }
        }
      
        public override bool isInvalid
        {
            get
            {
                return m_linkedTreeNode.isInvalid;
            }
        }

        public override bool isItemLocked
        {
            get { return m_linkedTreeNode.isItemLocked; }
        }

        public override bool isItemReadable
        {
            get
            {
                return m_linkedTreeNode.isItemReadable;
            }
        }

        public override bool isItemWriteable
        {
            get
            {
                return m_linkedTreeNode.isItemWriteable;
            }
        }

        /// <summary>
        /// Returns the view's own linked directory rather than the linked node's directory, so the
        /// proxy sits in the custom view's structure while its state comes from the real folder.
        /// </summary>
        public override IBaseDirectory treeItemDirectory
        {
            get { return m_linkedDirectory; }
        }

        public override bool isItemVisible
        {
            get
            {
                return m_linkedTreeNode.isItemVisible;
            }
        }
        
        public override bool isItemInvalidAndWriteable
        {
            get
            {
                return m_linkedTreeNode.isItemInvalidAndWriteable;
            }
        }

        public override bool isItemVisibleForChildren
        {
            get { return m_linkedTreeNode.isItemVisibleForChildren; }
        }

        /// <summary>
        /// Forwarding the real tree ID lets callers reach the original node, while the ID passed to
        /// the constructor only places the proxy in the view.
        /// </summary>
        public override int realTreeID
        {
            get
            {
                return m_linkedTreeNode.realTreeID;
            }
        }

    }

    /// <summary>
    /// class representing a linked virtual Parameter tree node.
    /// this tree node mostly holds all informations of the original tree node. it functions as a tree node proxy.
    /// </summary>
    public class CVirtualLinkedParameterTreeNode : CTV4ParameterTreeNode
    {
        #region private attributes
        /// <summary>
        /// The base constructor reads treeItemParameter.id from this node, so a null node throws
        /// while the proxy is being built, before this field is set.
        /// </summary>
        private CTV4ParameterTreeNode m_linkedTreeNode;
        #endregion
        /// <summary>
        /// constructor needed to generate a virtual tree node.
        /// </summary>
        /// <param name="a_nID">unique ID of Tree Node</param>
        /// <param name="a_nParentID">unique ID of the parent, must not be 0 or -1!</param>
        /// <param name="a_linkedTreeNode">the tree node to link.</param>
        /// <param name="a_database">the database in which the item resides</param>
        public CVirtualLinkedParameterTreeNode(int a_nID, int a_nParentID, CTV4ParameterTreeNode a_linkedTreeNode
            , CBaseDatabase a_database) :
            base(a_nID, a_nParentID, a_linkedTreeNode.treeItemParameter.id, "0-", "0-"
            , a_database.isVersion42OrNewer ? "0-" : "", "0-", null, 1, a_database, null, null, null, null)
        {
            m_linkedTreeNode = a_linkedTreeNode;
        }

        public CTV4ParameterTreeNode linkedTreeNode { get { return m_linkedTreeNode; } }

        public override bool hasErrorMessage
        {
            get
            {
                return m_linkedTreeNode.hasErrorMessage;
            }
        }

        public override string help
        {
            get
            {
                return m_linkedTreeNode.help;
            }
        }
        
        public override bool isInvalid
        {
            get
            {
                return m_linkedTreeNode.isInvalid;
            }
        }

        public override bool isItemLocked
        {
            get { return m_linkedTreeNode.isItemLocked; }
        }

        public override bool isItemReadable
        {
            get
            {
                return m_linkedTreeNode.isItemReadable;
            }
        }

        public override bool isItemWriteable
        {
            get
            {
                return m_linkedTreeNode.isItemWriteable;
            }
        }

        /// <summary>
        /// Returns the real parameter object, so value edits through the proxy act on the same
        /// parameter as the original node.
        /// </summary>
        public override IBaseParameter treeItemParameter
        {
            get
            {
                return m_linkedTreeNode.treeItemParameter;
            }
        }
        
        public override bool isItemVisible
        {
            get
            {
                return m_linkedTreeNode.isItemVisible;
            }
        }

        public override bool isItemInvalidAndWriteable
        {
            get
            {
                return m_linkedTreeNode.isItemInvalidAndWriteable;
            }
        }

        /// <summary>
        /// Forwarding the real tree ID lets callers reach the original node; the constructor's ID
        /// only places the proxy in the view.
        /// </summary>
        public override int realTreeID
        {
            get
            {
                return m_linkedTreeNode.realTreeID;
            }
        }

    }
}
