/*
 * Exit codes: Success 0, AutoTestFailed 1, InvalidFilename 2 by position, UnknownError fixed at
 * 10.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Processing
{
    public enum EAutoTestExitCode
    {
        Success,
        AutoTestFailed,
        InvalidFilename,
        UnknownError = 10
    }

}
