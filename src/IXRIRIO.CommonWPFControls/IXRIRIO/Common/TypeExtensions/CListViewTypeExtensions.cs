/*
 * Scrolls a ListView back to its top by following the first child at each level of its visual tree
 * until a ScrollViewer turns up, then scrolling that viewer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.Common.TypeExtensions;

public static class CListViewTypeExtensions
{
    public static void ScrollToFirstItem(this ListView a_ctrlListView)
    {
        DependencyObject parent = a_ctrlListView;

        // The walk ends without scrolling when it reaches a node with no children before finding a
        // ScrollViewer.
        while (parent != null && VisualTreeHelper.GetChildrenCount(parent) > 0)
        {
            parent = VisualTreeHelper.GetChild(parent, 0);

            if (parent is ScrollViewer scrollViewer)
            {
                scrollViewer.ScrollToTop();
                break;
            }
        }
    }
}
