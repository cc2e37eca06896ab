/*
 * Parameter view model for a start parameter. It adds no filtering of its own and relies on
 * CTestLogBaseParameterViewModel, unlike the Expected and Pre variants, which narrow the log
 * entries by source.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogStartParameterViewModel : CTestLogBaseParameterViewModel
    {

        public CTestLogStartParameterViewModel(CExecutionStartParameter a_ExecutionParameterBase, TreeNode a_Parent) : base(a_ExecutionParameterBase, a_Parent)
        {

        }
    }
}
