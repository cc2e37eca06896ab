/*
 * Runs a configure step that, for each execution parameter in index order, reads an optional
 * cross-reference parameter, writes the configured raw value to the device tree node or to the
 * emulator, and grades the outcome using the item's checkWriteSuccess, verifyRead and ignore-error
 * settings. Run drives executeConfigParameter, which hands the write result to
 * writeConfigureValueCallback, which calls readConfigureValueCallback when verifyRead is set; Run
 * then starts a display check step for the same parameter. Each stage returns a status and also
 * merges or overwrites ExecutionStatus on the parameter, and Run merges the returned statuses into
 * the step result. Pause and cancel are checked between stages. A message box provider registered
 * before a write is removed after it, and Cancel removes the provider from every writing parameter
 * item.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using System.Globalization;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging.TestSteps
{
    /// <summary>
    /// Test step that configures writable parameters with specific values.
    /// </summary>
    public class CConfigureTestStep : CTestStepBase
    {
        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="CConfigureTestStep"/> class.
        /// </summary>
        public CConfigureTestStep(CExecutionContainerBase a_ExecutionContainerBase,
                                  IEnumerable<CExecutionConfigureParameter> a_ExecutionParameters)
            : base(a_ExecutionContainerBase, a_ExecutionParameters)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the current configuration parameter item.
        /// </summary>
        public new CConfigurationParameterItem CurrentConfigurationParameterItem
        {
            get
            {
                // Casts the base class's current parameter item and throws InvalidCastException if
                // it is not a CConfigurationParameterItem. writeConfigureValueCallback reads the
                // post-write delay, checkWriteSuccess and verifyRead through this property, so
                // those values come from CurrentExecutionParameter.
                return (CConfigurationParameterItem)CurrentExecutionParameter.ParameterItem;
            }
        }

        /// <summary>
        /// Gets the configuration parameter items.
        /// </summary>
        public IEnumerable<CConfigurationParameterItem> ConfigurationParameterItems
        {
            // The projection is lazy, so the cast runs only during enumeration and a
            // non-configuration item throws only when the sequence is iterated. Each enumeration
            // reads ExecutionParameters again.
            get { return ExecutionParameters.Select(e => e.ParameterItem).Cast<CConfigurationParameterItem>(); }
        }

        #endregion

        /// <inheritdoc/>
        public override EExecutionStatus Run(object a_runConfig = null)
        {
            // Starts at NotRun, so an empty parameter list returns NotRun. Each parameter's
            // results are merged into this value with the status merge extensions.
            var executionStatus = EExecutionStatus.NotRun;
            // Visits the parameters in the order given by ExecutionParameterIndexComparer. The
            // Cast throws if an entry is not a CExecutionConfigureParameter.
            foreach (var executionParameter in ExecutionParameters.LoopMutable(ExecutionParameterIndexComparer)
                                                                  .Cast<CExecutionConfigureParameter>())
            {
                var configurationParameterItem = executionParameter.ConfigurationParameterItem;
                executionParameter.ParameterStartDateTime = DateTime.Now;
                Logger.Debug($"Running Configure Parameter {configurationParameterItem.id}: {configurationParameterItem.name}");
                // Runs before the pause check and the write. It does nothing when no
                // cross-reference is configured or when the value was already fetched for this
                // parameter.
                readConfigureCrossReferenceParameter(executionParameter);

                // A cancel before the write ends the loop with Cancelled, so no value is written
                // for this parameter or any later one.
                if (WaitIfPausedAndCheckIfCancelled(executionParameter, EControlUnitRunningStatus.Paused))
                {
                    executionStatus = EExecutionStatus.Cancelled;
                    break;
                }

                var result = executeConfigParameter(executionParameter);
                // Unregisters the message box provider that executeConfigParameter may have
                // registered, whatever status the write returned, so the provider does not stay
                // attached past this parameter.
                executionParameter.ConfigurationParameterItem.RemoveThisAsMessageBoxProvider();
                executionStatus = executionStatus.MergeExecutionStatus(result);

                if (WaitIfPausedAndCheckIfCancelled(executionParameter, EControlUnitRunningStatus.Paused))
                {
                    // A cancel after the write gives only the parameter's own status a Cancelled
                    // merge. The step status keeps what was merged so far, and the display check
                    // is skipped.
                    executionParameter.ExecutionStatus = executionParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Cancelled);
                    break;
                }

                //  Test for display
                var checkDisplayExecutionStatus = configParameterCheckDisplay(executionParameter);
                // Merges the display check result together with the parameter's status, which the
                // write, read and display stages may all have changed.
                executionStatus = executionStatus.MergeMultipleExecutionStatus(checkDisplayExecutionStatus, executionParameter.ExecutionStatus);
                // The logged status is the write result, not the merged status that includes the
                // display check.
                Logger.Debug($"Finished Configure Parameter {configurationParameterItem.id}: {configurationParameterItem.name} "
                             + $"with status {result}");
            }

            // After the loop ends, whether normally or through a break, a cancelled container
            // triggers Cancel to unregister the message box providers of all parameters.
            if (m_ExecutionContainerBase.TestIsCancelled)
            {
                Cancel();
            }

            return executionStatus;
        }

        /// <inheritdoc/>
        public override void Cancel()
        {
            // Visits every parameter, not only the current one, because Run can stop before or
            // after any parameter's write.
            foreach (var executionParameter in ExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                // remove messageboxprovider even if step is cancelled
                if (executionParameter.ParameterItem is CWritingParameter writingParameter)
                {
                    writingParameter.RemoveThisAsMessageBoxProvider();
                }
            }
        }

        /// <summary>
        /// Reads configured cross reference parameters.
        /// </summary>
        private void readConfigureCrossReferenceParameter(CExecutionConfigureParameter a_ExecutionConfigureParameter)
        {
            var crossReferenceParameterID = a_ExecutionConfigureParameter.ConfigurationParameterItem
                                                                         .crossReferenceParameterTID;
            // A TID of 0 means no cross-reference. Once IsCrossReferenceUpdated is set, later
            // calls reuse the stored value. A failed lookup or read leaves the flag false, so the
            // next call tries again.
            if ((crossReferenceParameterID == 0) || a_ExecutionConfigureParameter.IsCrossReferenceUpdated)
            {
                return;
            }

            // Looks up the TID in the current tree table. GetValueOrDefault yields null for an
            // unknown TID, which is then logged as parameter-not-found.
            var crossReferenceTreeNode = TestEnvironmentProvider.Database.currentTreeTable
                                                                .nodeDictionary
                                                                .GetValueOrDefault(crossReferenceParameterID);
            if (crossReferenceTreeNode == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionConfigureParameter);
                return;
            }


            var readParameterCommunicationResult = new CCommunicationHelper(TestEnvironmentProvider)
                                                       .ReadParameters([crossReferenceTreeNode]);
            // notStarted is accepted alongside complete. Any other result logs a read error and
            // leaves the stored cross-reference values unchanged.
            if (readParameterCommunicationResult.a_result != AsyncCommResult.notStarted &&
                readParameterCommunicationResult.a_result != AsyncCommResult.complete)
            {
                addLog_Error_ParameterRead(a_ExecutionConfigureParameter);
                return;
            }

            // Stores both the raw and the processed form of the node's value, and only after the
            // read was accepted.
            a_ExecutionConfigureParameter.ReadCrossReferenceParameterValueResult.RawValue = crossReferenceTreeNode.treeItemParameter.Value;
            a_ExecutionConfigureParameter.ReadCrossReferenceParameterValueResult.ProcessedValue = crossReferenceTreeNode.treeItemParameter.getProcessed();
            a_ExecutionConfigureParameter.IsCrossReferenceUpdated = true;
        }

        /// <summary>
        /// Executes the config parameter.
        /// </summary>
        private EExecutionStatus executeConfigParameter(CExecutionConfigureParameter a_ExecutionConfigureParameter)
        {
            // check if parameter exists
            var parameterTreeNode = GetTreeNode(a_ExecutionConfigureParameter);

            // A missing tree node is a hard Error here. The return value of canParameterError is
            // ignored in this case, unlike in the write checks further down.
            if (parameterTreeNode.IsNull())
            {
                addLog_Error_ParameterNotFound(a_ExecutionConfigureParameter);
                a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                canParameterError(a_ExecutionConfigureParameter);
                return EExecutionStatus.Error;
            }

            // Only items with message box language data register as provider, using the data for
            // the current language. Run removes the registration after this method returns.
            if (a_ExecutionConfigureParameter.ConfigurationParameterItem.MessageBoxLanguageData != null)
            {
                var currentLanguageMessageBoxData = a_ExecutionConfigureParameter.ConfigurationParameterItem.TryGetMessageBoxDataForCurrentLanguage();   
                a_ExecutionConfigureParameter.ConfigurationParameterItem.SetThisForMessageBoxProvider(a_ExecutionConfigureParameter, currentLanguageMessageBoxData);
            }

            CAsyncCommunicationResult writeParameterCallbackUserParameter;
            // These flags are nullable. A null value triggers neither check below, because `is
            // false` matches only an explicit false.
            bool? a_isValueWritten = null;
            bool? a_isValueMatchingDevice = null;

            // Emulator IO parameters go through WriteEmulatorParameters and all others through
            // WriteParameters. Both receive the single tree node with the item's rawValue and
            // return the same tuple.
            if (!a_ExecutionConfigureParameter.ParameterItem.IsEmulatorIoParameter)
            {
                (writeParameterCallbackUserParameter, a_isValueWritten, a_isValueMatchingDevice) =
                    new CCommunicationHelper(TestEnvironmentProvider).WriteParameters(
                        [parameterTreeNode], [a_ExecutionConfigureParameter.ConfigurationParameterItem.rawValue]);
            }
            else
            {
                (writeParameterCallbackUserParameter, a_isValueWritten, a_isValueMatchingDevice) =
                    new CCommunicationHelper(TestEnvironmentProvider).WriteEmulatorParameters(
                        [parameterTreeNode], [a_ExecutionConfigureParameter.ConfigurationParameterItem.rawValue]);
            }

            // With checkWriteSuccess set, an explicit false marks the parameter as Error. The
            // method returns early only when canParameterError returns true; otherwise it goes on
            // to the match check and the callback with the status already set to Error.
            if (a_isValueWritten is false && a_ExecutionConfigureParameter.ConfigurationParameterItem.checkWriteSuccess)
            {
                addLog_Error_ParameterWrite(a_ExecutionConfigureParameter);
                a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionConfigureParameter))
                {
                    return EExecutionStatus.Error;
                }
            }

            // The same rule applies to a value that was written but does not match the device.
            // Both checks can log a write error for the same parameter.
            if (a_isValueMatchingDevice is false && a_ExecutionConfigureParameter.ConfigurationParameterItem.checkWriteSuccess)
            {
                addLog_Error_ParameterWrite(a_ExecutionConfigureParameter);
                a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionConfigureParameter))
                {
                    return EExecutionStatus.Error;
                }
            }

            if (WaitIfPausedAndCheckIfCancelled(a_ExecutionConfigureParameter, EControlUnitRunningStatus.Paused))
            {
                return EExecutionStatus.Cancelled;
            }

            // Passes the async write result to the grading logic, which may also read the value
            // back.
            return writeConfigureValueCallback(a_ExecutionConfigureParameter,
                                               parameterTreeNode,
                                               writeParameterCallbackUserParameter);
        }

        /// <summary>
        /// Writes Callback response the configure value.
        /// </summary>
        private EExecutionStatus writeConfigureValueCallback(CExecutionConfigureParameter a_ExecutionConfigureParameter,
                                                             IBaseTreeNode a_ParameterTreeNode,
                                                             CAsyncCommunicationResult a_AsyncCommunicationResult)
        {
            var writeParameterResult = a_AsyncCommunicationResult.a_result;
            var wasParameterWritten = writeParameterResult == AsyncCommResult.complete;
            // Only complete counts as written, and notStarted is treated as a timeout. For
            // example, notStarted gives wasParameterWritten false and hasParameterWriteTimedOut
            // true, so the write counts as failed.
            var hasParameterWriteTimedOut = writeParameterResult == AsyncCommResult.notStarted ||
                                            writeParameterResult == AsyncCommResult.notStarted;
            if (WaitIfPausedAndCheckIfCancelled(a_ExecutionConfigureParameter, EControlUnitRunningStatus.Paused))
            {
                return EExecutionStatus.Cancelled;
            }

            // True when the write failed (no success, a timeout, or an error message on the
            // node), so WriteSuccessful below is its negation.
            var hasWritingParameterFailed = !wasParameterWritten ||
                                                hasParameterWriteTimedOut ||
                                                a_ParameterTreeNode.treeItemParameter.errorMessage != null;
            a_ExecutionConfigureParameter.WriteSuccessful = !hasWritingParameterFailed;

            EExecutionStatus wasParameterWrittenExecutionStatus;

            // The delay is skipped after a timeout or when PostWriteDelay is 0, and TimeWaited is
            // set only when the delay runs.
            if (!hasParameterWriteTimedOut && CurrentConfigurationParameterItem.PostWriteDelay != 0)
            {
                var startTime = DateTime.Now;
                // Blocks this thread on the async delay through Task.Run(...).Result. When
                // TaskDelay returns false, the method returns Cancelled after TimeWaited is
                // recorded and before any status is assigned.
                bool delayCompleted = Task.Run(async () => await TaskDelay(CurrentConfigurationParameterItem.PostWriteDelay)).Result;
                a_ExecutionConfigureParameter.TimeWaited = (DateTime.Now - startTime).TotalMilliseconds;
                if (!delayCompleted)
                {
                    return EExecutionStatus.Cancelled;
                }
            }

            // A failed write with checkWriteSuccess set is graded here. A Config_WriteError ignore
            // entry lowers it to a merged SuccessWithErrors with a warning log; otherwise the
            // parameter status is overwritten with Error.
            if (hasWritingParameterFailed && CurrentConfigurationParameterItem.checkWriteSuccess)
            {
                a_ExecutionConfigureParameter.WriteSuccessful = false;
                if (a_ExecutionConfigureParameter.ConfigurationParameterItem.IgnoreErrors.Any(e => e.IgnoreErrorType == CIgnoreError.EIgnoreErrorType.Config_WriteError))
                {
                    wasParameterWrittenExecutionStatus = EExecutionStatus.SuccessWithErrors;
                    a_ExecutionConfigureParameter.ExecutionStatus = a_ExecutionConfigureParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.SuccessWithErrors);
                    addLog_Warning_ParameterWrite(a_ExecutionConfigureParameter);
                }
                else
                {
                    wasParameterWrittenExecutionStatus = EExecutionStatus.Error;
                    a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                    addLog_Error_ParameterWrite(a_ExecutionConfigureParameter);
                }
            }
            else if (wasParameterWritten && !hasParameterWriteTimedOut &&
                     a_ParameterTreeNode.treeItemParameter.errorMessage == null &&
                     !CurrentConfigurationParameterItem.checkWriteSuccess)
            {
                // This branch is reached when a write finished cleanly although checkWriteSuccess
                // is false, meaning the write was expected to fail. A
                // Config_CheckWriteSuccessError ignore entry turns it into a Warning; otherwise it
                // is an Error.
                if(a_ExecutionConfigureParameter.ConfigurationParameterItem.IgnoreErrors.Any(e => e.IgnoreErrorType == CIgnoreError.EIgnoreErrorType.Config_CheckWriteSuccessError))
                {
                    addLog_Error_ParameterWriteSuccessExpectedFail(a_ExecutionConfigureParameter, ELogLevel.WARNING);
                    wasParameterWrittenExecutionStatus = EExecutionStatus.Warning;
                    a_ExecutionConfigureParameter.ExecutionStatus = a_ExecutionConfigureParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Warning);
                }
                else
                {
                    addLog_Error_ParameterWriteSuccessExpectedFail(a_ExecutionConfigureParameter);
                    wasParameterWrittenExecutionStatus = EExecutionStatus.Error;
                    a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                }
            }
            else
            {
                // This branch covers a clean write with checkWriteSuccess set and a failed write
                // with checkWriteSuccess false. For example, complete with no error message and
                // checkWriteSuccess true skips both branches above and lands here.
                if (WaitIfPausedAndCheckIfCancelled(a_ExecutionConfigureParameter, EControlUnitRunningStatus.Paused))
                {
                    return EExecutionStatus.Cancelled;
                }

                // With verifyRead set, the node is read back and compared with rawValue. Without
                // it, the write result alone is merged as Success.
                if (CurrentConfigurationParameterItem.verifyRead)
                {
                    var readParameterCallbackUserParameter = new CCommunicationHelper(TestEnvironmentProvider)
                        .ReadParameters([a_ParameterTreeNode]);
                    wasParameterWrittenExecutionStatus = readConfigureValueCallback(a_ExecutionConfigureParameter,
                        a_ParameterTreeNode,
                        readParameterCallbackUserParameter);
                }
                else
                {
                    wasParameterWrittenExecutionStatus = EExecutionStatus.Success;
                    a_ExecutionConfigureParameter.ExecutionStatus = a_ExecutionConfigureParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Success);
                }

            }

            return wasParameterWrittenExecutionStatus;
        }

        /// <summary>
        /// Reads Callback response the configure value.
        /// </summary>
        private EExecutionStatus readConfigureValueCallback(CExecutionConfigureParameter a_ExecutionConfigureParameter,
                                                            IBaseTreeNode a_ParameterTreeNode,
                                                            CAsyncCommunicationResult a_AsyncCommunicationResult)
        {
            // check if read parameter is successful
            if ((a_AsyncCommunicationResult.a_result != AsyncCommResult.complete &&
                a_AsyncCommunicationResult.a_result != AsyncCommResult.notStarted) ||
                a_ParameterTreeNode.treeItemParameter.errorMessage != null)
            {
                // A read counts as failed when its result is neither complete nor notStarted, or
                // when the node has an error message. A Config_WriteError ignore entry also covers
                // this case and makes it a Warning. canParameterError is called, but its result
                // does not change the return value.
                if(a_ExecutionConfigureParameter.ConfigurationParameterItem.IgnoreErrors.Any(e => e.IgnoreErrorType == CIgnoreError.EIgnoreErrorType.Config_WriteError))
                {
                    addLog_Error_ParameterRead(a_ExecutionConfigureParameter, ELogLevel.WARNING);
                    a_ExecutionConfigureParameter.ExecutionStatus = a_ExecutionConfigureParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Warning);
                    canParameterError(a_ExecutionConfigureParameter);
                    return EExecutionStatus.Warning;
                }
                else
                {
                    addLog_Error_ParameterRead(a_ExecutionConfigureParameter);
                    a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                    canParameterError(a_ExecutionConfigureParameter);
                    return EExecutionStatus.Error;
                }
            }

            // check if values matching
            if (double.Parse(a_ParameterTreeNode.treeItemParameter.Value, NumberStyles.Any, CultureInfo.InvariantCulture) !=
                double.Parse(CurrentConfigurationParameterItem.rawValue, NumberStyles.Any, CultureInfo.InvariantCulture))
            {
                // The values are compared as numbers parsed with invariant culture, so "1.50" and
                // "1.5" match. A non-numeric value makes double.Parse throw FormatException. A
                // mismatch is logged as the device having overwritten the written value.
                addLog_Error_WriteOverwrittenByDevice(a_ExecutionConfigureParameter);
                a_ExecutionConfigureParameter.ExecutionStatus = EExecutionStatus.Error;
                canParameterError(a_ExecutionConfigureParameter);
                return EExecutionStatus.Error;
            }

            // Success is merged into the parameter status, while the error paths above assign
            // Error directly.
            a_ExecutionConfigureParameter.ExecutionStatus = a_ExecutionConfigureParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Success);
            return EExecutionStatus.Success;
        }

        /// <summary>
        /// Configures Callback response the check display.
        /// </summary>
        private EExecutionStatus configParameterCheckDisplay(CExecutionConfigureParameter a_ExecutionConfigureParameter)
        {
            // The check is skipped when the item's display check is off or when the test's config
            // header has display tests turned off. In that case NotRun is merged into the
            // parameter and returned.
            if (!a_ExecutionConfigureParameter.ConfigurationParameterItem.isDisplayCheckEnabled ||
                !a_ExecutionConfigureParameter.ExecutionContainerTest.Test.ConfigHeader.DisplayTestsActivated)
            {
                a_ExecutionConfigureParameter.ExecutionStatus = a_ExecutionConfigureParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.NotRun);
                return EExecutionStatus.NotRun;
            }

            // Runs a separate display check step on just this parameter inside its test container,
            // and returns that step's status unchanged.
            var checkDisplayStep = new CCheckDisplayStep(a_ExecutionConfigureParameter.ExecutionContainerTest,
                                                         [a_ExecutionConfigureParameter]);

            var executionStatus = checkDisplayStep.Run();
            return executionStatus;
        }

        /// <summary>
        /// Logs an error message when read values are not matching with the user configuration.
        /// </summary>
        protected void addLog_Error_WriteOverwrittenByDevice(CExecutionConfigureParameter a_ExecutionParameter)
        {
            // Looks up the tree node again. If it no longer exists, a not-found entry is logged
            // instead of the overwrite entry.
            if (GetTreeNode(a_ExecutionParameter).IsNull())
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            // The entry stores language keys as strings for the expected values, actual values,
            // title and message, not resolved text.
            a_ExecutionParameter.LogEntries.Add(new CLogEntryConfigParameter(ELogLevel.ERROR,
                                                                             DateTime.Now,
                                                                             a_ExecutionParameter,
                                                                             ELogLanguageKeys.LogExpectedValues.ToString(),
                                                                             ELogLanguageKeys.LogActualValues.ToString(),
                                                                             ELogLanguageKeys.LogTitle_Error_ParameterWriteOverwrittenByDevice.ToString(),
                                                                             ELogLanguageKeys.LogMessage_Error_ParameterWriteOverwrittenByDevice.ToString()));
        }
    }
}
