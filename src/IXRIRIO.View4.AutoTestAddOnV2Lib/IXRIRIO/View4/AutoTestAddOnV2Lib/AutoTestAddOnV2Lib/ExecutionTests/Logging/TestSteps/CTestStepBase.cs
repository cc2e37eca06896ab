/*
 * Shared base for test steps: it holds the execution container and its parameters, and supplies
 * the tree lookup, pause, cancel, pause-on-error and log-entry helpers that subclasses call from
 * Run. The control unit reached through the container is the shared state. It provides the logger,
 * the environment database with its node tree, the running status read by the pause and cancel
 * checks, and the token reset used by TaskDelay together with the container's cancellation token.
 * Subclasses record a failure with an addLog method and then ask canParameterError whether to
 * stop, and they call WaitIfPausedAndCheckIfCancelled between steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Processing.Parameter;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging.TestSteps
{
    public abstract class CTestStepBase
    {
        /// <summary>
        /// Set once in the constructor; every member that reaches the control unit goes through it.
        /// </summary>
        protected CExecutionContainerBase m_ExecutionContainerBase;
        public abstract EExecutionStatus Run(object a_runConfig = null);
        public abstract void Cancel();

        protected log4net.ILog Logger => TestExecutionControlUnit.Logger;
        public CTestExecutionControlUnit TestExecutionControlUnit => m_ExecutionContainerBase.TestExecutionControlUnit;
        /// <summary>
        /// Takes the first parameter as CurrentExecutionParameter. First() throws
        /// InvalidOperationException on an empty sequence, so a step needs at least one parameter.
        /// </summary>
        internal CTestStepBase(CExecutionContainerBase a_ExecutionContainerBase, IEnumerable<CExecutionParameterBase> a_ExecutionParameters)
        {
            m_ExecutionContainerBase = a_ExecutionContainerBase;
            ExecutionParameters = a_ExecutionParameters;
            CurrentExecutionParameter = a_ExecutionParameters.First();
        }

        /// <summary>
        /// GetValueOrDefault gives null for a missing treeId instead of throwing; unlike
        /// GetTreeNode, this property logs nothing.
        /// </summary>
        internal IBaseTreeNode CurrentParameterTreeNode => TestEnvironmentProvider.Database.currentTreeTable.nodeDictionary.GetValueOrDefault(CurrentExecutionParameter.ParameterItem.treeId);
        /// <summary>
        /// The setter is private and only the constructor assigns it, so this stays the first
        /// parameter; WaitIfPaused and CheckIfCancelled log with it.
        /// </summary>
        protected CExecutionParameterBase CurrentExecutionParameter { get; private set; }
        protected IEnumerable<CExecutionParameterBase> ExecutionParameters { get; private set; }

        /// <summary>
        /// The same control unit object, used through its environment interface for database and
        /// communication access.
        /// </summary>
        protected ITestEnvironmentProvider TestEnvironmentProvider => m_ExecutionContainerBase.TestExecutionControlUnit;
        /// <summary>
        /// Handed to LoopMutable when subclasses iterate ExecutionParameters.
        /// </summary>
        public CExecutionParameterEqualityComparerByIndex<CExecutionParameterBase> ExecutionParameterIndexComparer = new CExecutionParameterEqualityComparerByIndex<CExecutionParameterBase>();

        /// <summary>
        /// Waits a_DelayMilliseconds in total across pauses. Each round waits the remaining time;
        /// if that wait is interrupted and the test is not cancelled, it waits out the pause,
        /// resets the token and recomputes what is left from the fixed start time. Example: 5000 ms
        /// with a 4000 ms pause starting at 2000 ms gives 5000 - 6000 &lt; 0, so the loop ends and
        /// returns true, because paused time counts toward the delay. It returns false only on
        /// cancellation.
        /// </summary>
        public async Task<bool> TaskDelay(int a_DelayMilliseconds)
        {
            DateTime startTime = DateTime.Now;
            int remainingDelay = a_DelayMilliseconds;
            while (remainingDelay > 0)
            {
                if (await executeTaskDelayCallback(remainingDelay))
                {
                    return true;
                }
                if (m_ExecutionContainerBase.TestExecutionControlUnit.TestIsCancelled)
                {
                    return false;
                }
                WaitIfPaused();//should only check at a point where we are not at some sort of switch point due to deadlock situations
                m_ExecutionContainerBase.TestExecutionControlUnit.ResetToken(); // have to reset token to account for the cancellation token being exceeded so that the delay task does not instantly fail if a previous wait is longer than the call delay
                remainingDelay = a_DelayMilliseconds - (int)(DateTime.Now - startTime).TotalMilliseconds;
            }
            return true;
        }

        /// <summary>
        /// Runs one Task.Delay tied to the container's current token. It returns true when the
        /// delay runs to the end, and false when the token is already cancelled, when the delay is
        /// cancelled, or when any other exception occurs.
        /// </summary>
        private async Task<bool> executeTaskDelayCallback(int delayMs)
        {
            CancellationToken token = m_ExecutionContainerBase.TestCancellationToken; 

            while (!token.IsCancellationRequested)
            {
                try
                {
                    // Dispatcher.Invoke runs the lambda on the application's dispatcher thread and
                    // returns its Task, which is then awaited here.
                    await Application.Current.Dispatcher.Invoke(async () => await Task.Delay(delayMs, token));
                    return true;
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                    return false;
                }
                catch (Exception) // unexpected
                {
                    return false;
                }
            }
            return false;
        }
        #region Helper Methods
        #region Tree Item
        /// <summary>
        /// Scans the whole node list for a Parameter node whose parameter id equals the numeric id
        /// and which meets each requested condition; a false flag skips its condition. It returns
        /// the dictionary entry for the first match by node id, or null for an empty string or no
        /// match. Convert.ToInt32 runs for each node, throws FormatException for non-numeric text
        /// and turns null into 0.
        /// </summary>
        internal IBaseTreeNode searchForAlternativeTreeID(string a_ItemIdString, bool a_bReadable, bool a_bWritable,
                    bool a_bVisible, bool lockedAndNotExecutable)
        {
            if (a_ItemIdString != string.Empty)
            {
                foreach (IBaseTreeNode item in TestEnvironmentProvider.Database.currentTreeTable.nodeList)
                {
                    if (item.treeItemType == TTreeItemTypes.Parameter && Convert.ToInt32(a_ItemIdString) == item.treeItemParameter.id)
                    {
                        if (!a_bReadable || (a_bReadable && item.isItemReadable))
                        {
                            if (!a_bWritable || (a_bWritable && item.isItemWriteable))
                            {
                                if (!a_bVisible || (a_bVisible && item.isItemVisible))
                                {
                                    // With lockedAndNotExecutable set, a locked node passes only
                                    // if its execute flag is set, the same rule CStartTestStep
                                    // applies before writing.
                                    if (!lockedAndNotExecutable || (!item.isItemLocked || (item.isItemLocked && item.treeItemParameter.executeFlag)))
                                        return TestEnvironmentProvider.Database.currentTreeTable.nodeDictionary.GetValueOrDefault(item.id);
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Central node lookup for the log helpers and subclasses: logs at Info level and returns
        /// null when the treeId is not in the current tree table.
        /// </summary>
        protected IBaseTreeNode GetTreeNode(CExecutionParameterBase a_ExecutionParameterBase)
        {
            var treenode = TestEnvironmentProvider.Database.currentTreeTable.nodeDictionary.GetValueOrDefault(a_ExecutionParameterBase.ParameterItem.treeId);                
            if(treenode == null)
            {
                Logger.Info($"{a_ExecutionParameterBase.ParameterItem.ParameterType} Parameter with tree id {a_ExecutionParameterBase.ParameterItem.treeId} not found in database");
            }
            return treenode;
        }
        #endregion
        #endregion

        #region pause and cancel conditions
        /// <summary>
        /// Logs the pause only while the status is PauseRequested, then always hands over to the
        /// container to block. The log entry goes to CurrentExecutionParameter, not to the
        /// parameter being processed.
        /// </summary>
        protected void WaitIfPaused(EControlUnitRunningStatus a_DesiredPauseState = EControlUnitRunningStatus.Paused)
        {
            if (m_ExecutionContainerBase.TestExecutionControlUnit.ControlUnitRunningStatus == EControlUnitRunningStatus.PauseRequested)
            {
                Logger.Debug($"Pausing execution at {CurrentExecutionParameter.ParameterItem.ParameterType} " +
                    $"parameter {CurrentExecutionParameter.ParameterItem.id}: {CurrentExecutionParameter.ParameterItem.name}");

                CurrentExecutionParameter?.LogEntries.Add(new CLogEntryParameter(ELogLevel.INFO, DateTime.Now, CurrentExecutionParameter,
                    ELogLanguageKeys.LogExpectedPaused.ToString(), ELogLanguageKeys.LogActualPaused.ToString(),
                    ELogLanguageKeys.LogTitle_Info_Paused.ToString(), ELogLanguageKeys.LogMessage_Info_Paused.ToString(), null));
            }

            // a_DesiredPauseState tells the container which paused state to wait in;
            // canParameterError passes PausedOnError.
            m_ExecutionContainerBase.WaitIfPaused(a_DesiredPauseState);
        }
        /// <summary>
        /// Returns true only when the status is CancelRequested, and then sets the status to
        /// Cancelled. So the first check that sees a request reports it, and later checks return
        /// false. The passed parameter gets a log entry and has Cancelled merged into its status.
        /// </summary>
        protected bool CheckIfCancelled(CExecutionParameterBase a_ExecutionParameterBase)
        {
            CTestExecutionControlUnit testControlUnit = m_ExecutionContainerBase.TestExecutionControlUnit;
            if (testControlUnit.ControlUnitRunningStatus == EControlUnitRunningStatus.CancelRequested)
            {
                Logger.Debug($"Cancelling execution at {a_ExecutionParameterBase.ParameterItem.ParameterType} " +
                    $"parameter {CurrentExecutionParameter.ParameterItem.id}: {CurrentExecutionParameter.ParameterItem.name}");

                a_ExecutionParameterBase?.LogEntries.Add(new CLogEntryParameter(ELogLevel.INFO, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogTitle_Info_Cancelling.ToString(), ELogLanguageKeys.LogTitle_Info_Cancelling.ToString(), ELogLanguageKeys.LogTitle_Info_Cancelling.ToString(),
                    ELogLanguageKeys.LogMessage_Info_Cancelling.ToString(), null));

                testControlUnit.ControlUnitRunningStatus = EControlUnitRunningStatus.Cancelled;
                if (a_ExecutionParameterBase != null)
                {
                    a_ExecutionParameterBase.ExecutionStatus = a_ExecutionParameterBase.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Cancelled);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Waits first, so a cancel requested during a pause is seen as soon as the pause ends.
        /// </summary>
        protected bool WaitIfPausedAndCheckIfCancelled(CExecutionParameterBase a_ExecutionParameterBase, EControlUnitRunningStatus a_DesiredPauseState = EControlUnitRunningStatus.Paused)
        {
            WaitIfPaused(a_DesiredPauseState);
            return CheckIfCancelled(a_ExecutionParameterBase);
        }
        #endregion

        #region canParameterError, paramErrorLog methods
        /// <summary>
        /// Returns true when the caller should stop and report Error. Without PauseOnError it
        /// returns true at once. With it, the tests are paused and the step waits in PausedOnError;
        /// the result is then true only if a cancel was requested meanwhile, so resuming returns
        /// false and the caller goes on.
        /// </summary>
        protected bool canParameterError(CExecutionParameterBase a_ExecutionParameterBase)
        {
            if (TestExecutionControlUnit.PauseOnError == true)
            {
                TestExecutionControlUnit.PauseTests();
                if (WaitIfPausedAndCheckIfCancelled(a_ExecutionParameterBase, EControlUnitRunningStatus.PausedOnError))
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs no node, so the lookup-based helpers below fall back to it when GetTreeNode
        /// returns null.
        /// </summary>
        protected void addLog_Error_ParameterNotFound(CExecutionParameterBase a_ExecutionParameterBase)
        {
            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(ELogLevel.ERROR, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterNotFound.ToString(), ELogLanguageKeys.LogActual_Error_ParameterNotFound.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterNotFound.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterNotFound.ToString(), null));
        }
        /// <summary>
        /// Looks the node up again, so a missing node is logged as not found instead. The node's
        /// current errorMessage is attached under parameterErrorMessage for the log text.
        /// </summary>
        protected void addLog_Error_ParameterWrite(CExecutionParameterBase a_ExecutionParameterBase)
        {
            var writeParameter = GetTreeNode(a_ExecutionParameterBase);
            if (writeParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(ELogLevel.ERROR, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterWrite.ToString(), ELogLanguageKeys.LogActual_Error_ParameterWrite.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterWrite.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterWrite.ToString(), null, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)writeParameter.treeItemParameter).errorMessage } }));
        }
        /// <summary>
        /// Same lookup and fallback as the error variant, but at Warning level with the warning
        /// title and message keys.
        /// </summary>
        protected void addLog_Warning_ParameterWrite(CExecutionParameterBase a_ExecutionParameterBase)
        {

            var writeParameter = GetTreeNode(a_ExecutionParameterBase);
            if (writeParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(ELogLevel.WARNING, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterWrite.ToString(), ELogLanguageKeys.LogActual_Error_ParameterWrite.ToString(),
                    ELogLanguageKeys.LogTitle_Warning_ParameterWrite.ToString(), ELogLanguageKeys.LogMessage_Warning_ParameterWrite.ToString(), null, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)writeParameter.treeItemParameter).errorMessage } }));
        }
        /// <summary>
        /// Debug level with the debug expected and actual keys, but the error title and message
        /// keys.
        /// </summary>
        protected void addLog_Debug_ParameterWrite(CExecutionParameterBase a_ExecutionParameterBase)
        {
            var writeParameter = GetTreeNode(a_ExecutionParameterBase);
            if (writeParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(ELogLevel.DEBUG, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Debug_ParameterWrite.ToString(), ELogLanguageKeys.LogActual_Debug_ParameterWrite.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterWrite.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterWrite.ToString(), null, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)writeParameter.treeItemParameter).errorMessage } }));
        }

        /// <summary>
        /// Same lookup and fallback, with the post-edit keys.
        /// </summary>
        protected void addLog_Error_ParameterPostEdit(CExecutionParameterBase a_ExecutionParameterBase)
        {
            var writeParameter = GetTreeNode(a_ExecutionParameterBase);
            if (writeParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(ELogLevel.ERROR, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterPostEdit.ToString(), ELogLanguageKeys.LogActual_Error_ParameterPostEdit.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterPostEdit.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterPostEdit.ToString(), null, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)writeParameter.treeItemParameter).errorMessage } }));
        }
        /// <summary>
        /// Same lookup and fallback, with the pre-edit keys.
        /// </summary>
        protected void addLog_Error_ParameterPreEdit(CExecutionParameterBase a_ExecutionParameterBase)
        {
            var writeParameter = GetTreeNode(a_ExecutionParameterBase);
            if (writeParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(ELogLevel.ERROR, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterPreEdit.ToString(), ELogLanguageKeys.LogActual_Error_ParameterPreEdit.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterPreEdit.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterPreEdit.ToString(), null, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)writeParameter.treeItemParameter).errorMessage } }));
        }

        /// <summary>
        /// Level and parameter source can be chosen; the defaults are Error and no source.
        /// </summary>
        protected void addLog_Error_ParameterRead(CExecutionParameterBase a_ExecutionParameterBase,
            ELogLevel logLevel = ELogLevel.ERROR, CLogEntryParameter.EParameterSource? a_Source = null)
        {
            var readParameter = GetTreeNode(a_ExecutionParameterBase);

            if (readParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(logLevel, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterRead.ToString(), ELogLanguageKeys.LogActual_Error_ParameterRead.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterRead.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterRead.ToString(),
                    a_Source, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)readParameter.treeItemParameter).errorMessage } }));
        }

        /// <summary>
        /// CStartTestStep calls this with source Start for a node that is not visible.
        /// </summary>
        protected void addLog_ParameterVisible(CExecutionParameterBase a_ExecutionParameterBase, 
            ELogLevel logLevel = ELogLevel.ERROR, CLogEntryParameter.EParameterSource? a_Source = null)
        {
            var visibleParameter = GetTreeNode(a_ExecutionParameterBase);

            if (visibleParameter == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameterBase);
                return;
            }

            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(logLevel, DateTime.Now, a_ExecutionParameterBase,
                    ELogLanguageKeys.LogExpected_Error_ParameterVisible.ToString(), ELogLanguageKeys.LogActual_Error_ParameterVisible.ToString(),
                    ELogLanguageKeys.LogTitle_Error_ParameterVisible.ToString(), ELogLanguageKeys.LogMessage_Error_ParameterVisible.ToString(), 
                    a_Source, new Dictionary<string, string>() { { "parameterErrorMessage", ((ITreeItem)visibleParameter.treeItemParameter).errorMessage } }));
        }

        /// <summary>
        /// Records a write that succeeded when failure was expected. It does no node lookup, so it
        /// attaches no error message and has no not-found fallback.
        /// </summary>
        protected void addLog_Error_ParameterWriteSuccessExpectedFail(CExecutionParameterBase a_ExecutionParameterBase, ELogLevel logLevel = ELogLevel.ERROR)
        {
            a_ExecutionParameterBase.LogEntries.Add(new CLogEntryParameter(logLevel, DateTime.Now, a_ExecutionParameterBase, ELogLanguageKeys.LogExpected_Error_ParameterWriteSuccessExpectedFail.ToString(),
                ELogLanguageKeys.LogActual_Error_ParameterWriteSuccessExpectedFail.ToString(), ELogLanguageKeys.LogTitle_Error_ParameterWriteSuccessExpectedFail.ToString(),
                ELogLanguageKeys.LogMessage_Error_ParameterWriteSuccessExpectedFail.ToString(), null));
        }
        #endregion
    }
}
