using System;
using System.Collections.Generic;
using System.ComponentModel;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>	A node in the tree structure representing a directory. </summary>
    public class CDirectoryTreeNode : CBaseTreeNode, IBaseDirectoryTreeNode
    {
        /// <summary>	Identifier for the directory. </summary>
        int m_nDirectoryID;
        /// <summary>	Total number of invalid elements in the subtree. </summary>
        int m_nInvalidCount = 0;
        /// <summary>	Total number of error messages in the subtree. </summary>
        int m_nErrorCount = 0;

        /// <summary>	Constructor. </summary>
        /// <param name="a_nID">			    Identifier for the tree node. </param>
        /// <param name="a_nParentID">		    Identifier for parent. </param>
        /// <param name="a_nDirectoryID">	    Identifier for the directory. </param>
        /// <param name="a_strRead">		    The SQL statement read permission. </param>
        /// <param name="a_strWrite">		    The SQL statement write permission. </param>
        /// <param name="a_strLockedOrEdit">    The SQL statement locked or edit permission. </param>
        /// <param name="a_strVisible">		    The SQL statement visible state. </param>
        /// <param name="a_Help">			    The link resolver of the help link. </param>
        /// <param name="a_nChildCount">	    Number of children. </param>
        /// <param name="a_database">		    The database. </param>
        public CDirectoryTreeNode(int a_nID, int a_nParentID, int a_nDirectoryID,
                        string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible,
                        CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database)
            : base(a_nID, a_nParentID,
                        a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible,
                        a_Help, a_nChildCount, a_database,
                        null, null, null, null)
        {
            // Every other directory property looks the directory up by this ID in the database's
            // directory table, so it has to match a key there or those getters will fail.
            m_nDirectoryID = a_nDirectoryID;
        }

        // Constructor. 
        /// <param name="a_nID">			    Identifier for the tree node. </param>
        /// <param name="a_nParentID">		    Identifier for parent. </param>
        /// <param name="a_nDirectoryID">	    Identifier for the directory. </param>
        /// <param name="a_strRead">		    The SQL statement read permission. </param>
        /// <param name="a_strWrite">		    The SQL statement write permission. </param>
        /// <param name="a_strLockedOrEdit">    The SQL statement locked or edit permission. </param>
        /// <param name="a_strVisible">		    The SQL statement visible state. </param>
        /// <param name="a_Help">			    The link resolver of the help link. </param>
        /// <param name="a_nChildCount">	    Number of children. </param>
        /// <param name="a_database">		    The database. </param>
        /// <param name="a_isItemReadablePermissionCallback">	    Callback for is item readable permission. </param>
        /// <param name="a_isItemWriteablePermissionCallback">	    Callback for is item writeable permission. </param>
        /// <param name="a_isItemEditablePermissionCallback">	    Callback for is item editable permission. </param>
        /// <param name="a_isItemVisiblePermissionCallback">	    Callback for is item visible permission. </param>
        public CDirectoryTreeNode(int a_nID, int a_nParentID, int a_nDirectoryID,
                        string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible,
                        CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database,
                        TTreePermissionDelegate a_isItemReadablePermissionCallback,
                        TTreePermissionDelegate a_isItemWriteablePermissionCallback,
                        TTreePermissionDelegate a_isItemEditablePermissionCallback,
                        TTreePermissionDelegate a_isItemVisiblePermissionCallback)
            : base(a_nID, a_nParentID,
                        a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible,
                        a_Help, a_nChildCount, a_database,
                        a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, 
                        a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
            // This overload differs only in passing the four permission callbacks to the base; the
            // directory ID rule is the same.
            m_nDirectoryID = a_nDirectoryID;
        }

        /// <summary>	Gets the type of the tree item. </summary>
        /// <value>	The type of the tree item. </value>
        public override TTreeItemTypes treeItemType { get { return TTreeItemTypes.Directory; } }

        /// <summary>	Gets the tree item parameter. </summary>
        /// <value>	The tree item parameter. </value>
        public override IBaseParameter treeItemParameter { get { return null; } }

        /// <summary>	Gets the tree item directory. </summary>
        /// <value>	The tree item directory. </value>
        public override IBaseDirectory treeItemDirectory { get { return m_database.directoryTable.directories[m_nDirectoryID]; } }

        /// <summary>	Gets the tree item separator. </summary>
        /// <value>	The tree item separator. </value>
        public override IBaseSeparator treeItemSeparator { get { return null; } }

        /// <summary>	Gets a value indicating whether the linked item is visible. </summary>
        /// <value>	true if linked item is visible, false if not. </value>
        protected override bool isLinktedItemVisible { get { return m_database.directoryTable.directories[m_nDirectoryID].visibleFlag; } }

        /// <summary>	Gets a value indicating whether the linked item is readable. </summary>
        /// <value>	true if linked item is readable, false if not. </value>
        protected override bool isLinktedItemReadable
        {
            get
            {// in versions 4.2 and newer, the read/write flags are ignored  
                // On 4.2 or newer, readability rests only on the base node's own checks and the
                // directory's read flag is never consulted.
                if (m_database.isVersion42OrNewer)
                    return true;
                else
                    return m_database.directoryTable.directories[m_nDirectoryID].readFlag;
            }
        }

        /// <summary>	Gets a value indicating whether the linked item is writeable. </summary>
        /// <value>	true if linked item is writeable, false if not. </value>
        protected override bool isLinktedItemWriteable
        {
            get
            {// in versions 4.2 and newer, the read/write flags are ignored  
                // The write flag is skipped on 4.2 or newer for the same reason as the read flag,
                // so writeability rests on the base node only.
                if (m_database.isVersion42OrNewer)
                    return true;
                else
                    return m_database.directoryTable.directories[m_nDirectoryID].writeFlag;
            }
        }

        /// <summary>	Gets a value indicating whether the linked item is locked. </summary>
        /// <value>	true if linked item is locked, false if not. </value>
        protected override bool isLinkedItemLocked { get { return m_database.directoryTable.directories[m_nDirectoryID].lockedFlag; } }

        /// <summary>	Gets a value indicating whether the subtree contains invalid elements. </summary>
        /// <value>
        /// 	true if invalid count  is greater than zero, false if not.
        /// </value>
        public override bool isInvalid
        {
            get
            {
                // The count is kept by addInvalid/removeInvalid calls coming up from children, so
                // it is only as correct as those calls are balanced. rebuildInvalidCounter sets it
                // again from scratch.
                if (m_nInvalidCount == 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>	Gets a value indicating whether the subtree contains elements with error messages. </summary>
        /// <value>
        /// 	true if has error message, false if not.
        /// </value>
        public override bool hasErrorMessage
        {
            // The two early exits are cheap. The walk after them checks each descendant's own
            // visibility and message, so a nonzero count alone does not make this true.
            get
            {
                // if the directory is not visible, we don't need to search, we already know the answer is false
                if (!isItemVisible)
                    return false;
                
                // if the error count for this directory is zero, we don't need to search, we already know the answer is false
                if (m_nErrorCount == 0)
                    return false;

                // find iff any contained item has an error message
                foreach (IBaseTreeNode iNode in getAllTreeNodesInDirectory(true))
                {
                    // Because the enumeration is recursive, this sees parameters nested at any
                    // depth, and nested directories answer through this same getter.
                    if (iNode.hasErrorMessage)
                        return true;
                }
                return false;
            }
        }

        /// <summary>	Removes the invalid state. </summary>
        public void removeInvalid()
        {
            // Each call walks to the root and adjusts every ancestor, so one child change moves
            // all enclosing counts together. Nothing here stops the count from going below zero,
            // so every remove must follow a matching add.
            m_nInvalidCount--;
            // The cast assumes every parent is a directory node; any other parent type throws
            // InvalidCastException.
            if (parentTreeNode != null)
                ((IBaseDirectoryTreeNode)parentTreeNode).removeInvalid();
        }

        /// <summary>	Adds an invalid state. </summary>
        public void addInvalid()
        {
            // Propagation runs upward only, so a directory's count is the sum over its whole
            // subtree. For example, two invalid parameters in a grandchild directory add 2 at
            // every level up to the root.
            m_nInvalidCount++;
            if (parentTreeNode != null)
                ((IBaseDirectoryTreeNode)parentTreeNode).addInvalid();
        }

        /// <summary>	Removes an error message. </summary>
        public void removeErrorMessage()
        {
            // This follows the same rules as removeInvalid: it must be paired with an earlier
            // addErrorMessage, and every ancestor is decremented as well.
            m_nErrorCount--;
            if (parentTreeNode != null)
                ((IBaseDirectoryTreeNode)parentTreeNode).removeErrorMessage();
        }

        /// <summary>	Adds an error message. </summary>
        public void addErrorMessage()
        {
            // Each ancestor counts error messages across its whole subtree; hasErrorMessage uses a
            // zero count to skip the walk.
            m_nErrorCount++;
            if (parentTreeNode != null)
                ((IBaseDirectoryTreeNode)parentTreeNode).addErrorMessage();
        }

        /// <summary>	Recursively counts the number of contained invalid elements. </summary>
        public void rebuildInvalidCounter()
        {
            // The reset must come first, because the loop only adds. Only this node's field is
            // replaced, so ancestors are not updated here and should be rebuilt from the root.
            m_nInvalidCount = 0;
            foreach (CBaseTreeNode iNode in childNodes)
            {
                // A child directory is rebuilt before its total is read, so the sum picks up fresh
                // values from the bottom up.
                if (iNode.treeItemType == TTreeItemTypes.Directory)
                {
                    ((CDirectoryTreeNode)iNode).rebuildInvalidCounter();
                    // A child directory adds only its subtree total and is never counted as
                    // invalid in its own right.
                    m_nInvalidCount += ((CDirectoryTreeNode)iNode).m_nInvalidCount;
                }

                // Only parameter nodes are counted. Separators are skipped before
                // treeItemParameter is touched, which would throw for them.
                if (iNode.treeItemType == TTreeItemTypes.Parameter &&
                    iNode.treeItemParameter.invalidFlag == true)
                {
                    m_nInvalidCount++;
                }
            }
        }

        /// <summary>	Recursively counts the number of contained items with an error message. </summary>
        public void rebuildErrorMessageCounter()
        {
            // As with the invalid counter, the reset comes first and only this node and its
            // descendants are recomputed.
            m_nErrorCount = 0;
            foreach (CBaseTreeNode iNode in childNodes)
            {
                if (iNode.treeItemType == TTreeItemTypes.Directory)
                {
                    ((CDirectoryTreeNode)iNode).rebuildErrorMessageCounter();
                    m_nErrorCount += ((CDirectoryTreeNode)iNode).m_nErrorCount;
                }

                // A null message and an empty message both count as no error, matching
                // string.IsNullOrEmpty in the parameter node. Visibility is not checked here; it
                // is checked only in hasErrorMessage.
                if (iNode.treeItemType == TTreeItemTypes.Parameter &&
                    iNode.treeItemParameter.errorMessage != null && iNode.treeItemParameter.errorMessage != "")
                {
                    m_nErrorCount++;
                }
            }
        }

        /// <summary>	Gets all contained items. </summary>
        /// <param name="a_bRekursivOnDirectories">	true to rekursiv on directories. </param>
        /// <returns>	all tree nodes in directory. </returns>
        public IList<IBaseTreeNode> getAllTreeNodesInDirectory(bool a_bRekursivOnDirectories)
        {
            // The capacity is only the direct child count, so the list grows when the walk is
            // recursive.
            List<IBaseTreeNode> allChildNodes = new List<IBaseTreeNode>(childNodes.Count);
            foreach (IBaseTreeNode node in childNodes)
            {
                // skip directories when we don't iterate recursivly over directories
                if (!a_bRekursivOnDirectories && node.treeItemType != TTreeItemTypes.Parameter)
                    allChildNodes.Add(node);
                else // add the node (and if it is a directory all child nodes)
                    addNodeAndChildNodes(allChildNodes, node, a_bRekursivOnDirectories); 
            }
            // Children come before grandchildren only within each branch: this is a depth-first
            // pre-order, with every node placed before its own children.
            return allChildNodes;
        }

        /// <summary>	Gets the identifier for the directory. </summary>
        /// <value>	the identifier for the directory. </value>
        [ EditorBrowsable(EditorBrowsableState.Never)] // this is plugin data
        public int directoryID { get { return m_nDirectoryID; } }

        #region private functions

        /// <summary>	Add the node to the collection and adds all child nodes to the collection when node is a directory.  </summary>
        /// <param name="a_allNodes">			   	The all nodes collection to add to. </param>
        /// <param name="a_node">				   	The node to add. </param>
        /// <param name="a_bRekursivOnDirectories">	Adding the child nodes? </param>
        private static void addNodeAndChildNodes(List<IBaseTreeNode> a_allNodes, IBaseTreeNode a_node, bool a_bRekursivOnDirectories)
        {
            // The node is added before its children, which gives the pre-order returned by
            // getAllTreeNodesInDirectory.
            a_allNodes.Add(a_node);
            foreach (IBaseTreeNode iNode in a_node.childNodes)
            {
                // skip directories when  we don't iterate recursivly over directories                
                if (a_bRekursivOnDirectories || iNode.treeItemType == TTreeItemTypes.Parameter)
                    addNodeAndChildNodes(a_allNodes, iNode, a_bRekursivOnDirectories);
            }
        }

        #endregion
    }
}
