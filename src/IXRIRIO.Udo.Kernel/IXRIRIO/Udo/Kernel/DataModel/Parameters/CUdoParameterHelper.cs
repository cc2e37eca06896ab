using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisLogic;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
    /// <summary>
    /// CUdoParameterHelper is a static class with methods used within this assembly to support the <see cref="IUdoParameter"/> implementation.
    /// All commands need to be done at this place to garanty a working behaviour.
    /// </summary>
    internal static class CUdoParameterHelper
    {
        #region Fields

        /// <summary>
        /// Name of the database column whose dependent parameters are affected by an edit.
        /// </summary>
        internal const string POST_EDIT_COLUMN_NAME = "PostEdit";

        #endregion




        #region Methods

        /// <summary>
        /// Stores the current value of the specified parameter as original value.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        /// <param name="a_originalValue"><see cref="TUdoOriginalValue"/> struct to contain the new original value.</param>
        internal static void applyCurrentValueAsOriginalValue(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
        {
            //Exit if ttvparameter is invalid
            if (a_udoParam.invalidFlag)
                return;

            //Clearmodified flags
            if (a_udoParam.modifiedFlag)
                a_udoParam.setModifiedFlags(false);

            //Clear read-/writetime flags
            a_udoParam.lastReadDateTime = DateTime.MinValue;
            // MinValue on both times marks the value as neither read from nor written to a device
            // since it became the original value.
            a_udoParam.lastWrittenDateTime = DateTime.MinValue;

            //Set as default
            a_udoParam.parameterSource = TParameterDataSource.Default;

            //Set as original-value
            a_originalValue.value = a_udoParam.Value.Trim();
            // The stored original value is trimmed so later comparisons against a trimmed current
            // value match despite surrounding whitespace.
            a_originalValue.unit = a_udoParam.unit;
            // The original source is fixed to Database here, so a later undo through
            // handleModifiedFlag resets the parameter to a database-sourced value.
            a_originalValue.dataSource = TParameterDataSource.Default;
        }

        /// <summary>
        /// Assigns the specified <see cref="CUdoReadWriteParameter"/> to the <see cref="IUdoParameter"/>.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        /// <param name="a_readWriteParam"><see cref="CUdoReadWriteParameter"/> with the value-data.</param>
        internal static void applyReadWriteParameter(IUdoParameter a_udoParam, CUdoReadWriteParameter a_readWriteParam)
        {
            // The cast assumes the database always holds a boolean under "isOnlineMode"; a missing
            // or non-boolean entry throws instead of meaning offline.
            if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode"))
            {
                // In online mode a read result must not overwrite a value the user or the data
                // model has changed and not yet written, so the pending edit wins.
                if (a_readWriteParam.communicationType == EUdoCommunicationTypes.Reading && a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.Modified))
                    return;
                else if (a_readWriteParam.communicationType == EUdoCommunicationTypes.Writing && a_readWriteParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    a_udoParam.removeOnlineState(EUdoParameterOnlineStates.ModifiedByUser | EUdoParameterOnlineStates.ModifiedByDataModelAction);
            }

            // This check runs for every mode; the online block above only returns early for a read
            // over a modified value or clears the modified states after a successful write.
            if (a_readWriteParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
            {
                a_udoParam.communicationErrorMessage = null;
                a_udoParam.errorMessage = null;
                // A successful transfer takes the device value as current, marks the source as
                // Device and clears the modified flags, so the value counts as in sync.
                a_udoParam.Value = a_readWriteParam.data.Trim();
                a_udoParam.parameterSource = TParameterDataSource.Device;
                a_udoParam.setModifiedFlags(false);
            }
            else
            {
                // Falls back to the enum name when the device gave no error text, so the message
                // never carries an empty reason.
                string strErrorText = String.IsNullOrEmpty(a_readWriteParam.error.errorText) ? a_readWriteParam.error.errorEnum.ToString() : a_readWriteParam.error.errorText;
                // On failure the current value is left untouched; only the message with its header
                // and a local timestamp on a second line is set.
                a_udoParam.communicationErrorMessage = String.Format(
                    "{0}{1}{2}",
                    CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationErrorMessageHeader").Replace("$CommunicationErrorMessage$", strErrorText),
                    Environment.NewLine,
                    CUdoKernelResources.LANGUAGE_MANAGER.getString("Timestamp").Replace("$Timestamp$", DateTime.Now.ToLocalTime().ToString()));     // #37064: toLocalTime() was missing
            }
        }

        /// <summary>
        /// Handles the <see cref="IUdoParameter"/>-object and the <see cref="TUdoOriginalValue"/> for setting <see cref="TParameterErrorTypes"/> of type <see cref="TParameterErrorTypes.modified"/>.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        /// <param name="a_bIsModified">Specifies whether the use of the <see cref="IUdoParameter"/> has modified the value.</param>
        /// <param name="a_originalValue"><see cref="TUdoOriginalValue"/> to be used when retrieving the data specific <see cref="TParameterErrorTypes"/> for the <see cref="IUdoParameter"/> .</param>
        internal static void handleModifiedFlag(IUdoParameter a_udoParam, bool a_bIsModified, ref TUdoOriginalValue a_originalValue)
        {
            // Both branches update the flags; only clearing them also restores the source stored
            // with the original value.
            if (a_bIsModified)
            {
                a_udoParam.setModifiedFlags(true);
            }
            else
            {
                a_udoParam.setModifiedFlags(false);

                //Reset ParameterSource
                a_udoParam.parameterSource = a_originalValue.dataSource;
            }
        }

        /// <summary>
        /// Indicates whether the value in device independend <see cref="IUdoParameter"/> has been modified and 
        /// it has never been transfered to a device. During the edit process the value is managed and is stored <see cref="IUdoParameter"/> 
        /// on command "PostEdit" of the parameter is finished. 
        /// If the source of the value is the database, it has not been applied to a device yet. 
        /// If if the source of the value is a device, it has been applied to a device, because the value has 
        /// been applyed from the device it self.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the method on.</param>
        /// <returns>
        /// True if <see cref="TParameterDataSource"/> contains <see cref="TParameterDataSource.Device"/>, else False.
        /// </returns>
        internal static bool isDeviceValue(IUdoParameter a_udoParam)
        {
            // Bitwise test because the source is a flag set; a value tagged with Device plus other
            // flags still counts as a device value.
            return ((a_udoParam.parameterSource & TParameterDataSource.Device) == TParameterDataSource.Device);
        }

        /// <summary>
        /// Calls postEdit of local Device-Parameter. Called when value of guijob-parameter is changed by user (Edit-Event).
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        internal static void onEdited(IUdoParameter a_udoParam)
        {
            //Exit if ttvparameter is invalid
            if (a_udoParam.invalidFlag)
                return;

            // An existing request is reused so that modifications already gathered by an earlier
            // edit are kept.
            if (a_udoParam.initiatedModificationRequest == null)
                a_udoParam.initiatedModificationRequest = new CUdoParameterModificationRequest(a_udoParam);

            // Dependents are registered before postEdit runs so that changes it causes in them are
            // recorded in this request.
            a_udoParam.initiatedModificationRequest.registerToDependentParametersOfDatabaseColumn(POST_EDIT_COLUMN_NAME);
            bool bResult = ((CBaseDatabase)a_udoParam.database).delayMethodInvoker.invokeActionMethod(a_udoParam.postEdit);
            // Dependents are unregistered right after postEdit even when it failed, so no
            // parameter keeps a reference to the request.
            a_udoParam.initiatedModificationRequest.unregisterFromDependentParameters();

            // A request that caught no dependent changes is dropped; one with changes is kept so a
            // later read or write can close it.
            if (!a_udoParam.initiatedModificationRequest.containsModifications)
                a_udoParam.initiatedModificationRequest = null;

            //Rebuild Value
            if (!bResult)
                a_udoParam.restoreOldValue();

            // Global validation runs on every edit, including a rejected one whose old value has
            // just been restored.
            a_udoParam.dataModel.globalValidate();
        }

        /// <summary>
        /// Calls "PostRead" of parameter-command and applies <see cref="IUdoParameter"/> value to physical device.
        /// Called when value is received from physical device.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        /// <param name="a_originalValue"><see cref="TUdoOriginalValue"/> to contain the new original value.</param>
        /// <returns>True, if read was successful, false otherwise.</returns>
        internal static bool onPostRead(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
        {
            // A pending online edit is kept over the received value and counts as a successful
            // read, so postRead does not run.
            if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode") && a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.Modified))
                return true;

            // Requests are closed and the parameter validated after postRead, so dependents see
            // the state the read has left.
            bool bResult = ((CBaseDatabase)a_udoParam.database).delayMethodInvoker.invokeActionMethod(a_udoParam.postRead);

            // The null-conditional covers parameters with no open request; close only notifies
            // dependents that were marked modified.
            a_udoParam.initiatedModificationRequest?.close(EUdoCommunicationTypes.Reading);
            validateParameter(a_udoParam, ref a_originalValue);

            a_udoParam.lastReadDateTime = DateTime.Now;

            return bResult;
        }

        /// <summary>
        /// Calls "PostWrite"-command after write-command has been applied to Device.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        /// <param name="a_originalValue"><see cref="TUdoOriginalValue"/> to contain the new original value.</param>
        /// <returns>True, if write was successful, false otherwise.</returns>
        internal static bool onPostWrite(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
        {
            // postWrite runs first; then in online mode every online state is cleared, so that
            // validateParameter below is not skipped by the modified check.
            bool bResult = ((CBaseDatabase)a_udoParam.database).delayMethodInvoker.invokeActionMethod(a_udoParam.postWrite);

            // This cast also assumes "isOnlineMode" always holds a boolean.
            if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode"))
                a_udoParam.removeOnlineState(EUdoParameterOnlineStates.All);

            a_udoParam.initiatedModificationRequest?.close(EUdoCommunicationTypes.Writing);
            validateParameter(a_udoParam, ref a_originalValue);

            a_udoParam.lastWrittenDateTime = DateTime.Now;

            return bResult;
        }

        /// <summary>
        /// Called when one or more <see cref="TParameterFlags"/> of the current <see cref="IUdoParameter"/> are changed.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the function on.</param>
        /// <param name="a_changedFlag">Flags that have changed.</param>
        internal static void onParameterFlagsChanged(IUdoParameter a_udoParam, TParameterFlags a_changedFlag)
        {
            // Flags are compared for equality, so a change holding Read together with another flag
            // matches neither case.
            switch (a_changedFlag)
            {
                case TParameterFlags.Read:
                    {
                        // A parameter can show up at several tree nodes, and each one's parent
                        // directory is updated.
                        IList<IBaseTreeNode> udoTreeNodes = a_udoParam.database.currentTreeTable.getParameterTreeNodes(a_udoParam);
                        if (udoTreeNodes == null)
                            break;
                        foreach (IBaseTreeNode udoTreeNode in udoTreeNodes)
                        {
                            // Root nodes are skipped because only a parent directory can track
                            // marked children.
                            if (udoTreeNode.parentTreeNode != null) // root tree nodes do not have a parent tree node
                            {
                                if (CUdoTreeNodeAnalyzer.isEditableParameter(udoTreeNode) || CUdoTreeNodeAnalyzer.isReadable(udoTreeNode) || CUdoTreeNodeAnalyzer.isWriteable(udoTreeNode))
                                {
                                    // The cast assumes every parent of such a node is a
                                    // CUdoDirectoryTreeNode.
                                    CUdoDirectoryTreeNode parentDirectoryTreeNode = (CUdoDirectoryTreeNode)udoTreeNode.parentDirectoryTreeNode;
                                    // The parameter's current Read flag decides whether the node
                                    // is marked or unmarked, not the fact that it changed.
                                    if ((a_udoParam.parameterFlags & TParameterFlags.Read) == TParameterFlags.Read)
                                        parentDirectoryTreeNode.markChildTreeNodeAsModified(udoTreeNode);
                                    else
                                        parentDirectoryTreeNode.unmarkChildTreeNodeAsModified(udoTreeNode);
                                }
                            }
                        }
                        // Only the Read and Valid flags are handled; any other change is ignored.
                        break;
                    }
                case TParameterFlags.Invalid:
                    {
                        // Readability must not be changed when a global validation is executed, because then marked nodes 
                        // which are not affected will be lost, because markedChildNodesCount and amountOfMarkedChildNodes are reseted.
                        if (!a_udoParam.dataModel.isStateSet(EUdoDataModelStates.GlobalValidate))
                            a_udoParam.onReadabilityChanged();
                        break;
                    }
            }
        }

        /// <summary>
        /// Removes the specified <see cref="EUdoParameterOnlineStates"/> from the current <see cref="EUdoParameterOnlineStates"/> value.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object the <paramref name="a_currentOnlineState"/> is to be removed for.</param>
        /// <param name="a_currentOnlineState"><see cref="EUdoParameterOnlineStates"/> the specified <paramref name="a_onlineStateToRemove"/> is to be removed from.</param>
        /// <param name="a_onlineStateToRemove"><see cref="EUdoParameterOnlineStates"/> to remove the <see cref="EUdoParameterOnlineStates"/> specified by <paramref name="a_currentOnlineState"/> from.</param>
        internal static void removeOnlineState(IUdoParameter a_udoParam, ref EUdoParameterOnlineStates a_currentOnlineState, EUdoParameterOnlineStates a_onlineStateToRemove)
        {
            // The event fires only when clearing changed the bits, so removing an absent state
            // stays silent.
            EUdoParameterOnlineStates oldValue = a_currentOnlineState;
            a_currentOnlineState &= ~a_onlineStateToRemove;

            if (oldValue != a_currentOnlineState)
                a_udoParam.onOnlineStateChanged();
        }

        /// <summary>
        /// Sets the managed processed value of the <see cref="IUdoParameter"/>.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the command on.</param>
        /// <param name="a_strValue">Containing the processed value of the <see cref="IUdoParameter"/>.</param>
        /// <param name="a_onParameterValueChangedAction"><see cref="Action"/>-delegate referencing the routine to be called when <paramref name="a_strValue"/> declares an invalid value.</param>
        /// <param name="a_bIsProcessedValue">Indicates whether <paramref name="a_strValue"/> is a processed value.</param>
        internal static void setManagedProcessedValue(IUdoParameter a_udoParam, string a_strValue, Action a_onParameterValueChangedAction, bool a_bIsProcessedValue)
        {
            // A processed value is changed back to its raw form before validating, since
            // validation runs on raw values.
            if (a_bIsProcessedValue)
                a_udoParam.validateManagedValue(a_udoParam.getRawFromProcessed(a_strValue));
            else
                a_udoParam.validateManagedValue(a_strValue);

            // An invalid value is not stored; the caller's action shows the error and brings back
            // the old raw value.
            if (a_udoParam.invalidFlag)
            {
                // sets the processed value to invalid state (red text) and sets the oldValue as raw value
                a_onParameterValueChangedAction();
            }
            else
            {
                // Processed values go through setProcessed so the conversion to raw stays in one
                // place.
                if (a_bIsProcessedValue)
                    a_udoParam.setProcessed(a_strValue);
                else
                    a_udoParam.Value = a_strValue;
            }

            // If user sets old value manually, set paramsource and modified state to default.
            a_udoParam.parameterSource = a_udoParam.Value.Trim() == a_udoParam.originalValue.value ? a_udoParam.originalValue.dataSource : TParameterDataSource.Default;
        }

        /// <summary>
        /// Adds the specified <see cref="EUdoParameterOnlineStates"/> to the current <see cref="EUdoParameterOnlineStates"/> value.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object the <paramref name="a_currentOnlineState"/> is to be added for.</param>
        /// <param name="a_currentOnlineState"><see cref="EUdoParameterOnlineStates"/> the specified <paramref name="a_newOnlineState"/> is to be added to.</param>
        /// <param name="a_newOnlineState"><see cref="EUdoParameterOnlineStates"/> to add the <see cref="EUdoParameterOnlineStates"/> specified by <paramref name="a_currentOnlineState"/> to.</param>
        internal static void setOnlineState(IUdoParameter a_udoParam, ref EUdoParameterOnlineStates a_currentOnlineState, EUdoParameterOnlineStates a_newOnlineState)
        {
            // Online states are only added in online mode, and the event fires only when the state
            // is really new.
            if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode") && !a_udoParam.isOnlineStateSet(a_newOnlineState))
            {
                a_currentOnlineState |= a_newOnlineState;
                a_udoParam.onOnlineStateChanged();
            }
        }

        /// <summary>
        /// Validates an <see cref="IUdoParameter"/>.
        /// </summary>
        /// <param name="a_udoParam"><see cref="IUdoParameter"/>-object to perform the method on.</param>
        /// <param name="a_originalValue"><see cref="TUdoOriginalValue"/> to contain the new original value.</param>
        internal static void validateParameter(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
        {
            // Validation is skipped while the action flag is set.
            if (a_udoParam.actionFlag)
                return;

            // The casts assume the database is always a CUdoDatabase.
            CUdoDatabase database = (CUdoDatabase)a_udoParam.database;
            CUdoDataModel dataModel = database.dataModel;

            // During initialization, synchronization and global validation the logic behind validates itself. Triggering revalidation here is harmful, because 
            // non-modifed parameters would get into a modiefied state.
            if (dataModel.isStateSet(EUdoDataModelStates.Initializing))
                return;
            if (dataModel.isStateSet(EUdoDataModelStates.Synchronizing))
                return;
            if (dataModel.isStateSet(EUdoDataModelStates.GlobalValidate))
                return;

            // Managed values are validated before the online-state checks, so a pending edit still
            // gets its valid or invalid state.
            a_udoParam.validateManagedValue(a_udoParam.Value);

            // Pending online edits and special values keep their original value and source;
            // neither is overwritten by the current value.
            if (a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.Modified))
                return;
            if (a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.SpecialValueSet))
                return;

            // Only after a postEdit, postWrite or postRead action does the current value become
            // the device-sourced original value, which leaves it unmodified.
            if (database.isTV4ActionSet(TTV4Action.STATUS_USER, TTV4Action.STATUS_DEVICE_WRITE, TTV4Action.STATUS_DEVICE))
            {
                a_udoParam.parameterSource = TParameterDataSource.Device;
                // Trimmed so it compares equal to the trimmed value in setManagedProcessedValue.
                a_originalValue.value = a_udoParam.Value.Trim();
                a_originalValue.unit = a_udoParam.unit;
                a_originalValue.dataSource = a_udoParam.parameterSource;

                //Clearmodified flags
                a_udoParam.setModifiedFlags(false);
            }

            // postWrite takes priority; when it is set together with postRead only the write time
            // is updated.
            if (database.isTV4ActionSet(TTV4Action.STATUS_DEVICE_WRITE))
                a_udoParam.lastWrittenDateTime = DateTime.Now;
            else if (database.isTV4ActionSet(TTV4Action.STATUS_USER, TTV4Action.STATUS_DEVICE))
                a_udoParam.lastReadDateTime = DateTime.Now;
        }

        #endregion
    }
}
