using IXRIRIO.Common.Languages;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    ///  Represents the UDO separator tree node.
    /// </summary>
    public class CUdoSeparatorTreeNode : CSeparatorTreeNode, IUdoTreeNode
    {
        #region CONSTRUCTOR

        /// <summary>
        ///  Initialize the UDO separator tree node.
        /// </summary>
        /// <param name="a_nID">Identifier.</param>
        /// <param name="a_nParentID">Parent identifier.</param>
        /// <param name="a_nSeparatorID">Separator identifier.</param>
        /// <param name="a_strRead">Flag indicating if item is readable.</param>
        /// <param name="a_strWrite">Flag indicating if item is writable.</param>
        /// <param name="a_strLockedOrEdit">Flag indicating if item is edittable.</param>
        /// <param name="a_strVisible">Flag indicating if item is visible.</param>
        /// <param name="a_Help">A XML string containing the paths to the link file and the topic ID within this LL file.</param>
        /// <param name="a_nChildCount">Child count.</param>
        /// <param name="a_database">Database.</param>
        public CUdoSeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database) :
            base(a_nID, a_nParentID, a_nSeparatorID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, 0, a_database, null, null, null, null)
        {
        }

        /// <summary>
        ///  Initialize the UDO separator tree node.
        /// </summary>
        /// <param name="a_nID">Identifier.</param>
        /// <param name="a_nParentID">Parent identifier.</param>
        /// <param name="a_nSeparatorID">Separator identifier.</param>
        /// <param name="a_strRead">Flag indicating if item is readable.</param>
        /// <param name="a_strWrite">Flag indicating if item is writable.</param>
        /// <param name="a_strLockedOrEdit">Flag indicating if item is edittable.</param>
        /// <param name="a_strVisible">Flag indicating if item is visible.</param>
        /// <param name="a_Help">A XML string containing the paths to the link file and the topic ID within this LL file.</param>
        /// <param name="a_nChildCount">Child count.</param>
        /// <param name="a_database">Database.</param>
        /// <param name="a_isItemReadablePermissionCallback">Is item readable permission callback. (Optional)</param>
        /// <param name="a_isItemWriteablePermissionCallback">Is item writable permission callback. (Optional)</param>
        /// <param name="a_isItemEditablePermissionCallback">Is item edittable permission callback. (Optional)</param>
        /// <param name="a_isItemVisiblePermissionCallback">Is item visible permission callback. (Optional)</param>
        public CUdoSeparatorTreeNode(int a_nID, int a_nParentID, int a_nSeparatorID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback, TTreePermissionDelegate a_isItemWriteablePermissionCallback, TTreePermissionDelegate a_isItemEditablePermissionCallback, TTreePermissionDelegate a_isItemVisiblePermissionCallback) :
            base(a_nID, a_nParentID, a_nSeparatorID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, 0, a_database, a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
        }
        #endregion

        // IUdoTreeNode Members

        /// <summary>
        /// Retrieves if the node is marked as invalid and it is also marked as writable.
        /// </summary>
        public bool isItemInvalidAndWriteable
        {
            get
            {
                // A separator is never treated as invalid and writable, so the visibility override
                // in parameter nodes never applies to it.
                return false;
            }
        }
    }
}
