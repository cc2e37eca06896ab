using System.Collections;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;



namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// This node defines a node in the directory tree representing a link to a parameter within the a IXRIRIO database. 
	/// </summary>
	public class CParameterTreeNode : CBaseTreeNode
	{
		private int m_nParameterID;


		#region constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="a_nID">This tree node's ID.</param>
		/// <param name="a_nParentID">Parent tree node's ID.</param>
		/// <param name="a_nParameterID">Parameter's ID.</param>
		/// <param name="a_strRead">Read link to e.g. a read permission parameter.</param>
		/// <param name="a_strWrite">Write link to e.g. a write permission parameter.</param>
		/// <param name="a_strEditOrLocked">Lock or edit link to e.g. a edit permission parameter.</param>
		/// <param name="a_strVisible">Visible link to e.g. a visible permission parameter.</param>
		/// <param name="a_Help">Help references.</param>
		/// <param name="a_nChildCount">Count of child nodes.</param>
		/// <param name="a_database">Database the item is belonging to.</param>
		public CParameterTreeNode(int a_nID, 
		                          int a_nParentID, 
		                          int a_nParameterID, 
		                          string a_strRead, 
		                          string a_strWrite, 
		                          string a_strEditOrLocked, 
		                          string a_strVisible, 
		                          CBaseLinkResolver a_Help,
		                          int a_nChildCount, 
		                          CBaseDatabase a_database) : 
			base( a_nID, 
			      a_nParentID, 
			      a_strRead, 
			      a_strWrite, 
			      a_strEditOrLocked, 
			      a_strVisible, 
			      a_Help, 
			      a_nChildCount, 
			      a_database,
			      null,
			      null,
			      null,
			      null)
		{
			m_nParameterID = a_nParameterID;
		}//constructor


		/// <summary>
		/// This constructor inform the tree node that it is an virtual tree create for hierarchy views.
		/// </summary>
		/// <param name="a_nID">This tree node's ID.</param>
		/// <param name="a_nParentID">Parent tree node's ID.</param>
		/// <param name="a_nParameterID">Parameter's ID.</param>
		/// <param name="a_strRead">Read link to e.g. a read permission parameter.</param>
		/// <param name="a_strWrite">Write link to e.g. a write permission parameter.</param>
		/// <param name="a_strEditOrLocked">Lock or edit link to e.g. a edit permission parameter.</param>
		/// <param name="a_strVisible">Visible link to e.g. a visible permission parameter.</param>
		/// <param name="a_Help">Help references.</param>
		/// <param name="a_nChildCount">Count of child nodes.</param>
		/// <param name="a_database">Database the item is belonging to.</param>
		/// <param name="a_isItemReadablePermissionCallback">Delegate to callback function for isItemReadable.</param>
		/// <param name="a_isItemWriteablePermissionCallback">Delegate to callback function for isItemWriteable.</param>
		/// <param name="a_isItemEditablePermissionCallback">Delegate to callback function for isItemLocked.</param>
		/// <param name="a_isItemVisiblePermissionCallback">Delegate to callback function for isItemVisible.</param>
		public CParameterTreeNode(int a_nID, 
		                          int a_nParentID, 
		                          int a_nParameterID, 
		                          string a_strRead, 
		                          string a_strWrite, 
		                          string a_strEditOrLocked, 
		                          string a_strVisible, 
		                          CBaseLinkResolver a_Help,
		                          int a_nChildCount, 
		                          CBaseDatabase a_database, 
		                          TTreePermissionDelegate a_isItemReadablePermissionCallback, 
		                          TTreePermissionDelegate a_isItemWriteablePermissionCallback,
		                          TTreePermissionDelegate a_isItemEditablePermissionCallback, 
		                          TTreePermissionDelegate a_isItemVisiblePermissionCallback) : 
			base( a_nID, 
			      a_nParentID, 
			      a_strRead, 
			      a_strWrite, 
			      a_strEditOrLocked, 
			      a_strVisible, 
			      a_Help, 
			      a_nChildCount, 
			      a_database, 
			      a_isItemReadablePermissionCallback,
			      a_isItemWriteablePermissionCallback,
			      a_isItemEditablePermissionCallback,
			      a_isItemVisiblePermissionCallback)
		{
			m_nParameterID = a_nParameterID;
		}//constructor
		

		#endregion constructors

		#region properties

		/// <summary>
		/// Type of this tree node (e.g. a directory or a parameter).
		/// </summary>
		public override TTreeItemTypes treeItemType 
		{
			get 
			{
				return TTreeItemTypes.Parameter; 
			}
		}//treeItemType
			
		
		/// <summary>
		/// Parameter linked by this tree node or NULL if this is a directory tree node.
		/// </summary>
		public override IBaseParameter treeItemParameter 
		{
			get 
			{
				// Throws if the parameter ID is missing from the current parameter table; none of
				// the getters here check for it.
				return m_database.currentParameterTable.parameters[m_nParameterID];
			}
		}//treeItemParameter


		/// <summary>
		/// Directory for this tree node - not available for a parameter tree node.
		/// </summary>
		public override IBaseDirectory treeItemDirectory
		{
			get
			{
				throw new System.InvalidOperationException();
			}
		}//treeItemDirectory


		/// <summary>
		/// Separator for this tree node - not available for a parameter tree node.
		/// </summary>
		public override IBaseSeparator treeItemSeparator
		{
			get
			{
				throw new System.InvalidOperationException();
			}
		}//treeItemSeparator


		/// <summary>
		/// all parameters belonging to this node. Please note: if this is a parameter tree node the sequence contains 
		/// all array link parameters to make them possible to labeled them in GUIs.
		/// </summary>
		public override IEnumerable<IBaseParameter> treeItemParameters
		{
			get
			{
				// Parameters that are not CBaseParameter are never split into array links.
				var parameter = treeItemParameter as CBaseParameter;

				if (parameter != null)
				{
					// Dimension 1 gives the parameter itself. Any other dimension gives one array
					// link parameter per index, e.g. dimension 3 gives links 0, 1 and 2. A
					// dimension of 0 or less yields nothing.
					if (parameter.dimension == 1)//只要判断是列向量，并不需要判断是否是数组
					{
						yield return treeItemParameter;
					}
					else
					{
						for (var i = 0; i < parameter.dimension; i++)
						{
							yield return parameter.createArrayLinkParameter(i);
						}
					}
				}
				else
				{
					yield return treeItemParameter;
				}
			}
		}//treeItemParameters

		/// <summary>
		/// Return if the linked item is visible within the active hierarchy.
		/// </summary>
		protected override bool isLinktedItemVisible
		{
			get
			{
				return treeItemParameter.visibleFlag;
			}
		}//isItemVisible

		
		/// <summary>
		/// Return if the linked item is readable within the active hierarchy.
		/// </summary>
		protected override bool isLinktedItemReadable
		{
			get
			{
				// From version 4.2 on, read and write rights depend only on communication entries,
				// not on the parameter's flags.
				if (m_database.isVersion42OrNewer)
					return treeItemParameter.hasCommunicationEntries;
				
				// Before 4.2, both the flag and communication entries are needed.
				return treeItemParameter.readFlag && treeItemParameter.hasCommunicationEntries;
			}
		}//isItemReadable

		
		/// <summary>
		/// Return if the linked item is writeable within the active hierarchy.
		/// </summary>
		protected override bool isLinktedItemWriteable
		{
			get
			{
				if (m_database.isVersion42OrNewer)
					return treeItemParameter.hasCommunicationEntries;
				
				return treeItemParameter.writeFlag && treeItemParameter.hasCommunicationEntries;
			}
		}//isItemWriteable


		/// <summary>
		/// Return if the linked item is locked within the active hierarchy.
		/// </summary>
		protected override bool isLinkedItemLocked
		{
			get
			{
				return treeItemParameter.lockedFlag;
			}
		}//isItemEditable


		/// <summary>
		/// Indicate if the linked item is invalid.
		/// </summary>
		public override bool isInvalid
		{
			get
			{
				return treeItemParameter.invalidFlag;
			}
		}//isInvalid

		
		/// <summary>
		/// Indicate if the linked parameter has an error message.
		/// </summary>
		public override bool hasErrorMessage
		{
			get
			{
				// Hidden parameters never report an error, so directory counters can be nonzero
				// while hasErrorMessage is false.
				if ((isItemVisible) && (!string.IsNullOrEmpty(treeItemParameter.errorMessage)))
				{
					return true;
				}
				return false;
			}
		}//hasErrorMessage

		#endregion properties
		
	}
}
