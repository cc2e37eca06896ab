using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Controls
{
    /// <summary>
    /// The tree list of the execution view: a TreeList whose selection is handed to the execution tree's
    /// view model (SelectedItems), which the log view follows.
    /// </summary>
    public class TestTreeList : TreeList
    {
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            var selected = (DataContext as CTestExecutionViewModel)?.TestTreeListViewModel?.SelectedItems;
            if (selected == null) return;
            foreach (TreeNode node in e.RemovedItems.OfType<TreeNode>()) selected.Remove(node);
            foreach (TreeNode node in e.AddedItems.OfType<TreeNode>()) if (!selected.Contains(node)) selected.Add(node);
        }
    }
}
