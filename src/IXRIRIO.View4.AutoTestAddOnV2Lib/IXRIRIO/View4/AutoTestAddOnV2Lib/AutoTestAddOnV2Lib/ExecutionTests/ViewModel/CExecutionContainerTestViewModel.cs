/*
 * Views a single test container; it only re-exposes ExecutionContainer with the test type by
 * casting the shared base field, and inherits all other behaviour.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;

// ReSharper disable LocalizableElement

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CExecutionContainerTestViewModel : CExecutionContainerBaseViewModel
    {
        public new CExecutionContainerTest ExecutionContainer => (CExecutionContainerTest) m_ExecutionContainer;

        public CExecutionContainerTestViewModel(CTestTreeListViewModel a_TestTreeViewModel,
            CExecutionContainerTest a_tag, CExecutionContainerControlViewModel a_parentViewModel) : base(
            a_TestTreeViewModel, a_tag, a_parentViewModel)
        {
        }
    }
}
