/*
 * Minimal view of a test: file name, extended ident string and its IHeaderData.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData
{
    public interface ITestBase
    {
        string FileName { get; }
        string IdentTestExt { get; }
        IHeaderData HeaderInterface { get; }
    }
}
