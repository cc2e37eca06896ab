/*
 * File and identity data of a test instruction: file name and date, module key, version and Guid.
 */
using System;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    public interface ITestInstructionBase
    {
        string FileName { get; }
        DateTime FileDate { get; }
        string ModulKey { get; }
        string Version { get; }
        Guid Identification { get; }
    }
}
