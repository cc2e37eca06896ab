using System;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>	A node in the tree structure representing a parameter. </summary>
    public class CParameterTreeNode : CBaseTreeNode
    {
        /// <summary>	Identifier for the parameter. </summary>
        private int m_nParameterID;

        /// <summary>	Constructor. </summary>
        /// <param name="a_nID">				Identifier for the tree node . </param>
        /// <param name="a_nParentID">			Identifier for parent. </param>
        /// <param name="a_nParameterID">		Identifier for parameter. </param>
        /// <param name="a_strRead">			The SQL statement read permission. </param>
        /// <param name="a_strWrite">			The SQL statement write permission. </param>
        /// <param name="a_strEditOrLocked">	The SQL statement locked or edit permission. </param>
        /// <param name="a_strVisible">			The SQL statement visible state. </param>
        /// <param name="a_Help">				The Link resolver of the help link. </param>
        /// <param name="a_nChildCount">		Number of children. </param>
        /// <param name="a_database">			The database. </param>
        public CParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID,
                        string a_strRead, string a_strWrite, string a_strEditOrLocked, string a_strVisible,
                        CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database)
            : base(a_nID, a_nParentID,
                        a_strRead, a_strWrite, a_strEditOrLocked, a_strVisible,
                        a_Help, a_nChildCount, a_database,
                        null, null, null, null)
        {
            // Every parameter getter looks up this ID in the current parameter table, so a switch
            // of tables changes what this node reports.
            m_nParameterID = a_nParameterID;
        }

        /// <summary>	Constructor. </summary>
        /// <param name="a_nID">				Identifier for the tree node . </param>
        /// <param name="a_nParentID">			Identifier for parent. </param>
        /// <param name="a_nParameterID">		Identifier for parameter. </param>
        /// <param name="a_strRead">			The SQL statement read permission. </param>
        /// <param name="a_strWrite">			The SQL statement write permission. </param>
        /// <param name="a_strEditOrLocked">	The SQL statement locked or edit permission. </param>
        /// <param name="a_strVisible">			The SQL statement visible state. </param>
        /// <param name="a_Help">				The Link resolver of the help link. </param>
        /// <param name="a_nChildCount">		Number of children. </param>
        /// <param name="a_database">			The database. </param>
        /// <param name="a_isItemReadablePermissionCallback">	Callback for is item readable permission. </param>
        /// <param name="a_isItemWriteablePermissionCallback">	Callback for is item writeable permission. </param>
        /// <param name="a_isItemEditablePermissionCallback">	Callback for is item editable permission. </param>
        /// <param name="a_isItemVisiblePermissionCallback">	Callback for is item visible permission. </param>
        public CParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID,
                        string a_strRead, string a_strWrite, string a_strEditOrLocked, string a_strVisible,
                        CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database,
                        TTreePermissionDelegate a_isItemReadablePermissionCallback,
                        TTreePermissionDelegate a_isItemWriteablePermissionCallback,
                        TTreePermissionDelegate a_isItemEditablePermissionCallback,
                        TTreePermissionDelegate a_isItemVisiblePermissionCallback)
            : base(a_nID, a_nParentID,
                        a_strRead, a_strWrite, a_strEditOrLocked, a_strVisible,
                        a_Help, a_nChildCount, a_database,
                        a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, 
                        a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
            // This overload only adds the permission callbacks; the parameter ID rule is the same.
            m_nParameterID = a_nParameterID;
        }
 
        /// <summary>	Gets the type of the tree item. </summary>
        /// <value>	The type of the tree item. </value>
        public override TTreeItemTypes treeItemType { get { return TTreeItemTypes.Parameter; } }

        /// <summary>	Gets the tree item parameter. </summary>
        /// <value>	The tree item parameter. </value>
        public override IBaseParameter treeItemParameter { get { return m_database.currentParameterTable.parameters[m_nParameterID]; } }

        /// <summary>	Gets the tree item directory. </summary>
        /// <value>	The tree item directory. </value>
        public override IBaseDirectory treeItemDirectory { get { throw new InvalidOperationException(); } }

        /// <summary>	Gets the tree item separator. </summary>
        /// <value>	The tree item separator. </value>
        public override IBaseSeparator treeItemSeparator { get { throw new InvalidOperationException(); } }

        /// <summary>	Gets a value indicating whether the linked item is visible. </summary>
        /// <value>	true if linked item is visible, false if not. </value>
        protected override bool isLinktedItemVisible { get { return treeItemParameter.visibleFlag; } }

        /// <summary>	Gets a value indicating whether the linked item is readable. </summary>
        /// <value>	true if linked item is readable, false if not. </value>
        protected override bool isLinktedItemReadable { get { return treeItemParameter.readFlag && treeItemParameter.hasCommunicationEntries; } }

        /// <summary>	Gets a value indicating whether the linked item is writeable. </summary>
        /// <value>	true if linked item is writeable, false if not. </value>
        protected override bool isLinktedItemWriteable { get { return treeItemParameter.writeFlag && treeItemParameter.hasCommunicationEntries; } }

        /// <summary>	Gets a value indicating whether the linked item is locked. </summary>
        /// <value>	true if linked item is locked, false if not. </value>
        protected override bool isLinkedItemLocked { get { return treeItemParameter.lockedFlag; } }

        /// <summary>	Gets a value indicating whether the linked item is invalid. </summary>
        /// <value>	true if linked item is invalid, false if not. </value>
        public override bool isInvalid { get { return treeItemParameter.invalidFlag; } }

        /// <summary>	Gets a value indicating whether the parameter has an error message. </summary>
        /// <value>
        /// 	true if has error message, false if not.
        /// </value>
        public override bool hasErrorMessage
        {
            // This is true only when the parameter is visible and its message is non-empty. Its
            // directory's counter counts non-empty messages whatever their visibility.
            get
            {
                // Hidden parameters report no error, which is why the directory's early visibility
                // exit agrees with this.
                if (isItemVisible && !string.IsNullOrEmpty(treeItemParameter.errorMessage))
                    return true;
                else
                    return false;
            }
        }
    }
}
