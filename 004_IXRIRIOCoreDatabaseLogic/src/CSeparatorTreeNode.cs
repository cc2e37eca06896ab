using System;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>	A node in the tree structure representing a separator. </summary>
    public class CSeparatorTreeNode : CBaseTreeNode
    {
        /// <summary>	Identifier for the separator. </summary>
        private int m_nSeparatorID;
 
        /// <summary>	Constructor. </summary>
        /// <param name="a_nID">			    Identifier for the tree node. </param>
        /// <param name="a_nParentID">		    Identifier for parent. </param>
        /// <param name="a_nSeparatorID">	    Identifier for separator. </param>
        /// <param name="a_strRead">		    The SQL statement read permission. </param>
        /// <param name="a_strWrite">		    The SQL statement write permission. </param>
        /// <param name="a_strLockedOrEdit">    The SQL statement locked or edit permission. </param>
        /// <param name="a_strVisible">		    The SQL statement visible state. </param>
        /// <param name="a_Help">			    The link resolver of the help link. </param>
        /// <param name="a_nChildCount">	    Number of children. </param>
        /// <param name="a_database">		    The database. </param>
        public CSeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID,
                        string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible,
                        CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database)
            : base(a_nID, a_nParentID,
                        a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible,
                        a_Help, 0, a_database,
                        null, null, null, null)
        {
            // The child count is always passed to the base as 0, whatever a_nChildCount is, so a
            // separator never holds children.
            m_nSeparatorID = a_nSeparatorID;
        }

        /// <summary>	Constructor. </summary>
        /// <param name="a_nID">				Identifier for the tree node. </param>
        /// <param name="a_nParentID">			Identifier for parent. </param>
        /// <param name="a_nSeparatorID">		Identifier for separator. </param>
        /// <param name="a_strRead">			The SQL statement read permission. </param>
        /// <param name="a_strWrite">			The SQL statement write permission. </param>
        /// <param name="a_strLockedOrEdit">	The SQL statement locked or edit permission. </param>
        /// <param name="a_strVisible">			The SQL statement visible state. </param>
        /// <param name="a_Help">				The Link resolver of the help link. </param>
        /// <param name="a_nChildCount">		Number of children. </param>
        /// <param name="a_database">			The database. </param>
        /// <param name="a_isItemReadablePermissionCallback">	Callback for is item readable permission. </param>
        /// <param name="a_isItemWriteablePermissionCallback">	Callback for is item writeable permission. </param>
        /// <param name="a_isItemEditablePermissionCallback">	Callback for is item editable permission. </param>
        /// <param name="a_isItemVisiblePermissionCallback">	Callback for is item visible permission. </param>
        public CSeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID,
                        string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible,
                        CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database,
                        TTreePermissionDelegate a_isItemReadablePermissionCallback,
                        TTreePermissionDelegate a_isItemWriteablePermissionCallback,
                        TTreePermissionDelegate a_isItemEditablePermissionCallback,
                        TTreePermissionDelegate a_isItemVisiblePermissionCallback)
            : base(a_nID, a_nParentID,
                        a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible,
                        a_Help, 0, a_database,
                        a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, 
                        a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
            // This overload likewise forces the child count to 0 and passes the permission
            // callbacks through.
            m_nSeparatorID = a_nSeparatorID;
        }

        /// <summary>	Gets the type of the tree item. </summary>
        /// <value>	The type of the tree item. </value>
        public override TTreeItemTypes treeItemType { get { return TTreeItemTypes.Separator; } }

        /// <summary>	Gets the tree item parameter. </summary>
        /// <value>	The tree item parameter. </value>
        public override IBaseParameter treeItemParameter { get { throw new InvalidOperationException(); } }

        /// <summary>	Gets the tree item directory. </summary>
        /// <value>	The tree item directory. </value>
        public override IBaseDirectory treeItemDirectory { get { throw new InvalidOperationException(); } }

        /// <summary>	Gets the tree item separator. </summary>
        /// <value>	The tree item separator. </value>
        public override IBaseSeparator treeItemSeparator { get { return m_database.separatorTable.separators[m_nSeparatorID]; } }

        /// <summary>	Gets a value indicating whether the linked item is visible. </summary>
        /// <value>	true if linked item is visible, false if not. </value>
        protected override bool isLinktedItemVisible { get { return m_database.separatorTable.separators[m_nSeparatorID].visibleFlag; } }
 
        /// <summary>	Gets a value indicating whether the linked item is readable. </summary>
        /// <value>	true if linked item is readable, false if not. </value>
        protected override bool isLinktedItemReadable { get { return false; } }

        /// <summary>	Gets a value indicating whether the linked item is writeable. </summary>
        /// <value>	true if linked item is writeable, false if not. </value>
        protected override bool isLinktedItemWriteable { get { return false; } }

        /// <summary>	Gets a value indicating whether the linked item is locked. </summary>
        /// <value>	true if linked item is locked, false if not. </value>
        protected override bool isLinkedItemLocked { get { return false; } }

        /// <summary>	Gets a value indicating whether the separator is invalid. </summary>
        /// <value>
        /// 	always false.
        /// </value>
        public override bool isInvalid { get { return false; } }

        /// <summary>	Gets a value indicating whether the separator has an error message. </summary>
        /// <value>
        /// 	always false.
        /// </value>
        public override bool  hasErrorMessage { get { return false; } }
    }
}
