using System.Collections.Generic;
using System.ComponentModel;

using IXRIRIO.CoreObjects;

using IXRIRIO.CoreDatabaseLogic.LinkResolver;


namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// This node defines a node in the directory tree within the parameter tree of a IXRIRIO database. 
	/// </summary>
	public class CDirectoryTreeNode : CBaseTreeNode, IBaseDirectoryTreeNode
	{
		/// <summary>
		/// Counters below are kept in step by the add/remove methods, which walk up through every
		/// ancestor, so each directory holds the totals of its whole subtree.
		/// </summary>
		private int m_nDirectoryID;
		private int m_nInvalidCount;
		private int m_nErrorCount;

		#region constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="a_nID">Tree node's ID.</param>
		/// <param name="a_nParentID">Parent tree node's ID.</param>
		/// <param name="a_nDirectoryID">Directory's ID.</param>
		/// <param name="a_strRead">Read link to e.g. a read permission parameter.</param>
		/// <param name="a_strWrite">Write link to e.g. a write permission parameter.</param>
		/// <param name="a_strLockedOrEdit">Lock or edit link to e.g. a edit permission parameter.</param>
		/// <param name="a_strVisible">Visible link to e.g. a visible permission parameter.</param>
		/// <param name="a_Help">Help reference.</param>
		/// <param name="a_nChildCount">Count of child nodes.</param>
		/// <param name="a_database">Database entry is belonging to.</param>
		public CDirectoryTreeNode(int a_nID, 
		                          int a_nParentID, 
		                          int a_nDirectoryID, 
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
			     a_nChildCount, 
			     a_database,
			     null,
			     null,
			     null,
			     null)
		{
			m_nDirectoryID = a_nDirectoryID;
		}//constructor

		
		/// <summary>
		/// This constructor inform the tree node that it is an virtual tree create for hierarchy views.
		/// 这个构造函数用来在目录里创建一个临时的树树
		/// </summary>
		/// <param name="a_isItemReadablePermissionCallback">Delegate to callback function for isItemReadable.</param>
		/// <param name="a_isItemWriteablePermissionCallback">Delegate to callback function for isItemWriteable.</param>
		/// <param name="a_isItemEditablePermissionCallback">Delegate to callback function for isItemLocked.</param>
		/// <param name="a_isItemVisiblePermissionCallback">Delegate to callback function for isItemVisible.</param>
		public CDirectoryTreeNode(int a_nID, 
		                          int a_nParentID, 
		                          int a_nDirectoryID, 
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
			     a_nChildCount, 
			     a_database, 
			     a_isItemReadablePermissionCallback,
			     a_isItemWriteablePermissionCallback,
			     a_isItemEditablePermissionCallback,
			     a_isItemVisiblePermissionCallback)
		{
			m_nDirectoryID = a_nDirectoryID;
		}//constructor
		

		#endregion constructors

		/// <summary>
		/// Type of this tree node (e.g. a directory or a parameter).
		/// </summary>
		public override TTreeItemTypes treeItemType 
		{
			get 
			{
				return TTreeItemTypes.Directory; 
			}
		}//treeItemType

		
		/// <summary>
		/// Parameter linked by this tree node or NULL if this is a directory tree node.
		/// </summary>
		public override IBaseParameter treeItemParameter 
		{
			get 
			{
				return null; 
			}
		}//treeItemParameter


		/// <summary>
		/// Directory for this tree node or NULL if this is a parameter tree node or separator node.
		/// </summary>
		public override IBaseDirectory treeItemDirectory
		{
			get
			{
				// Indexes the directory table directly, so an ID missing from the table throws
				// here, while the flag getters below check for it first and fall back.
				return m_database.directoryTable.directories[m_nDirectoryID];
			}
		}//treeItemDirectory


		/// <summary>
		/// Separator for this tree node or NULL if this is a parameter tree
		/// node or directory tree node.
		/// </summary>
		public override IBaseSeparator treeItemSeparator
		{
			get
			{
				return null;
			}
		}//treeItemSeparator


		/// <summary>
		/// all parameters belonging to this node - not available for a directory tree node.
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
				// A directory that is missing from the table counts as hidden rather than
				// throwing.
				if (!m_database.directoryTable.directories.ContainsKey(m_nDirectoryID))
				{
					return false;
				}
			
				
				return m_database.directoryTable.directories[m_nDirectoryID].visibleFlag;
			}
		}//isItemVisible

		
		/// <summary>
		/// Return if the linked item is readable within the active hierarchy.
		/// 
		/// Directories cannot be editible, only readible
		/// </summary>
		protected override bool isLinktedItemReadable
		{
			get
			{
				// From database version 4.2 on, directories are always readable and writable; only
				// the older versions use the per-directory flags.
				if (m_database.isVersion42OrNewer)
					return true;
				
				// A missing directory counts as neither readable nor writable before version 4.2.
				if (!m_database.directoryTable.directories.ContainsKey(m_nDirectoryID))
				{
					return false;
				}
				return m_database.directoryTable.directories[m_nDirectoryID].readFlag;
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
					return true;
				
				if (!m_database.directoryTable.directories.ContainsKey(m_nDirectoryID))
				{
					return false;
				}

				return m_database.directoryTable.directories[m_nDirectoryID].writeFlag;
			}
		}//isItemWriteable


		/// <summary>
		/// Return if the linked item is locked within the active hierarchy.
		/// </summary>
		protected override bool isLinkedItemLocked
		{
			get
			{
				// A missing directory is treated as locked, the restrictive side, unlike
				// visibility and rights, which fall back to false.
				if (!m_database.directoryTable.directories.ContainsKey(m_nDirectoryID))
				{
					return true;
				}

				return m_database.directoryTable.directories[m_nDirectoryID].lockedFlag;
			}
		}//isItemEditable


		/// <summary>
		/// Indicate if the linked item is invalid.
		/// </summary>
		public override bool isInvalid
		{
			get
			{
				// Only zero means valid. A count pushed below zero by unbalanced removeInvalid
				// calls still reads as invalid.
				if (m_nInvalidCount == 0)
				{
					return false;
				}
				
				return true;
			}
		}//isInvalid

		
		/// <summary> 
		/// Indicate if the linked parameter has an error message.
		/// </summary>
		public override bool hasErrorMessage
		{
			get
			{
				// Hidden directories never report errors, whatever their counter says.
				if (!isItemVisible)
				{
					return false;
				}	
				// The counter is a quick filter. A nonzero count still needs the walk below,
				// because a child parameter may be hidden and then reports no error itself.
				if (m_nErrorCount == 0)
				{
					return false;
				}
				// Recursive walk, so the cost grows with the subtree size every time this is read
				// while errors exist.
				foreach (IBaseTreeNode treeNode in getAllTreeNodesInDirectory(true))
				{
					if (treeNode.hasErrorMessage)
					{
						return true;
					}
				}
				return false;
			}
		}//hasErrorMessage

		#region counter methods

		/// <summary>
		/// decrement the counter by one and propagate this change to the parent node.
		/// </summary>
		public void removeInvalid()
		{
			// There is no lower bound; every removeInvalid must match an earlier addInvalid or the
			// counts of this node and all its ancestors drift.
			m_nInvalidCount--;
			
			// The cast assumes every parent is a directory node; a parent of any other type would
			// give null and throw here.
			if (parentTreeNode != null)
			{
				(parentTreeNode as IBaseDirectoryTreeNode).removeInvalid();
			}
		}//removeInvalid

		
		/// <summary>
		/// increment the counter by one and propagate this change to the parent node.
		/// </summary>
		public void addInvalid()
		{
			// Adds one to this node and to every ancestor up to the root, so a change three levels
			// deep costs three updates.
			m_nInvalidCount++;
			
			if (parentTreeNode != null)
			{
				(parentTreeNode as IBaseDirectoryTreeNode).addInvalid();
			}
		}//addInvalid

		
		/// <summary>
		/// decrement the counter by one and propagate this change to the parent node.
		/// </summary>
		public void removeErrorMessage()
		{
			// Must match an earlier addErrorMessage, for the same reason as removeInvalid.
			m_nErrorCount--;
			
			if (parentTreeNode != null)
			{
				(parentTreeNode as IBaseDirectoryTreeNode).removeErrorMessage();
			}
		}//removeErrorMessage

		
		/// <summary>
		/// increment the counter by one and propagate this change to the parent node.
		/// </summary>
		public void addErrorMessage()
		{
			m_nErrorCount++;
			
			if (parentTreeNode != null)
			{
				(parentTreeNode as IBaseDirectoryTreeNode).addErrorMessage();
			}
		}//addErrorMessage

		
		/// <summary>
		/// Search for all invalid parameters and set invalid counter accordingly.
		/// </summary>
		public void rebuildInvalidCounter()
		{
			// Resets and recounts the whole subtree, which discards any drift left by unbalanced
			// add/remove calls.
			m_nInvalidCount = 0;

			foreach (CBaseTreeNode childNode in childNodes)
			{
				if (childNode.treeItemType == TTreeItemTypes.Directory)
				{
					// The Directory type check above makes this cast safe to assume here.
					CDirectoryTreeNode childDirNode = childNode as CDirectoryTreeNode;
					childDirNode.rebuildInvalidCounter();
					// The child's count is read after its own rebuild, so the total is bottom-up.
					// Example: two invalid parameters here plus a subdirectory with three gives 5.
					m_nInvalidCount += childDirNode.m_nInvalidCount;
				}
				if ((childNode.treeItemType == TTreeItemTypes.Parameter) && childNode.treeItemParameter.invalidFlag)
				{
					m_nInvalidCount++;
				}
			}
		}//rebuildInvalidCounter

		
		/// <summary>
		/// Search for all error messages and set the error message counter accordingly.
		/// </summary>
		public void rebuildErrorMessageCounter()
		{
			m_nErrorCount = 0;

			foreach (CBaseTreeNode childNode in childNodes)
			{
				if (childNode.treeItemType == TTreeItemTypes.Directory)
				{
					CDirectoryTreeNode childDirNode = childNode as CDirectoryTreeNode;
					childDirNode.rebuildErrorMessageCounter();
					m_nErrorCount += childDirNode.m_nErrorCount;
				}
				// An empty message counts as no error, the same rule as IsNullOrEmpty in the
				// parameter node.
				if ((childNode.treeItemType == TTreeItemTypes.Parameter) && 
				    (childNode.treeItemParameter.errorMessage != null) && 
				    (childNode.treeItemParameter.errorMessage != ""))
				{
					m_nErrorCount++;
				}
			}
		}//rebuildErrorMessageCounter

		#endregion counter methods

		#region IBaseDirectoryTreeNode implementation

		/// <summary>
		/// directory ID of this directory tree node.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int directoryID
		{
			get
			{
				return m_nDirectoryID;
			}
		}


		/// <summary>
		/// Returns all tree nodes (childs and child childs etc.) within
		/// this directory.
		/// </summary>
		public IList<IBaseTreeNode> getAllTreeNodesInDirectory(bool a_bRekursivOnDirectories)
		{
			// Capacity is only a hint; recursion can make the list grow past the direct child
			// count.
			List<IBaseTreeNode> ret_allNodes = new List<IBaseTreeNode>(this.childNodes.Count);

			foreach (IBaseTreeNode childNode in this.childNodes)
			{
				// Without recursion, directories and separators are added alone, but parameters
				// still take their children, such as array links.
				if ((!a_bRekursivOnDirectories) && (childNode.treeItemType != TTreeItemTypes.Parameter))
				{
					// add single node only
					ret_allNodes.Add(childNode);
				}
				else
				{
					// rekursively add child nodes
					addNodeAndChildNodes(ret_allNodes, childNode, a_bRekursivOnDirectories);
				}
			}
			
			return ret_allNodes;
		}//getAllTreeNodesInDirectory


		/// <summary>
		/// Adds node and all its children (rekursively) to the node list.
		/// 
		/// If parameter array nodes are appended, these nodes are only parameter nodes and no other nodes (like directories).
		/// </summary>
		/// <param name="a_allNodes">List of nodes to append.</param>
		/// <param name="a_node">Node to add with its children (rekursively).</param>
		/// <param name="a_bRekursivOnDirectories">Rekursiv into further child directories?</param>
		private static void addNodeAndChildNodes(List<IBaseTreeNode> a_allNodes, IBaseTreeNode a_node, bool a_bRekursivOnDirectories)
		{
			a_allNodes.Add(a_node);

			foreach (IBaseTreeNode childNode in a_node.childNodes)
			{
				// When not recursing, only parameter children are followed, so nested directories
				// are left out.
				if (a_bRekursivOnDirectories || (childNode.treeItemType == TTreeItemTypes.Parameter))
				{
					addNodeAndChildNodes(a_allNodes,childNode, a_bRekursivOnDirectories);
				}		
			}
		}//addNodeAndChildNodes
		
		#endregion
	}
}
