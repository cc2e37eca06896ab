/*
 * Views a control container, a node that holds other containers. ExecutionContainer is re-exposed
 * with the control type by casting the shared base field. Reloading is offered when the node's own
 * data changed or when any child view model reports that it can reload, which through the override
 * recurses over the whole subtree.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;

// ReSharper disable LocalizableElement

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CExecutionContainerControlViewModel : CExecutionContainerBaseViewModel
    {
        public new CExecutionContainerControl ExecutionContainer => (CExecutionContainerControl) m_ExecutionContainer;

        public CExecutionContainerControlViewModel(CTestTreeListViewModel a_TestTreeViewModel,
            CExecutionContainerControl a_tag, CExecutionContainerControlViewModel a_parentViewModel) : base(
            a_TestTreeViewModel, a_tag, a_parentViewModel)
        {
        }

        public override bool CanReloadTest(object treeNode)
        {
            var needReload = false;
            if (ViewTreeNode != null)
                for (int i = 0; i < ViewTreeNode.Children.Count; i++)
                {
                    if (!ViewTreeNode.HasChildren)
                        continue;
                    var childNode = ViewTreeNode?.Children[i];
                    var childViewModel = childNode.Tag as CExecutionContainerBaseViewModel;
                    if (childViewModel == null)
                        continue;
                    // The loop stops at the first child that needs a reload; child nodes whose Tag
                    // is not a view model are skipped.
                    needReload = childViewModel.CanReloadTest(childNode);
                    if (needReload)
                        break;
                }

            var masterTestDataChanged = TestDataChanged;
            return masterTestDataChanged | needReload;
        }
    }
}
