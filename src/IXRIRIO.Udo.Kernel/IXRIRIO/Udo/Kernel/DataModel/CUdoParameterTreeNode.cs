using System;

using IXRIRIO.Common.Languages;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using System.Diagnostics;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    ///  Represents the UDO parameter tree node.
    /// </summary>
    [DebuggerDisplay("ParamName = {treeItemParameter.name}, ParamID = {treeItemParameter.id},  TreeNodeID = {id}")]
    public class CUdoParameterTreeNode : CParameterTreeNode, IUdoTreeNode
    {
        #region CONSTRUCTOR

        /// <summary>
        ///  Initialize the UDO parameter tree node.
        /// </summary>
        /// <param name="a_nID">Identifier.</param>
        /// <param name="a_nParentID">Parent identifier.</param>
        /// <param name="a_nParameterID">Parameter identifier.</param>
        /// <param name="a_strRead">Flag indicating if item is readable.</param>
        /// <param name="a_strWrite">Flag indicating if item is writable.</param>
        /// <param name="a_strLockedOrEdit">Flag indicating if item is edittable.</param>
        /// <param name="a_strVisible">Flag indicating if item is visible.</param>
        /// <param name="a_Help">XML string containing the paths to the link file and the topic ID within this LL file.</param>
        /// <param name="a_nChildCount">Child count.</param>
        /// <param name="a_database">Database.</param>
        public CUdoParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database) :
            base(a_nID, a_nParentID, a_nParameterID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount, a_database, null, null, null, null)
        {
        }

        /// <summary>
        ///  Initialize the UDO parameter tree node.
        /// </summary>
        /// <param name="a_nID">Identifier.</param>
        /// <param name="a_nParentID">Parent identifier.</param>
        /// <param name="a_nParameterID">Parameter identifier.</param>
        /// <param name="a_strRead">Flag indicating if item is readable.</param>
        /// <param name="a_strWrite">Flag indicating if item is writable.</param>
        /// <param name="a_strLockedOrEdit">Flag indicating if item is edittable.</param>
        /// <param name="a_strVisible">Flag indicating if item is visible.</param>
        /// <param name="a_Help">XML string containing the paths to the link file and the topic ID within this LL file.</param>
        /// <param name="a_nChildCount">Child count.</param>
        /// <param name="a_database">Database.</param>
        /// <param name="a_isItemReadablePermissionCallback">Is item readable permission callback. (Optional)</param>
        /// <param name="a_isItemWriteablePermissionCallback">Is item writable permission callback. (Optional)</param>
        /// <param name="a_isItemEditablePermissionCallback">Is item edittable permission callback. (Optional)</param>
        /// <param name="a_isItemVisiblePermissionCallback">Is item visible permission callback. (Optional)</param>
        public CUdoParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID, string a_strRead, string a_strWrite, string a_strLockedOrEdit, string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback, TTreePermissionDelegate a_isItemWriteablePermissionCallback, TTreePermissionDelegate a_isItemEditablePermissionCallback, TTreePermissionDelegate a_isItemVisiblePermissionCallback) :
            base(a_nID, a_nParentID, a_nParameterID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount, a_database, a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
        }
        #endregion

        /// <summary>
        /// Retrieves if the node is marked as invalid.
        /// </summary>
        public override bool isInvalid
        {
            get 
            {
                // Only an IUdoParameter is expected here; any other parameter type makes the cast
                // null and the next line throws.
                IUdoParameter udoParameter = treeItemParameter as IUdoParameter;
                return udoParameter.managedInvalidFlag;
            }
        }

        /// <summary>
        /// Retrieves if the item is visible.
        /// </summary>
        public override bool isItemVisible
        {
            get
            {
                // The invalid parameter must always been seen, independent of the visibility of the parent directories
                if (isItemInvalidAndWriteable == true)
                {
                    return true;
                }

                IBaseDirectoryTreeNode parentDirectoryTreeNode = base.parentDirectoryTreeNode;
                // Walks every ancestor directory, so any hidden level hides this node.
                while (parentDirectoryTreeNode != null)
                {
                    if (parentDirectoryTreeNode.isItemVisible == false)
                    {
                        return false;
                    }

                    parentDirectoryTreeNode = parentDirectoryTreeNode.parentDirectoryTreeNode;
                }

                return base.isItemVisible;
            }
        }

        /// <summary>
        /// Retrieves if the node is marked as invalid and it is also marked as writable.
        /// </summary>
        public virtual bool isItemInvalidAndWriteable
        {
            get
            {
                return isInvalid && isItemWriteable;
            }
        }

        /// <summary>
        /// Sets the treenode to the requested special parameter value.
        /// </summary>
        /// <param name="a_parameterValue">Indicates to which special value the treenode shall be set.
        /// </param>
        public void setSpecialValue(EUdoSpecialParameterValues a_parameterValue)
        {
            // Only editable or executable parameters accept special values; others are left
            // untouched without notice.
            if (CUdoTreeNodeAnalyzer.isEditableParameter(this) == false &&
                CUdoTreeNodeAnalyzer.isExecutableParameter(this) == false)
            {
                return;
            }

            IUdoParameter udoParameter = this.treeItemParameter as IUdoParameter;

            string sValue = udoParameter.Value;

            TParameterDataSource parameterSource = udoParameter.parameterSource;

            // When preEdit is vetoed, nothing is changed: no state, no message and no value.
            if (((CBaseDatabase)udoParameter.database).delayMethodInvoker.invokeActionMethod(udoParameter.preEdit) == false)
            {
                return;
            }

            // set state
            udoParameter.setOnlineState(EUdoParameterOnlineStates.SpecialValueSet);

            // remove message in error window
            udoParameter.errorMessage = String.Empty;

            switch (a_parameterValue)
            {
                case EUdoSpecialParameterValues.DefaultValue:
                    udoParameter.setManagedValue(udoParameter.defaultValue);
                    break;

                case EUdoSpecialParameterValues.MinValue:
                    // Minimum and maximum are converted with ToString, so their text follows the
                    // current culture's formatting.
                    udoParameter.setManagedValue(udoParameter.minValue.ToString());
                    break;

                case EUdoSpecialParameterValues.MaxValue:
                    udoParameter.setManagedValue(udoParameter.maxValue.ToString());
                    break;

                case EUdoSpecialParameterValues.OriginalValue:
                    // Restores the stored original value instead of writing a new one.
                    udoParameter.restoreOldValue();
                    break;

                default:
                    throw new ArgumentException(String.Format("Unknown special parameter value \"{0}\"!", a_parameterValue));
            }

            udoParameter.onEdited();
            udoParameter.onSpecialValueSet();

            // After the change, a parameter that differs from its original value keeps both
            // states. A parameter back at its original value loses both, so restoring the original
            // clears the SpecialValueSet mark again.
            if (udoParameter.modifiedFlag)
            {
                udoParameter.setOnlineState(EUdoParameterOnlineStates.ModifiedByUser);
            }
            else
            {
                udoParameter.removeOnlineState(EUdoParameterOnlineStates.ModifiedByUser | EUdoParameterOnlineStates.SpecialValueSet);
            }
        }
    }
}
