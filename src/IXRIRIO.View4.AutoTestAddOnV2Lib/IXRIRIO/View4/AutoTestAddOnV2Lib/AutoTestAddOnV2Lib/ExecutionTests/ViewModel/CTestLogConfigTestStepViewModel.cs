/*
 * Step row that groups a test's configure parameters: it fixes the source filter to Config, names
 * the row "Configure Parameters" and draws its parameters from the container's
 * ExecutionConfigParameters, inheriting everything else from the step base class.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using System.Collections.Generic;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogConfigTestStepViewModel : CTestLogTestStepBaseViewModel
    {
        protected override CLogEntryParameter.EParameterSource ParameterSource { get => CLogEntryParameter.EParameterSource.Config; }

        public override string Name => "Configure Parameters";
        /// <summary>
        /// Evaluated on each read, not cached.
        /// </summary>
        public override IEnumerable<CExecutionParameterBase> StepParameters => m_ExecutionContainerTest.ExecutionConfigParameters;

        public CTestLogConfigTestStepViewModel(IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest.CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent) : base(a_ExecutionContainerTest, a_Parent)
        { }
    }
}
