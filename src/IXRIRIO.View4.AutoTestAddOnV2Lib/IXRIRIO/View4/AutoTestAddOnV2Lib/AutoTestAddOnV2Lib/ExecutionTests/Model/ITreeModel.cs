/*
 * Feeds a TreeList: children of a parent object, whether it has any, TreeNode creation from a tag,
 * and a per-node filter whose changes FilterChanged signals.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;

using System;
using System.Collections;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model
{
    public interface ITreeModel
    {
        IEnumerable GetChildren(TreeList tree, object parent);
        bool HasChildren(object parent);
        TreeNode createTreeNodeViewModel(TreeList tree, object tag, TreeNode parent);
        bool Filter(object treeNode);

        event EventHandler FilterChanged;
    }
}
