/*
 * Test-step row for the container's pre-value parameters, shown as "Expected Pre Parameters". The
 * base class picks and shows the most severe entry whose source is Pre.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using System.Collections.Generic;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogPreTestStepViewModel : CTestLogTestStepBaseViewModel, Model.ITestLogTreeListViewModel
    {
        protected override CLogEntryParameter.EParameterSource ParameterSource => CLogEntryParameter.EParameterSource.Pre;
        public override string Name => "Expected Pre Parameters";
        public override IEnumerable<CExecutionParameterBase> StepParameters
        {
            get
            {
                // The base constructor reads this to attach the log-list handlers, and Dispose
                // reads it to detach them.
                return m_ExecutionContainerTest.PreValuesExecutionParameters;
            }
        }

        public CTestLogPreTestStepViewModel(CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent) : base(a_ExecutionContainerTest, a_Parent)
        {

        }
    }
}
