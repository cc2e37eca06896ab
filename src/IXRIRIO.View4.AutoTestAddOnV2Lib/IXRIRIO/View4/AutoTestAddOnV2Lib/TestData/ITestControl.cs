namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>A test control: a test that lists other tests (files) to run.</summary>
    public interface ITestControl
    {
        List<CTestControl.CItemTest> ListTests { get; }
        Dictionary<string, string> DicTestFiles { get; }
        string GetPathTestFile(string a_KeyNameTestFile);
    }
}
