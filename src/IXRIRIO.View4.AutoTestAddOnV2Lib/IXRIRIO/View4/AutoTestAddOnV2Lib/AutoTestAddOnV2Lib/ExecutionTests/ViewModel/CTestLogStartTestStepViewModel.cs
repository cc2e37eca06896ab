/*
 * Test-step row for the container's start parameters, shown as "Start Parameters". Only entries
 * whose source is Start count toward the most severe entry that the base class tracks.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using System.Collections.Generic;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogStartTestStepViewModel : CTestLogTestStepBaseViewModel, Model.ITestLogTreeListViewModel
    {
        protected override CLogEntryParameter.EParameterSource ParameterSource => CLogEntryParameter.EParameterSource.Start;
        public override string Name => "Start Parameters";
        public override IEnumerable<CExecutionParameterBase> StepParameters
        {
            get
            {
                // The base uses this set for the first scan and for every full rescan after a
                // removal or reset.
                return m_ExecutionContainerTest.ExecutionStartParameters;
            }
        }

        public CTestLogStartTestStepViewModel(CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent) : base(a_ExecutionContainerTest, a_Parent)
        {

        }
    }
}
