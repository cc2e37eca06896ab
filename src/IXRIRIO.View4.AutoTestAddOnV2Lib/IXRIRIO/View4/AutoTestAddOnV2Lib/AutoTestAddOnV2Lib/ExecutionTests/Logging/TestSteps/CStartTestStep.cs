/*
 * Writes each start parameter's configured start value into its tree node before a test runs, and
 * turns the outcome into an EExecutionStatus. Run walks ExecutionParameters and stamps each one
 * with a start time. It then hands the parameter to executeStartParameter, which checks that the
 * node exists, is visible and can be written, optionally registers the parameter as message box
 * provider, and writes the raw value through CCommunicationHelper. writeStartValueCallback then
 * makes the final success check and runs the post-action delay. Between these stages the code
 * calls WaitIfPausedAndCheckIfCancelled from the base class, so a pause holds the step at that
 * point and a cancel request ends it with Cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging.TestSteps
{
    public class CStartTestStep : CTestStepBase
    {
        public CStartTestStep(CExecutionContainerBase a_ExecutionContainerBase, IEnumerable<CExecutionStartParameter> a_ExecutionParameters) : base(a_ExecutionContainerBase, a_ExecutionParameters)
        { }

        /// <summary>
        /// Casts the base class's current parameter item, so it throws InvalidCastException if that
        /// item is not a CStartParameterItem.
        /// </summary>
        public CStartParameterItem CurrentStartParameterItem => (CStartParameterItem)CurrentExecutionParameter.ParameterItem;
        /// <summary>
        /// Cast is lazy, so an item of another type only throws once the sequence is enumerated.
        /// </summary>
        public IEnumerable<CStartParameterItem> StartParameterItems => ExecutionParameters.Select(e=>e.ParameterItem).Cast<CStartParameterItem>();

        /// <summary>
        /// The result starts at NotRun and merges, for each parameter that gets past the check
        /// after its run, both the returned child status and the parameter's stored status. A
        /// parameter cancelled at that check gets Cancelled merged into its own status, and the
        /// loop stops without merging that parameter into the returned value.
        /// </summary>
        public override EExecutionStatus Run(object a_runConfig = null)
        {
            EExecutionStatus masterStatus = EExecutionStatus.NotRun;

            foreach (CExecutionStartParameter currentExecutionStartParameter in ExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                // Stamped before the write, so the time span includes any pause or post-action
                // delay taken inside executeStartParameter.
                currentExecutionStartParameter.ParameterStartDateTime = DateTime.Now;

                EExecutionStatus childStatus = executeStartParameter(currentExecutionStartParameter);
                // Removes the message box registration after every parameter, whether it ended in
                // success, error or cancel, and before the pause check below.
                currentExecutionStartParameter.StartParameterItem.RemoveThisAsMessageBoxProvider();

                // CheckIfCancelled moves the status from CancelRequested to Cancelled, so this
                // returns true only if the request was not already seen inside
                // executeStartParameter.
                if (WaitIfPausedAndCheckIfCancelled(currentExecutionStartParameter,EControlUnitRunningStatus.Paused))
                {
                    currentExecutionStartParameter.ExecutionStatus = currentExecutionStartParameter.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Cancelled);
                    break;
                } 

                // ExecutionStatus can hold Error even when childStatus does not, because a failed
                // check followed by a resumed pause-on-error continues the parameter with its
                // status already set to Error.
                masterStatus = masterStatus.MergeMultipleExecutionStatus(childStatus, currentExecutionStartParameter.ExecutionStatus);
            }
            return masterStatus;
        }
        /// <summary>
        /// Only strips the message box provider from parameters whose item is a CWritingParameter;
        /// nothing else is undone here.
        /// </summary>
        public override void Cancel()
        {
            foreach (CExecutionParameterBase executionParameterBase in ExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                if (executionParameterBase.ParameterItem is CWritingParameter writingParameter)
                {
                    writingParameter.RemoveThisAsMessageBoxProvider();                    
                }
            }
        }
        #region private methods
        /// <summary>
        /// After each failed check this returns Error if canParameterError says to stop. If
        /// canParameterError returns false (the user resumed after a pause on error), the method
        /// goes on, and the parameter's status stays Error.
        /// </summary>
        private EExecutionStatus executeStartParameter(CExecutionStartParameter a_ExecutionStartParameter)
        {
            IBaseTreeNode parameterTreeNode = GetTreeNode(a_ExecutionStartParameter);
            // A missing node cannot be written at all, so this branch returns Error whatever
            // canParameterError returns; the call is still made so pause-on-error can hold the
            // test here.
            if (parameterTreeNode == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionStartParameter);
                a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                canParameterError(a_ExecutionStartParameter);
                return EExecutionStatus.Error;
            }
            else if (!parameterTreeNode.isItemVisible)
            {
                addLog_ParameterVisible(a_ExecutionStartParameter, a_Source: CLogEntryParameter.EParameterSource.Start);
                a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionStartParameter))
                {
                    return EExecutionStatus.Error;
                }
            }
            else if (!parameterTreeNode.isItemWriteable || parameterTreeNode.isItemLocked && !parameterTreeNode.treeItemParameter.executeFlag)
            {
                addLog_Error_ParameterWrite(a_ExecutionStartParameter);
                a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionStartParameter))
                {
                    return EExecutionStatus.Error;
                }
            }
            // Checked before any message box registration or write, so a cancel seen here returns
            // before anything is written.
            if (WaitIfPausedAndCheckIfCancelled(a_ExecutionStartParameter, EControlUnitRunningStatus.Paused ))
            {
                return EExecutionStatus.Cancelled;
            }
            // Only items that carry message box texts register this parameter as provider; Run
            // removes the registration afterwards.
            if(a_ExecutionStartParameter.StartParameterItem.MessageBoxLanguageData is not null)
            {
                CMessageBoxModelData messageBoxModelData = a_ExecutionStartParameter.StartParameterItem.TryGetMessageBoxDataForCurrentLanguage();
                a_ExecutionStartParameter.StartParameterItem.SetThisForMessageBoxProvider(a_ExecutionStartParameter, messageBoxModelData);
            }
            CAsyncCommunicationResult asyncCommunicationResult;
            bool? writeSuccessful = null;
            bool? writeAndVerifySuccessful = null;
            // Emulator IO parameters go through WriteEmulatorParameters and all others through
            // WriteParameters. Both receive the single node and its raw value as one-element
            // collections and return the same tuple.
            if (!a_ExecutionStartParameter.ParameterItem.IsEmulatorIoParameter)//for control variables only
            {
                (asyncCommunicationResult, writeSuccessful, writeAndVerifySuccessful) = new CCommunicationHelper(TestEnvironmentProvider).WriteParameters(new[] { parameterTreeNode }, new List<string> { a_ExecutionStartParameter.StartParameterItem.rawValue }, true);
            }
            else
            {
                (asyncCommunicationResult, writeSuccessful, writeAndVerifySuccessful) = new CCommunicationHelper(TestEnvironmentProvider).WriteEmulatorParameters(new[] { parameterTreeNode }, new List<string> { a_ExecutionStartParameter.StartParameterItem.rawValue }, true);
            }

            
            // A null flag means the result was not reported and is not treated as failure. These
            // checks apply only when checkWriteSuccess is true, that is, when the write is
            // expected to succeed.
            if (writeSuccessful.HasValue && writeSuccessful.Value == false && a_ExecutionStartParameter.StartParameterItem.checkWriteSuccess == true)
            {
                addLog_Error_ParameterWrite(a_ExecutionStartParameter);
                a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionStartParameter))
                {
                    return EExecutionStatus.Error;
                }
            }
            // Same rule for the write-and-verify result. With pause on error both checks can log
            // for the same parameter.
            if (writeAndVerifySuccessful.HasValue && writeAndVerifySuccessful.Value == false && a_ExecutionStartParameter.StartParameterItem.checkWriteSuccess == true)
            {
                addLog_Error_ParameterWrite(a_ExecutionStartParameter);
                a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionStartParameter))
                {
                    return EExecutionStatus.Error;
                }
            }


            // Checked again because the write, and any pause on error above, can take time.
            if (WaitIfPausedAndCheckIfCancelled(a_ExecutionStartParameter, EControlUnitRunningStatus.Paused ))
            {
                return EExecutionStatus.Cancelled;
            }
            return writeStartValueCallback(a_ExecutionStartParameter, parameterTreeNode, asyncCommunicationResult);
        }
        
        /// <summary>
        /// Compares the communication outcome with checkWriteSuccess. A failed write is an error
        /// only when success was expected, and a clean write whose result is complete is an error
        /// when failure was expected.
        /// </summary>
        private EExecutionStatus writeStartValueCallback(CExecutionStartParameter a_ExecutionStartParameter, IBaseTreeNode a_ParameterTreeNode, CAsyncCommunicationResult a_AsyncCommunicationResult)
        {
            // The write counts as failed when the result is neither complete nor commandDone, or
            // when the tree item holds an error message at this point.
            if (a_AsyncCommunicationResult.a_result != AsyncCommResult.complete && a_AsyncCommunicationResult.a_result != AsyncCommResult.commandDone || ((ITreeItem)a_ParameterTreeNode.treeItemParameter).errorMessage != null)
            {
                // When checkWriteSuccess is not true, a failed write is the expected outcome and
                // falls through to the delay below.
                if (a_ExecutionStartParameter.StartParameterItem.checkWriteSuccess == true)
                {
                    a_ExecutionStartParameter.WriteSuccessful = false;
                    addLog_Error_ParameterWrite(a_ExecutionStartParameter);
                    a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                    if (canParameterError(a_ExecutionStartParameter))
                    {
                        return EExecutionStatus.Error;
                    }
                }
            }

            else if (a_AsyncCommunicationResult.a_result == AsyncCommResult.complete &&
                ((ITreeItem)a_ParameterTreeNode.treeItemParameter).errorMessage == null &&
                a_ExecutionStartParameter.StartParameterItem.checkWriteSuccess == false)
            {
                a_ExecutionStartParameter.WriteSuccessful = true;
                addLog_Error_ParameterWriteSuccessExpectedFail(a_ExecutionStartParameter);
                a_ExecutionStartParameter.ExecutionStatus = EExecutionStatus.Error;
                if (canParameterError(a_ExecutionStartParameter))
                {
                    return EExecutionStatus.Error;
                }
            }

            a_ExecutionStartParameter.WriteSuccessful = true;

            if (WaitIfPausedAndCheckIfCancelled(a_ExecutionStartParameter, EControlUnitRunningStatus.Paused ))
            {
                return EExecutionStatus.Cancelled;
            }

            // Example: PostActionDelay 500 runs TaskDelay(500) and blocks here until it ends;
            // TimeWaited then holds the measured milliseconds, including any pause taken inside
            // TaskDelay. A negative value also enters this branch, but TaskDelay's loop does not
            // run for it and it returns true at once.
            if (a_ExecutionStartParameter.StartParameterItem.PostActionDelay != 0)
            {
                DateTime actionDelayStartTime = DateTime.Now;
                // Task.Run moves the awaits to the thread pool while .Result blocks the calling
                // thread, so this step stays synchronous like the rest of Run.
                bool taskDelayResult = Task.Run<bool>(async () => await TaskDelay(a_ExecutionStartParameter.StartParameterItem.PostActionDelay)).Result;
                a_ExecutionStartParameter.TimeWaited = (DateTime.Now - actionDelayStartTime).TotalMilliseconds;
                if (!taskDelayResult) // Task interrupted
                {
                    return EExecutionStatus.Cancelled;
                }
            }
            return EExecutionStatus.Success;
        }
        #endregion
    }
}
