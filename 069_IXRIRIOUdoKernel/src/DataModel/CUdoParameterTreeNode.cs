/*
 * Extends the core parameter tree node with Udo rules: its invalid state comes from the underlying
 * Udo parameter's managed flag, and a node that is both invalid and writeable stays visible
 * whatever its ancestors say. setSpecialValue replaces the parameter's value with its default,
 * minimum, maximum or original value. Around that change it runs the parameter's pre-edit, edited
 * and special-value-set hooks and updates its online state flags. The database's
 * setTreeNodesToSpecialValue calls it for each parameter node, including those inside directories.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// Summary for CUdoParameterTreeNode
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("ParamName = {treeItemParameter.name}, ParamID = {treeItemParameter.id},  TreeNodeID = {id}")]
    public class CUdoParameterTreeNode : CParameterTreeNode, IUdoTreeNode
    {
        #region --------------------------------------------------- constructors

        /// <summary>
        /// Builds a node without permission callbacks; all four callback arguments passed to the
        /// base are null.
        /// </summary>
        public CUdoParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID, string a_strRead, string a_strWrite, string a_strLockedOrEdit,
                                      string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database)
          : base(a_nID, a_nParentID, a_nParameterID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount,
                 a_database, null, null, null, null)
        {
        }

        /// <summary>
        /// Same as the other constructor, but the four permission callbacks are forwarded to the
        /// base node unchanged.
        /// </summary>
        public CUdoParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID, string a_strRead, string a_strWrite, string a_strLockedOrEdit,
                                      string a_strVisible, CBaseLinkResolver a_Help, int a_nChildCount, CBaseDatabase a_database, TTreePermissionDelegate a_isItemReadablePermissionCallback,
                                      TTreePermissionDelegate a_isItemWriteablePermissionCallback, TTreePermissionDelegate a_isItemEditablePermissionCallback,
                                      TTreePermissionDelegate a_isItemVisiblePermissionCallback)
          : base(a_nID, a_nParentID, a_nParameterID, a_strRead, a_strWrite, a_strLockedOrEdit, a_strVisible, a_Help, a_nChildCount,
                 a_database, a_isItemReadablePermissionCallback, a_isItemWriteablePermissionCallback, a_isItemEditablePermissionCallback, a_isItemVisiblePermissionCallback)
        {
        }
        #endregion --------------------------------------------------- constructors

        #region ------------------------------------------- properties

        public override bool isInvalid
        {
            get
            {
                // Assumes the node's parameter implements IUdoParameter; the flag belongs to that
                // parameter, not to the node.
                return (treeItemParameter as IUdoParameter).managedInvalidFlag;
            }
        }

        public override bool isItemVisible
        {
            get
            {
                // An invalid parameter the user can write is forced visible, even under a hidden
                // directory or when the base rule would hide it.
                if (isItemInvalidAndWriteable)
                {
                    return true;
                }

                // Walks up through every parent directory; a single hidden ancestor hides this
                // node, e.g. a visible parent under a hidden grandparent returns false on the
                // second step.
                IBaseTreeNode parentDirectoryTreeNode = this.parentDirectoryTreeNode;

                while (parentDirectoryTreeNode != null)
                {
                    if (!parentDirectoryTreeNode.isItemVisible)
                    {
                        return false;
                    }

                    parentDirectoryTreeNode = parentDirectoryTreeNode.parentDirectoryTreeNode;
                }

                // Only when every ancestor is visible does the node's own base visibility rule
                // decide.
                return base.isItemVisible;
            }
        }

        public virtual bool isItemInvalidAndWriteable
        {
            get
            {
                // Both conditions must hold; a valid writeable node or an invalid read-only one
                // gives false.
                return isInvalid && isItemWriteable;
            }
        }

        #endregion ------------------------------------------- properties

        #region ------------------------------------------- methods

        public void setSpecialValue(EUdoSpecialParameterValues a_parameterValue)
        {
            //Only parameters which are not read-only nor locked can have a special value
            if (!CUdoTreeNodeAnalyzer.isEditableParameter(this) && !CUdoTreeNodeAnalyzer.isExecutableParameter(this))
            {
                return;
            }

            IUdoParameter parameter = (IUdoParameter) treeItemParameter;

            string strOldValue = parameter.Value;
            TParameterDataSource oldDataSource = parameter.dataSource;

            // The pre-edit hook runs through the database's delay method invoker; a false result
            // returns before any state or value changes.
            if (!((CBaseDatabase) parameter.database).delayMethodInvoker.invokeActionMethod(parameter.preEdit))
            {
                return;
            }

            // This state is set before the value changes and is removed again at the end if the
            // parameter ends up unmodified.
            parameter.setOnlineState(EUdoParameterOnlineStates.SpecialValueSet);

            parameter.errorMessage = string.Empty;
            // Minimum and maximum are converted with ToString, the default value is passed as it
            // is, and OriginalValue restores the previous value instead of assigning one.
            switch (a_parameterValue)
            {
                case EUdoSpecialParameterValues.DefaultValue:
                    parameter.setManagedValue(parameter.defaultValue);
                    break;
                case EUdoSpecialParameterValues.MinValue:
                    parameter.setManagedValue(parameter.minValue.ToString());
                    break;
                case EUdoSpecialParameterValues.MaxValue:
                    parameter.setManagedValue(parameter.maxValue.ToString());
                    break;
                case EUdoSpecialParameterValues.OriginalValue:
                    parameter.restoreOldValue();
                    break;
                default:
                    // By this point pre-edit has already run and the special-value state has been
                    // set.
                    throw (new ArgumentException(string.Format("Unknown special parameter value \"{0}\"!",
                                                               a_parameterValue)));
            }

            // The edited notification fires before the special-value notification.
            parameter.onEdited();

            parameter.onSpecialValueSet();

            // When the modified flag is set the parameter is marked as changed by the user; when
            // it is clear, both the user-modified and special-value states are removed.
            if (parameter.modifiedFlag)
            {
                parameter.setOnlineState(EUdoParameterOnlineStates.ModifiedByUser);
            }
            else
            {
                parameter.removeOnlineState(EUdoParameterOnlineStates.ModifiedByUser | EUdoParameterOnlineStates.SpecialValueSet);
            }
        }

        #endregion ------------------------------------------- methods
    }
}
