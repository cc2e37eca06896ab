/*
 * Runs one watch test step in one of three phases chosen through Run: a pre-value check, an
 * active-value watch loop and an expected-value check. Each phase uses its own list of watch
 * parameters taken from the test container. A phase first resolves every parameter to a tree node
 * through getTreeNodeParameters and stops with an error if a node is missing. It then reads node
 * values through CCommunicationHelper and compares each raw value with the parameter's pattern
 * strings in proofIfValuePartOfPattern. Outcomes are merged into the phase result and into each
 * parameter's ExecutionStatus, and the addLog helpers append entries to that parameter's
 * LogEntries, while CurrentExecutionParameter on the shared container tracks the parameter being
 * worked on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging.TestSteps
{

    /// <summary>
    /// Keeps no state of its own beyond the base class; all phase data lives in the container's
    /// three parameter lists.
    /// </summary>
    public class CWatchTestStep : CTestStepBase
    {

        /// <summary>
        /// Passes the container and parameters straight to CTestStepBase. The three run methods
        /// take their parameters from the container's lists, not from this argument.
        /// </summary>
        public CWatchTestStep(CExecutionContainerBase a_ExecutionContainerBase, IEnumerable<CExecutionWatchParameter> a_ExecutionParameters) : base(a_ExecutionContainerBase,a_ExecutionParameters)
        {

        }

        /// <summary>
        /// This is a cast, not a conversion, so it throws InvalidCastException when the current
        /// parameter holds any other item type.
        /// </summary>
        private CWatchParameterItem CurrentWatchParameterItem => (CWatchParameterItem)CurrentExecutionParameter.ParameterItem;


        /// <summary>
        /// Deferred query: the cast to CWatchParameterItem happens only during enumeration, so a
        /// wrong item type shows up only when a caller iterates.
        /// </summary>
        public IEnumerable<CWatchParameterItem> WatchParameterItems => ExecutionParameters.Select(e => e.ParameterItem).Cast<CWatchParameterItem>();

        /// <summary>
        /// The container must be a CExecutionContainerTest, or this cast and the two like it below
        /// throw InvalidCastException. Each access reads the container's list again, and this class
        /// keeps no copy.
        /// </summary>
        public IEnumerable<CExecutionWatchParameter> PreValuesExecutionParameters => ((CExecutionContainerTest)m_ExecutionContainerBase).PreValuesExecutionParameters;
        public IEnumerable<CExecutionWatchParameter> ActiveValuesExecutionParameters => ((CExecutionContainerTest)m_ExecutionContainerBase).ActiveValuesExecutionParameters;
        public IEnumerable<CExecutionWatchParameter> ExpectedValuesExecutionParameters => ((CExecutionContainerTest)m_ExecutionContainerBase).ExpectedValuesExecutionParameters;

        /// <summary>
        /// Only a boxed EWatchTestStep selects a phase. Null, any other type, or an enum value
        /// outside the three named members returns NotRun without touching any parameter.
        /// </summary>
        public override EExecutionStatus Run(object? a_runConfig = null)
        {
            if (a_runConfig is EWatchTestStep testStep)
            {
                switch (testStep)
                {
                    case EWatchTestStep.PreValues:
                        return RunPreValues();
                    case EWatchTestStep.ActiveValues:
                        return RunActiveValues();
                    case EWatchTestStep.ExpectedValues:
                        return RunExpectedValues();
                }
            }
            return EExecutionStatus.NotRun;
        }

        /// <summary>
        /// Nothing is done here. The run methods watch for cancellation themselves, through
        /// TestIsCancelled and WaitIfPausedAndCheckIfCancelled.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Checks that each pre-value parameter's current value matches one of its preValues
        /// patterns. All nodes are read in one batched call. Returns NotRun for an empty list,
        /// Error when a node lookup fails, Cancelled when a pause ends in cancellation, and
        /// otherwise the merged Success and Error outcomes of all parameters.
        /// </summary>
        public EExecutionStatus RunPreValues()
        {
            CExecutionWatchParameter executionParameter = PreValuesExecutionParameters.FirstOrDefault();
            if (executionParameter == null)
            {
                return EExecutionStatus.NotRun;
            }


            // The container points at the first parameter while lookup runs. If a node is missing,
            // canParameterError below is raised against this first parameter, not against the one
            // whose node was missing.
            m_ExecutionContainerBase.CurrentExecutionParameter = executionParameter;
            var getTreeNodesReturn = getTreeNodeParameters(PreValuesExecutionParameters);
            EExecutionStatus result = getTreeNodesReturn.Item1;
            List<IBaseTreeNode> treeNodes = getTreeNodesReturn.Item2;
            // Any result other than NotRun means at least one node was not found; that parameter
            // already got its not-found entry and Error status.
            if (result != EExecutionStatus.NotRun)
            {
                canParameterError(executionParameter);
                return result;
            }

            // Read Parameters
            CAsyncCommunicationResult asyncCommunicationResult = new CCommunicationHelper(TestEnvironmentProvider, false).ReadParameters(treeNodes.ToArray());

            // LoopMutable with ExecutionParameterIndexComparer sets the visiting order. Every
            // phase uses the same order, so status changes and log entries follow it.
            foreach (CExecutionWatchParameter executionParameterItem in PreValuesExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                // The start time is stamped before the pause check, so time spent paused counts
                // toward this parameter.
                executionParameterItem.ParameterStartDateTime = DateTime.Now;
                if (WaitIfPausedAndCheckIfCancelled(executionParameterItem, EControlUnitRunningStatus.Paused))
                {
                    return EExecutionStatus.Cancelled;
                }
                m_ExecutionContainerBase.CurrentExecutionParameter = executionParameterItem;
                // The lookup is repeated for each parameter. A null here just skips the parameter
                // and leaves its status and the result unchanged.
                IBaseTreeNode treeNode = GetTreeNode(executionParameterItem);
                if (treeNode != null)
                {
                    string itemValue = ((ITreeItem)treeNode.treeItemParameter).Value;
                    // Raw and processed values are stored before the error check, so a failed read
                    // still records whatever the node holds.
                    executionParameterItem.PreValueResult.RawValue = itemValue;
                    executionParameterItem.PreValueResult.ProcessedValue = treeNode.treeItemParameter.getProcessed();

                    // The batch result is shared, so any status other than complete or commandDone
                    // gives every parameter a read error. A per-node errorMessage flags only that
                    // parameter.
                    if ((asyncCommunicationResult.a_result != TV4Interfaces.AsyncCommResult.complete && asyncCommunicationResult.a_result != TV4Interfaces.AsyncCommResult.commandDone)
                        || ((ITreeItem)treeNode.treeItemParameter).errorMessage != null)
                    {
                        // Communication Error
                        addLog_Error_ParameterRead(executionParameterItem, ELogLevel.ERROR, CLogEntryParameter.EParameterSource.Pre);
                        result = result.MergeExecutionStatus(EExecutionStatus.Error);
                        executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);

                        canParameterError(executionParameterItem);
                    }
                    else
                    {
                        bool checkIsSame = false;
                        // Patterns are tried in order and the first match stops the search. For
                        // example, preValues {"0", "1..3"} with a read value of "2" fails "0",
                        // matches the range and merges Success.
                        foreach (string checkValue in executionParameterItem.WatchParameterItem.preValues.Clone())
                        {
                            if (proofIfValuePartOfPattern(((ITreeItem)treeNode.treeItemParameter).Value, checkValue))
                            {
                                result = result.MergeExecutionStatus(EExecutionStatus.Success);
                                executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Success);
                                checkIsSame = true;
                                break;
                            }

                        }

                        // Log check
                        if (checkIsSame)
                        {
                            addLog_Info_PreValuesCheck(executionParameterItem);
                        }
                        else
                        {
                            // No pattern matched, which includes an empty preValues list, so the
                            // parameter is set to Error.
                            addLog_Error_PreValuesCheck(executionParameterItem);
                            result = result.MergeExecutionStatus(EExecutionStatus.Error);
                            executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);

                            canParameterError(executionParameterItem);
                        }

                    }
                }

            }

            // Result is still NotRun only if no parameter reached a check, for example when every
            // lookup in the loop returned null.
            return result;
        }

        /// <summary>
        /// Watches the active-value parameters in rounds. Each round reads all nodes in one batch,
        /// records changed readings, checks timeouts and then checks patterns. The watch goes on
        /// while every parameter stays inside one of its activeValues patterns. A value leaving its
        /// patterns ends the watch with an INFO entry, not an error. A read failure or an exceeded
        /// timeOut merges Error and stops it.
        /// </summary>
        public EExecutionStatus RunActiveValues()
        {

            var getTreeNodesReturn = getTreeNodeParameters(ActiveValuesExecutionParameters);
            EExecutionStatus result = getTreeNodesReturn.Item1;
            List<IBaseTreeNode> treeNodes = getTreeNodesReturn.Item2;
            // A missing node ends the phase before anything is read, and the error is raised
            // against the first active parameter.
            if (result != EExecutionStatus.NotRun)
            {
                canParameterError(ActiveValuesExecutionParameters.FirstOrDefault());
                return result;
            }

            if (treeNodes == null)
            {
                return EExecutionStatus.NotRun;
            }

            // Stamped once for the whole watch, not once per round.
            foreach (CExecutionWatchParameter executionParameterItem in ActiveValuesExecutionParameters)
            {
                executionParameterItem.ParameterStartDateTime = DateTime.Now;
            }



            // Each pass is one round. The loop stops on cancellation or once any Error has been
            // merged into result, and the break checks at the end of a round can end it sooner.
            while (!m_ExecutionContainerBase.TestIsCancelled && result != EExecutionStatus.Error) // Rundenlauf
            {
                // Points at the first parameter while the batched read runs, before the loop below
                // moves it along.
                m_ExecutionContainerBase.CurrentExecutionParameter = ActiveValuesExecutionParameters.FirstOrDefault();

                // Read Parameters
                CAsyncCommunicationResult asyncCommunicationResult = new CCommunicationHelper(TestEnvironmentProvider, false).ReadParameters(treeNodes.ToArray());

                DateTime lastActiveLogDateTime = DateTime.MinValue;
                foreach (CExecutionWatchParameter executionParameterItem in ActiveValuesExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
                {
                    m_ExecutionContainerBase.CurrentExecutionParameter = executionParameterItem;
                    IBaseTreeNode treeNode = GetTreeNode(executionParameterItem);
                    CWatchParameterItem watchParameterItem = executionParameterItem.WatchParameterItem;

                    if((DateTime.Now - lastActiveLogDateTime).TotalMilliseconds > 1000) 
                    {
                        lastActiveLogDateTime = DateTime.Now;
                    }

                    // A snapshot of this round's reading, taken whether or not the read succeeded.
                    RParameterValueResult resultValue = new RParameterValueResult
                    {
                        RawValue = ((ITreeItem)treeNode.treeItemParameter).Value,
                        ProcessedValue = treeNode.treeItemParameter.getProcessed()
                    };  

                    bool changedValue = false;
                    // Readings are deduplicated. With zero or one stored result the reading is
                    // always appended; from two on, it is appended only when its raw text differs
                    // from the last one. For example, readings "5", "5", "5", "6" store "5", "5",
                    // "6", and changedValue is false only for the third.
                    if(executionParameterItem.ActiveValueResults.Count > 1)
                    {
                        if(executionParameterItem.ActiveValueResults.Last().RawValue != resultValue.RawValue)
                        {
                            changedValue = true;
                            executionParameterItem.ActiveValueResults.Add(resultValue);
                        }
                    }
                    else
                    {
                        changedValue = true;
                        executionParameterItem.ActiveValueResults.Add(resultValue);
                    }

                    // On a read failure, continue skips the timeout and pattern checks for this
                    // parameter. The merged Error then ends the while loop after this round.
                    if ((asyncCommunicationResult.a_result != TV4Interfaces.AsyncCommResult.complete && asyncCommunicationResult.a_result != TV4Interfaces.AsyncCommResult.commandDone)
                        || ((ITreeItem)treeNode.treeItemParameter).errorMessage != null)
                    {
                        // Communication Error
                        addLog_Error_ParameterRead(executionParameterItem, ELogLevel.ERROR, CLogEntryParameter.EParameterSource.Active);
                        result = result.MergeExecutionStatus(EExecutionStatus.Error);
                        executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);
                        continue;
                    }

                    // A timeOut of zero or less turns the limit off. Otherwise it caps, in
                    // milliseconds, how long this parameter may be watched, counted from the first
                    // round that reaches this check.
                    if (watchParameterItem.timeOut > 0)
                    {
                        // Checking for year 1 also catches default(DateTime), so an unset start
                        // time, whether null or default, is set to now.
                        if (executionParameterItem.FirstTimeProofed == null || executionParameterItem.FirstTimeProofed.Value.Year == 1)
                        {
                            executionParameterItem.FirstTimeProofed = DateTime.Now;
                        }
                        // For example, with timeOut 3000 and a start at t, a reading at t + 2.9 s
                        // passes on and one at t + 3.1 s logs a timeout error.
                        if ((DateTime.Now - executionParameterItem.FirstTimeProofed)!.Value.TotalMilliseconds > watchParameterItem.timeOut)
                        {
                            // ActiveValueResults is never empty here: a reading was appended this
                            // round, or at least two were stored before.
                            addLog_Error_ActiveValuesTimeout(executionParameterItem,executionParameterItem.ActiveValueResults.Last());
                            result = result.MergeExecutionStatus(EExecutionStatus.Error);
                            executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);
                            continue;
                        }
                    }

                    // Success is merged before the pattern check, so a value outside its patterns
                    // still counts as a successful read; it only ends the watch.
                    result = result.MergeExecutionStatus(EExecutionStatus.Success);
                    executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Success);

                    // The value is valid as soon as any pattern matches. If no pattern matches,
                    // ActiveValuesValid is set to false and one "outside" entry is logged.
                    bool activeMatched = false;
                    foreach (string checkValue in executionParameterItem.WatchParameterItem.activeValues.Clone())
                    {
                        if (proofIfValuePartOfPattern(((ITreeItem)treeNode.treeItemParameter).Value,checkValue))
                        {
                            executionParameterItem.ActiveValuesValid = true;
                            activeMatched = true;

                             // Log check
                            if (changedValue)
                            {
                                addLog_Info_ActiveValuesCheck(executionParameterItem,executionParameterItem.ActiveValueResults.Last());
                            } else
                            {
                                // An unchanged reading adds no new entry. Instead, the newest
                                // entry's timestamp moves forward, so one entry covers a run of
                                // equal readings.
                                executionParameterItem.LogEntries.Last().Timestamp = DateTime.Now;
                            }
                  
                            break;
                        }
     
                    }
                    if (!activeMatched)
                    {
                        executionParameterItem.ActiveValuesValid = false;
                        addLog_Info_ActiveValuesOutside(executionParameterItem,executionParameterItem.ActiveValueResults.Last());
                    }

                }

                // TimeoutReached is read from each parameter and is not set by this method. The
                // watch ends once every parameter has either failed or reached it.
                if (ActiveValuesExecutionParameters.All(p => p.ExecutionStatus == EExecutionStatus.Error || p.TimeoutReached))
                {
                    break;
                }
                // One parameter outside its patterns ends the watch for all of them.
                if (ActiveValuesExecutionParameters.Any(p => !p.ActiveValuesValid))
                {
                    break;
                }
                // The wait check runs on each parameter in order, and Any() stops at the first one
                // that reports cancellation, so later parameters are not checked in that round.
                if (ActiveValuesExecutionParameters.Any(p => WaitIfPausedAndCheckIfCancelled(p, EControlUnitRunningStatus.Paused)))
                {
                    break;
                }

            } // End of While loop

            // Post Delay
            int maxDelay = ActiveValuesExecutionParameters.Where(p => (p.TimeoutReached || !p.ActiveValuesValid) && p.WatchParameterItem.PostActiveDelay > 0).Select(p => p.WatchParameterItem.PostActiveDelay).DefaultIfEmpty(0).Max();
            // maxDelay is the largest PostActiveDelay among parameters that timed out or left
            // their patterns, or 0 when none qualify; qualifying delays of 200 and 500 give 500.
            // The delay runs on the thread pool, and .Result blocks the caller until it ends. A
            // false return from TaskDelay returns Cancelled at once.
            if (maxDelay > 0 && !Task.Run(async () => await TaskDelay(maxDelay)).Result)
            {
                return EExecutionStatus.Cancelled;
            }

            // Cancellation is merged into the result and into every active parameter after the
            // post delay, on top of any Success or Error already there.
            if (m_ExecutionContainerBase.TestIsCancelled)
            {
                result = result.MergeExecutionStatus(EExecutionStatus.Cancelled);
                foreach (CExecutionWatchParameter watchExecutionItem in ActiveValuesExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
                {
                    watchExecutionItem.ExecutionStatus = watchExecutionItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Cancelled);
                }

            }

            return result;
        }

        /// <summary>
        /// Checks each expected-value parameter against its expectedValues patterns. Unlike the pre
        /// phase, each node is read on its own just before its check, so a failed read affects only
        /// that parameter. A match can be followed by the parameter's RowDelay. An Error does not
        /// stop the loop; the next parameter is still checked.
        /// </summary>
        public EExecutionStatus RunExpectedValues()
        {
            var getTreeNodesReturn = getTreeNodeParameters(ExpectedValuesExecutionParameters);
            EExecutionStatus result = getTreeNodesReturn.Item1;
            if (result != EExecutionStatus.NotRun)
            {
                canParameterError(ExpectedValuesExecutionParameters.FirstOrDefault());
                return result;
            }

            m_ExecutionContainerBase.CurrentExecutionParameter = ExpectedValuesExecutionParameters.FirstOrDefault();

            foreach (CExecutionWatchParameter executionParameterItem in ExpectedValuesExecutionParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                executionParameterItem.ParameterStartDateTime = DateTime.Now;
                m_ExecutionContainerBase.CurrentExecutionParameter = executionParameterItem;
                // This relies on the lookup above having found every node, because the method has
                // already returned if any was missing.
                IBaseTreeNode treeNode = GetTreeNode(executionParameterItem);

                CAsyncCommunicationResult asyncCommunicationResult = new CCommunicationHelper(TestEnvironmentProvider, false).ReadParameters(new IBaseTreeNode[] { treeNode });

                // Values are stored before the error check, so a failed read still records what
                // the node holds.
                executionParameterItem.ExpectedValueResult.RawValue = ((ITreeItem)treeNode.treeItemParameter).Value;
                executionParameterItem.ExpectedValueResult.ProcessedValue = treeNode.treeItemParameter.getProcessed();

                if ((asyncCommunicationResult.a_result != TV4Interfaces.AsyncCommResult.complete && asyncCommunicationResult.a_result != TV4Interfaces.AsyncCommResult.commandDone)
                    || ((ITreeItem)treeNode.treeItemParameter).errorMessage != null)
                {
                    // Communication Error
                    addLog_Error_ParameterRead(executionParameterItem, ELogLevel.ERROR, CLogEntryParameter.EParameterSource.Expected);
                    result = result.MergeExecutionStatus(EExecutionStatus.Error);
                    executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);

                    canParameterError(executionParameterItem);
                    continue;
                }

                bool checkIsSame = false;
                // The first matching pattern wins. An empty expectedValues list never matches and
                // leads to the error branch.
                foreach (string checkValue in executionParameterItem.WatchParameterItem.expectedValues.Clone())
                {
                    if (proofIfValuePartOfPattern(((ITreeItem)treeNode.treeItemParameter).Value, checkValue))
                    {
                        result = result.MergeExecutionStatus(EExecutionStatus.Success);
                        executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Success);
                        checkIsSame = true;
                        break;
                    }

                }

                // Log check
                if (checkIsSame)
                {
                    // The wait for RowDelay runs only after a match. A false result from TaskDelay
                    // returns Cancelled at once and leaves the later parameters unchecked.
                    addLog_Info_ExpectedValuesCheck(executionParameterItem);

                    // Row Delay
                    if (executionParameterItem.WatchParameterItem.RowDelay > 0
                        && !Task.Run(async () => await TaskDelay(executionParameterItem.WatchParameterItem.RowDelay)).Result)
                    {
                        return EExecutionStatus.Cancelled;
                    }
                }
                else
                {
                    // A mismatch is logged, merged as Error and raised through canParameterError,
                    // with no row delay before the next parameter.
                    addLog_Error_ExpectedValuesCheck(executionParameterItem);
                    result = result.MergeExecutionStatus(EExecutionStatus.Error);
                    executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);

                    canParameterError(executionParameterItem);
                    continue;
                }
            }




            // An empty list returns NotRun, since nothing was merged into the starting value.
            return result;
        }

        /// <summary>
        /// Resolves each parameter in the given list to its tree node, in LoopMutable order.
        /// Missing nodes get a not-found entry and Error status and are left out, so the returned
        /// list can be shorter than the input and its positions need not match parameter positions.
        /// The status stays NotRun when every node was found, and callers treat anything else as
        /// failure.
        /// </summary>
        private (EExecutionStatus, List<IBaseTreeNode>) getTreeNodeParameters(IEnumerable<CExecutionWatchParameter> executionWatchParameters)
        {
            // The pre-value count only sets the list's initial capacity; the list grows as needed
            // whichever phase calls this.
            List<IBaseTreeNode> treeNodes = new List<IBaseTreeNode>(PreValuesExecutionParameters.Count());

            EExecutionStatus result = EExecutionStatus.NotRun;

            foreach (CExecutionWatchParameter executionParameterItem in executionWatchParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                IBaseTreeNode treeNode = GetTreeNode(executionParameterItem);
                if (treeNode == null)
                {
                    addLog_Error_ParameterNotFound(executionParameterItem);
                    result = result.MergeExecutionStatus(EExecutionStatus.Error);
                    executionParameterItem.ExecutionStatus = executionParameterItem.ExecutionStatus.MergeExecutionStatus(EExecutionStatus.Error);
                    continue;
                }

                treeNodes.Add(treeNode);
            }

            return (result, treeNodes);
        }

        /// <summary>
        /// Decides whether a read value satisfies one pattern. Pattern forms are tested in a fixed
        /// order: an "a..b" inclusive range, then a "&lt;" bound, then a "&gt;" bound, then plain
        /// text. The first form found in the pattern decides, so "&lt;1..5" is handled as a range.
        /// </summary>
        private bool proofIfValuePartOfPattern(string value, string pattern)
        {
            double proofIfDouble;
            if(pattern.Contains(".."))
            {
                // Only the first two parts of the split are used, so in "1..2..3" the bounds are 1
                // and 2.
                string[] array = pattern.Split("..");
                // The guard reads the bounds as the comparison below does, with the invariant
                // culture, and takes no thousands separator, so "1,5" is no number.
                // When either side is not a number the range falls through to a text match against
                // the bounds.
                if (double.TryParse(array[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out proofIfDouble) && double.TryParse(array[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out proofIfDouble)) {
                    // Both bounds of a range are parsed with the invariant culture, and a read
                    // value that is not a number fails the check. Bounds are inclusive, so "2..5"
                    // accepts 2, 3.5 and 5.
                    if (double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out double numericValue) && numericValue >= double.Parse(array[0], System.Globalization.CultureInfo.InvariantCulture) && numericValue <= double.Parse(array[1], System.Globalization.CultureInfo.InvariantCulture))
                    {
                        return true;
                    }
                    return false;
                }
                // Text fallback: for example, "low..high" accepts exactly "low" or "high" and
                // nothing between them.
                if (value == array[0] || value == array[1])
                {
                    return true;
                }
                return false;
            }

            string patternBackup = pattern;
            if (pattern.Contains("<"))
            {
                string[] array = pattern.Split("<");
                // Only the text after the last "<" is the bound, so "<10" and "x<10" both test
                // value < 10. The test is strict: 9.5 passes and 10 fails.
                pattern = array[array.Length - 1];
                if (double.TryParse(pattern, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out proofIfDouble))
                {
                    // The read value may contain thousands separators, so "1,500" parses to 1500
                    // here, though a bound written that way fails the guard above.
                    if (double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out double numericValue) && numericValue < double.Parse(pattern, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            return true;
                        }
                    return false;
                }
                // A bound that is not a number falls back to text: the whole pattern, "<"
                // included, must equal the value.
                pattern = patternBackup;
                if (pattern == value)
                {
                    return true;
                }
                return false;

            }
            else if (pattern.Contains(">"))
            {
                // A pattern is checked for ">" only when it has no "<", so a pattern containing
                // both is handled as a "<" bound. Here ">0" passes 0.1 and fails 0.
                string[] array = pattern.Split(">");
                pattern = array[array.Length - 1];
                if (double.TryParse(pattern, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out proofIfDouble))
                {
                    if (double.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out double numericValue) && numericValue > double.Parse(pattern, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        return true;
                    }
                    return false;
                }
                // As with "<": a bound that is not a number makes the whole pattern a literal that
                // must equal the value.
                pattern = patternBackup;
                if (pattern == value)
                {
                    return true;
                }
                return false;
            }


            // Plain pattern: an exact, case-sensitive text match with the raw value, so "1.0" does
            // not match "1".
            if(value == pattern)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds an INFO pre-phase entry for a matched pre-value. The expected and actual fields
        /// carry the language keys LogExpectedValues and LogActualValues, not the values
        /// themselves. Like every log helper below, it first checks that the parameter still
        /// resolves to a tree node, and if not it adds a not-found error entry instead.
        /// </summary>
        protected void addLog_Info_PreValuesCheck(CExecutionWatchParameter a_ExecutionParameter)
        {
            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchPreParameter(
                ELogLevel.INFO,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Info_PreValuesCheck.ToString(),
                ELogLanguageKeys.LogMessage_Info_PreValuesCheck.ToString(),


                CLogEntryParameter.EParameterSource.Pre
                ));
        }

        /// <summary>
        /// ERROR counterpart for a pre-value that matched none of its patterns; it uses the same
        /// entry type and key fields as the INFO version.
        /// </summary>
        protected void addLog_Error_PreValuesCheck(CExecutionWatchParameter a_ExecutionParameter)
        {

            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchPreParameter(
                ELogLevel.ERROR,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Error_PreValuesCheck.ToString(),
                ELogLanguageKeys.LogMessage_Error_PreValuesCheck.ToString(),

                CLogEntryParameter.EParameterSource.Pre
                ));
        }

        /// <summary>
        /// Adds an INFO entry for a matched expected value, using the same key fields as the
        /// pre-phase helpers but with an expected-phase entry type and source.
        /// </summary>
        protected void addLog_Info_ExpectedValuesCheck(CExecutionWatchParameter a_ExecutionParameter)
        {
            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchExpectedParameter(
                ELogLevel.INFO,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Info_ExpectedValuesCheck.ToString(),
                ELogLanguageKeys.LogMessage_Info_ExpectedValuesCheck.ToString(),

                CLogEntryParameter.EParameterSource.Expected
                ));
        }

        /// <summary>
        /// ERROR counterpart for an expected value that matched none of its patterns.
        /// </summary>
        protected void addLog_Error_ExpectedValuesCheck(CExecutionWatchParameter a_ExecutionParameter)
        {

            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchExpectedParameter(
                ELogLevel.ERROR,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Error_ExpectedValuesCheck.ToString(),
                ELogLanguageKeys.LogMessage_Error_ExpectedValuesCheck.ToString(),

                CLogEntryParameter.EParameterSource.Expected
                ));

        }

        /// <summary>
        /// Active-phase entries also carry the reading passed as actualValues, which
        /// RunActiveValues takes from the newest stored result.
        /// </summary>
        protected void addLog_Info_ActiveValuesCheck(CExecutionWatchParameter a_ExecutionParameter, RParameterValueResult actualValues)
        {
            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }


            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchActiveParameter(
                ELogLevel.INFO,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Info_ActiveValuesCheck.ToString(),
                ELogLanguageKeys.LogMessage_Info_ActiveValuesCheck.ToString(),

                actualValues,
                CLogEntryParameter.EParameterSource.Active
                ));
        }

        /// <summary>
        /// Logged at INFO because leaving the patterns ends the watch normally rather than failing
        /// the parameter.
        /// </summary>
        protected void addLog_Info_ActiveValuesOutside(CExecutionWatchParameter a_ExecutionParameter, RParameterValueResult actualValues)
        {
            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }


            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchActiveParameter(
                ELogLevel.INFO,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Info_ActiveValuesOutside.ToString(),
                ELogLanguageKeys.LogMessage_Info_ActiveValuesOutside.ToString(),

                actualValues,
                CLogEntryParameter.EParameterSource.Active
                ));
        }

        /// <summary>
        /// ERROR entry for a parameter watched longer than its timeOut, with the newest stored
        /// reading attached.
        /// </summary>
        protected void addLog_Error_ActiveValuesTimeout(CExecutionWatchParameter a_ExecutionParameter, RParameterValueResult actualValues)
        {
            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchActiveParameter(
                ELogLevel.ERROR,
                DateTime.Now,

                a_ExecutionParameter,

                ELogLanguageKeys.LogExpectedValues.ToString(),
                ELogLanguageKeys.LogActualValues.ToString(),

                ELogLanguageKeys.LogTitle_Error_ActiveValuesTimeout.ToString(),
                ELogLanguageKeys.LogMessage_Error_ActiveValuesTimeout.ToString(),

                actualValues,
                CLogEntryParameter.EParameterSource.Active
                ));

        }

        /// <summary>
        /// Unlike the check helpers, this takes the expected and actual strings directly. It also
        /// passes them, together with the checked field name, under the keys checkedField,
        /// expectedInfoValue and actualInfoValue. The entry type is CLogEntryWatchExpectedParameter
        /// whatever parameterSource is given.
        /// </summary>
        protected void addLog_Info_ParameterInfo(CExecutionWatchParameter a_ExecutionParameter, string a_CheckedField, string a_ExpectedValue, string a_ActualValue, CLogEntryParameter.EParameterSource parameterSource)
        {
            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchExpectedParameter(
                ELogLevel.INFO,
                DateTime.Now,

                a_ExecutionParameter,
                a_ExpectedValue,
                a_ActualValue,

                ELogLanguageKeys.LogTitle_Info_ParameterInfo.ToString(),
                ELogLanguageKeys.LogMessage_Info_ParameterInfo.ToString(),

                parameterSource,
                new Dictionary<string, string> {
                    { "checkedField", a_CheckedField },
                    { "expectedInfoValue", a_ExpectedValue },
                    { "actualInfoValue", a_ActualValue },
                }
                ));
        }

        /// <summary>
        /// ERROR counterpart of addLog_Info_ParameterInfo, with the same arguments and dictionary
        /// keys.
        /// </summary>
        protected void addLog_Error_ParameterInfo(CExecutionWatchParameter a_ExecutionParameter, string a_CheckedField, string a_ExpectedValue, string a_ActualValue, CLogEntryParameter.EParameterSource parameterSource)
        {

            if (GetTreeNode(a_ExecutionParameter) == null)
            {
                addLog_Error_ParameterNotFound(a_ExecutionParameter);
                return;
            }

            a_ExecutionParameter.LogEntries.Add(new CLogEntryWatchExpectedParameter(
                ELogLevel.ERROR,
                DateTime.Now,

                a_ExecutionParameter,
                a_ExpectedValue,
                a_ActualValue,


                ELogLanguageKeys.LogTitle_Error_ParameterInfo.ToString(),
                ELogLanguageKeys.LogMessage_Error_ParameterInfo.ToString(),

                parameterSource,
                new Dictionary<string, string> {
                    { "checkedField", a_CheckedField },
                    { "expectedInfoValue", a_ExpectedValue },
                    { "actualInfoValue", a_ActualValue },
                }
                ));

        }

        /// <summary>
        /// Passed boxed to Run to choose which phase runs.
        /// </summary>
        public enum EWatchTestStep
        {
            PreValues,
            ActiveValues,
            ExpectedValues
        }
    }
}
