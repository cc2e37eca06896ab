/*
 * Computes how deeply a TreeViewItem is nested by climbing the visual tree, counting one level for
 * each enclosing TreeViewItem until the TreeView is reached.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.Common.TypeExtensions;

public static class CTreeViewItemTypeExtensions
{
    // Get the level of a TreeViewItem as it's nested within a Tree.
    public static int GetIndentationDepth(this TreeViewItem a_treeViewItem)
    {
        TreeViewItem @parentTVI;

        while ((@parentTVI = GetParent(a_treeViewItem)) != null)
        {
            // For example, a top-level item's lookup reaches the TreeView and returns null, so it
            // gets depth 0, and its child gets 1.
            return GetIndentationDepth(@parentTVI) + 1;
        }
    
        return 0;
    }

    private static TreeViewItem GetParent(TreeViewItem a_treeViewItem)
    {
        DependencyObject parent = VisualTreeHelper.GetParent(a_treeViewItem);
        // Skips the intermediate visuals between an item and its container.
        while (!(parent is TreeViewItem || parent is TreeView))
        {
            parent = VisualTreeHelper.GetParent(parent);
        }

        return parent as TreeViewItem;
    }   
}
