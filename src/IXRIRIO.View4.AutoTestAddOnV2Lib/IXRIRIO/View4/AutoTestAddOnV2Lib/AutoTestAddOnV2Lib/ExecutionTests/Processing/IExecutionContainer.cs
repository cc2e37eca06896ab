/*
 * Lets an object report its current EExecutionStatus from the Funktionstest namespace.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Processing
{
    public interface IExecutionContainer
    {
        EExecutionStatus ExecutionStatus { get; }
    }
}
