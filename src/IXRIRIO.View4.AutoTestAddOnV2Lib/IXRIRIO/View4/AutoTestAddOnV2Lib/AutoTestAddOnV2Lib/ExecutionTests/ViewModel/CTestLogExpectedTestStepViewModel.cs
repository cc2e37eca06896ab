/*
 * Test-step row that shows the most severe Expected-source log entry among the test container's
 * expected-value parameters, under the label "Expected Parameters". CTestLogTestStepBaseViewModel
 * does the scanning and updating.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using System.Collections.Generic;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogExpectedTestStepViewModel : CTestLogTestStepBaseViewModel, Model.ITestLogTreeListViewModel
    {
        /// <summary>
        /// The base constructor reads both this filter and StepParameters, so both must work before
        /// this constructor's body runs.
        /// </summary>
        protected override CLogEntryParameter.EParameterSource ParameterSource => CLogEntryParameter.EParameterSource.Expected;
        public override string Name => "Expected Parameters";
        public override IEnumerable<CExecutionParameterBase> StepParameters
        {
            get
            {
                return m_ExecutionContainerTest.ExpectedValuesExecutionParameters;
            }
        }
        public CTestLogExpectedTestStepViewModel(CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent) : base(a_ExecutionContainerTest, a_Parent)
        {
        }
    }
}
