/*
 * Contract for a test instruction: header and configuration data, three observable
 * CAutoTestBasisParameter lists for start, configure and watch parameters, a settable repetition
 * count, a parent flag and the file name, with Changed taking a sender and a name string.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    public interface ITestInstruction
    {
        void Changed(object sender, string strName);
        CTestBase.HeaderData Header { get; }
        CTestInstruction.ConfigurationData ConfigHeader { get; }
        FullyObservableCollection<CAutoTestBasisParameter> OListStartParam { get; }
        FullyObservableCollection<CAutoTestBasisParameter> OListConfigureParam { get; }
        FullyObservableCollection<CAutoTestBasisParameter> OListWatchParam { get; }
        uint Repetitions { get; set; }
        bool HasParent { get; }
        string FileName { get; }
    }
}
