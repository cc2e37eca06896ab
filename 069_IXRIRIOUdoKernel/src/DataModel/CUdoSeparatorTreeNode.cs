using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// Summary for CUdoSeparatorTreeNode
    /// </summary>
    public class CUdoSeparatorTreeNode : CSeparatorTreeNode, IUdoTreeNode
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="a_nID">Unique identifier.</param>
        /// <param name="a_nParentID">Identifier of parent.</param>
        /// <param name="a_nSeparatorID">Identifier of separator tree item.</param>
        /// <param name="a_strRead">Constraint term evaluated during read permission.</param>
        /// <param name="a_strWrite">Constraint term evaluated during write permission.</param>
        /// <param name="a_strLockedOrEdit">Constraint term evaluated during edit permission.</param>
        /// <param name="a_strVisible">Constraint term evaluated during visible permission.</param>
        /// <param name="a_Help">Help linke resolver object to be used by tree node.</param>
        /// <param name="a_nChildCount">Numbers of children the tree node has.</param>
        /// <param name="a_database">Database the tree node belongs to.</param>
        public CUdoSeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible,
                                      CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database)
          : base(a_nID, a_nParentID, a_nSeparatorID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, 0, a_database,
                 null, null, null, null)
        {
        }

        /// <summary>
        /// Constructor with permission callback methods.
        /// </summary>
        /// <param name="a_nID">Unique identifier.</param>
        /// <param name="a_nParentID">Identifier of parent.</param>
        /// <param name="a_nSeparatorID">Identifier of separator tree item.</param>
        /// <param name="a_strRead">Constraint term evaluated during read permission.</param>
        /// <param name="a_strWrite">Constraint term evaluated during write permission.</param>
        /// <param name="a_strLockedOrEdit">Constraint term evaluated during edit permission.</param>
        /// <param name="a_strVisible">Constraint term evaluated during visible permission.</param>
        /// <param name="a_Help">Help linke resolver object to be used by tree node.</param>
        /// <param name="a_nChildCount">Numbers of children the tree node has.</param>
        /// <param name="a_database">Database the tree node belongs to.</param>
        /// <param name="a_isItemReadablePermissionCallback">Method to be called when item's read permission is check.</param>
        /// <param name="a_isItemWriteablePermissionCallback">Method to be called when item's write permission is check.</param>
        /// <param name="a_isItemEditablePermissionCallback">Method to be called when item's edit permission is check.</param>
        /// <param name="a_isItemVisiblePermissionCallback">Method to be called when item's visible permission is check.</param>
        public CUdoSeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible,
                                      CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback,
                                      TTreePermissionDelegate a_isItemWriteablePermissionCallback, TTreePermissionDelegate a_isItemEditablePermissionCallback,
                                      TTreePermissionDelegate a_isItemVisiblePermissionCallback)
          : base(a_nID, a_nParentID, a_nSeparatorID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, 0, a_database,
                 a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback,
                 a_isItemVisiblePermissionCallback)
        {
        }

        /// <summary>
        /// Returns/sets flag if the item is invalid and also writeable.
        /// </summary>
        public bool isItemInvalidAndWriteable
        {
            // Always false, so a separator never forces itself visible the way an invalid
            // parameter does.
            get
            {
                //Separators have no value and cannot be determined if they are invalid.
                return false;
            }
        }
    }
}
