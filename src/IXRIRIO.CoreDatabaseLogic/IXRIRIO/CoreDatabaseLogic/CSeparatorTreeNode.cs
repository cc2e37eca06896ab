using System.Collections;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;


namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// This node defines a node in the directory tree representing a seperator within a IXRIRIO database. 
	/// </summary>
	public class CSeparatorTreeNode : CBaseTreeNode
	{
		private int m_nSeparatorID;
		
		
		#region constructors
		/// <summary>
		/// Normal constructor.
		/// </summary>
		/// <param name="a_nID">This tree node's ID.</param>
		/// <param name="a_nParentID">Parent tree node's ID.</param>
		/// <param name="a_nSeparatorID">Seperator's ID.</param>
		/// <param name="a_strRead">Read permission (always NULL for separator).</param>
		/// <param name="a_strWrite">Write permission (always NULL for separator).</param>
		/// <param name="a_strLockedOrEdit">Lock or edit permission (always NULL for separator).</param>
		/// <param name="a_strVisible">Visible link to e.g. a visible permission parameter.</param>
		/// <param name="a_Help">Help reference.</param>
		/// <param name="a_nChildCount">Child count (always 0 for separator).</param>
		/// <param name="a_database">Database entry is belonging to.</param>
		/// <remarks>All permissions are always NULL for separator, just passing it is necessary because of function overloading.</remarks>
		public CSeparatorTreeNode(int a_nID, 
		                          int a_nParentID, 
		                          int a_nSeparatorID, 
		                          string a_strRead, 
		                          string a_strWrite, 
		                          string a_strLockedOrEdit, 
		                          string a_strVisible, 
		                          CBaseLinkResolver a_Help,
		                          int a_nChildCount, 
		                          CBaseDatabase a_database) : 
			base(a_nID, 
			     a_nParentID, 
			     a_strRead, 
			     a_strWrite, 
			     a_strLockedOrEdit, 
			     a_strVisible, 
			     a_Help, 
			     0, 
			     a_database,
			     null,
			     null,
			     null,
			     null)
		{
			// Nothing checks this ID against the separator table; separator lookups throw if it is
			// missing.
			m_nSeparatorID = a_nSeparatorID;
		}//constructor


		/// <summary>
		/// This constructor inform the tree node that it is an virtual tree create for hierarchy views.
		/// </summary>
		/// <param name="a_nID">This tree node's ID.</param>
		/// <param name="a_nParentID">Parent tree node's ID.</param>
		/// <param name="a_nSeparatorID">Seperator's ID.</param>
		/// <param name="a_strRead">Read permission (always NULL for separator).</param>
		/// <param name="a_strWrite">Write permission (always NULL for separator).</param>
		/// <param name="a_strLockedOrEdit">Lock or edit permission (always NULL for separator).</param>
		/// <param name="a_strVisible">Visible link to e.g. a visible permission parameter.</param>
		/// <param name="a_Help">Help reference.</param>
		/// <param name="a_nChildCount">Child count (always 0 for separator).</param>
		/// <param name="a_database">Database entry is belonging to.</param>
		/// <param name="a_isItemReadablePermissionCallback">Delegate to callback function for isItemReadable.</param>
		/// <param name="a_isItemWriteablePermissionCallback">Delegate to callback function for isItemWriteable.</param>
		/// <param name="a_isItemEditablePermissionCallback">Delegate to callback function for isItemLocked.</param>
		/// <param name="a_isItemVisiblePermissionCallback">Delegate to callback function for isItemVisible.</param>
		/// <remarks>All permissions are always NULL for separator, just passing it is necessary because of function overloading.
		/// All hierarchy callback permissions are also passed as NULL.</remarks>
		public CSeparatorTreeNode(int a_nID, 
		                          int a_nParentID, 
		                          int a_nSeparatorID, 
		                          string a_strRead, 
		                          string a_strWrite, 
		                          string a_strLockedOrEdit, 
		                          string a_strVisible, 
		                          CBaseLinkResolver a_Help,
		                          int a_nChildCount, 
		                          CBaseDatabase a_database, 
		                          TTreePermissionDelegate a_isItemReadablePermissionCallback, 
		                          TTreePermissionDelegate a_isItemWriteablePermissionCallback,
		                          TTreePermissionDelegate a_isItemEditablePermissionCallback, 
		                          TTreePermissionDelegate a_isItemVisiblePermissionCallback) : 
			base(a_nID, 
			     a_nParentID, 
			     a_strRead, 
			     a_strWrite, 
			     a_strLockedOrEdit, 
			     a_strVisible, 
			     a_Help, 
			     0, 
			     a_database, 
			     a_isItemReadablePermissionCallback,
			     a_isItemWriteablePermissionCallback,
			     a_isItemEditablePermissionCallback,
			     a_isItemVisiblePermissionCallback)
		{
			m_nSeparatorID = a_nSeparatorID;
		}//constructor
		#endregion constructors


		#region properties
		/// <summary>
		/// Type of this tree node - always Separator.
		/// </summary>
		public override TTreeItemTypes treeItemType 
		{
			get 
			{
				return TTreeItemTypes.Separator; 
			}
		}//treeItemType


		/// <summary>
		/// Parameter linked by this tree node - not available for separator.
		/// </summary>
		public override IBaseParameter treeItemParameter 
		{
			get 
			{
				throw new System.InvalidOperationException();
			}
		}//treeItemParameter


		/// <summary>
		/// Directory linked by this tree node - not available for separator.
		/// </summary>
		public override IBaseDirectory treeItemDirectory
		{
			get
			{
				throw new System.InvalidOperationException();
			}
		}//treeItemDirectory


		/// <summary>
		/// Separator linked by this tree node.
		/// </summary>
		public override IBaseSeparator treeItemSeparator
		{
			get
			{
				return m_database.separatorTable.separators[m_nSeparatorID];
			}
		}//treeItemSeparator


		/// <summary>
		/// all parameters belonging to this node - not available for separator.
		/// </summary>
		public override IEnumerable<IBaseParameter> treeItemParameters
		{
			get
			{
				throw new System.InvalidOperationException();
			}
		}//treeItemParameters

		
		/// <summary>
		/// Return if the linked item is visible within the active hierarchy.
		/// </summary>
		protected override bool isLinktedItemVisible
		{
			get
			{	
				// Unlike directories, there is no presence check, so a missing separator throws
				// here.
				return m_database.separatorTable.separators[m_nSeparatorID].visibleFlag;
			}
		}//isItemVisible

		
		/// <summary>
		/// Return if the linked item is readable within the active hierarchy - always false for separator.
		/// </summary>
		protected override bool isLinktedItemReadable
		{
			get
			{
				// Separators carry no value, so all rights and state flags are fixed constants.
				return false;
			}
		}//isItemReadable

		
		/// <summary>
		/// Return if the linked item is writeable within the active hierarchy - always false for separator.
		/// </summary>
		protected override bool isLinktedItemWriteable
		{
			get
			{
				return false;
			}
		}//isItemWriteable


		/// <summary>
		/// Return if the linked item is locked within the active hierarchy- always false for separator.
		/// </summary>
		protected override bool isLinkedItemLocked
		{
			get
			{
				// Not locked, unlike a missing directory; lock state has no meaning for a
				// separator.
				return false;
			}
		}//isItemEditable


		/// <summary>
		/// Indicate if the linked item is invalid - always false for separator.
		/// </summary>
		public override bool isInvalid
		{
			get
			{
				// Always false here, so separators never add to directory invalid or error
				// counters.
				return false;
			}
		}//isInvalid

		
		/// <summary>
		/// Indicate if the linked parameter has an error message - always false for separator.
		/// </summary>
		public override bool hasErrorMessage
		{
			get
			{
				return false;
			}
		}//hasErrorMessage
		#endregion properties
	}
}
