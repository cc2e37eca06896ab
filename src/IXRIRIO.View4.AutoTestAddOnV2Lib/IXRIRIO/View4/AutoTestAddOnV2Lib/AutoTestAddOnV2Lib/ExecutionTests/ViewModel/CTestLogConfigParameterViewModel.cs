/*
 * Parameter row for a configure parameter; unlike the Active row it applies no source filter and
 * shows the most severe entry of the parameter's whole log collection.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogConfigParameterViewModel : CTestLogBaseParameterViewModel
    {
        public CTestLogConfigParameterViewModel(CExecutionConfigureParameter a_ExecutionParameterBase, TreeNode a_Parent) : base(a_ExecutionParameterBase, a_Parent)
        {
        }
    }
}
