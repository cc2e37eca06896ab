using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging.TestSteps
{
    /// <summary>
    /// Stand-in for the display check of a parameter (comparing the device's display image in the
    /// parameter's DisplayArea with the saved one). The check needs a display capture device on a
    /// display port, which no part holds and this setup does not have: every check logs that the
    /// display could not be set up (LogTitle_Error_DisplaySetup / LogMessage_Error_OpenDisplayPort).
    /// The parameter's "ReadError" display ignore turns that error into a warning.
    /// </summary>
    public class CCheckDisplayStep : CTestStepBase
    {
        public CCheckDisplayStep(CExecutionContainerBase a_ExecutionContainerBase, IEnumerable<CExecutionParameterBase> a_ExecutionParameters)
            : base(a_ExecutionContainerBase, a_ExecutionParameters)
        {
        }

        public override EExecutionStatus Run(object a_runConfig = null)
        {
            EExecutionStatus result = EExecutionStatus.NotRun;
            foreach (CExecutionParameterBase parameter in ExecutionParameters)
            {
                if (WaitIfPausedAndCheckIfCancelled(parameter))
                    return result.MergeExecutionStatus(EExecutionStatus.Cancelled);
                bool bIgnored = parameter.ParameterItem.IgnoreDisplayErrors.Any(e => e.IgnoreErrorType == CIgnoreError.EIgnoreErrorType.Display_ReadError);
                ELogLevel level = bIgnored ? ELogLevel.WARNING : ELogLevel.ERROR;
                EExecutionStatus status = bIgnored ? EExecutionStatus.Warning : EExecutionStatus.Error;
                parameter.LogEntries.Add(new CLogEntryParameter(level, DateTime.Now, parameter,
                    ELogLanguageKeys.LogExpected_Error_DisplaySetup.ToString(), ELogLanguageKeys.LogActual_Error_DisplaySetup.ToString(),
                    ELogLanguageKeys.LogTitle_Error_DisplaySetup.ToString(), ELogLanguageKeys.LogMessage_Error_OpenDisplayPort.ToString()));
                parameter.ExecutionStatus = parameter.ExecutionStatus.MergeExecutionStatus(status);
                result = result.MergeExecutionStatus(status);
                if (!bIgnored) canParameterError(parameter);
            }
            return result;
        }

        public override void Cancel()
        {
        }
    }
}
