/*
 * Supplies the step row that groups a test's expected Active parameters: it fixes the source
 * filter to Active and the row name, and takes its parameters from the test container's
 * ActiveValuesExecutionParameters, leaving the rest to the step base class.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using System.Collections.Generic;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogActiveTestStepViewModel : CTestLogTestStepBaseViewModel
    {
        protected override CLogEntryParameter.EParameterSource ParameterSource { get => CLogEntryParameter.EParameterSource.Active; }

        public override string Name => "Expected Active Parameters";
        /// <summary>
        /// Read on every access, so it reflects the container's current list.
        /// </summary>
        public override IEnumerable<CExecutionParameterBase> StepParameters => m_ExecutionContainerTest.ActiveValuesExecutionParameters;

        public CTestLogActiveTestStepViewModel(IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest.CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent) : base(a_ExecutionContainerTest, a_Parent)
        { }
    }
}
