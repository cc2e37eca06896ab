/*
 * Values count up from Unknown = 0; from SomeSuccess on, each outcome has a Some variant just
 * before it, e.g. SomeError 13, Error 14.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
    public enum EExecutionStatus
    {
        Unknown = 0,
        NoState,
        LoadingError,
        NotRun,
        Skipped,
        SomeSuccess,
        Success,
        SomeCancelled,
        Cancelled,
        SomeSuccessWithErrors,
        SuccessWithErrors,
        SomeWarning,
        Warning,
        SomeError,
        Error
    }
}
