/*
 * Int-based view status; lacking the Some* members of EExecutionStatus, its values diverge from
 * Success on (5 here, 6 there).
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public enum EExecutionStatusViewModel : int
    {
        Unknown = 0,
        NoState,
        LoadingError,
        NotRun,
        Skipped,
        Success,
        SuccessWithErrors,

        Cancelled,

        Warning,
        Error
    }
}
