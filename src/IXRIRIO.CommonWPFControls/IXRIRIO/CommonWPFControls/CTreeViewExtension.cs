/*
 * Selects a data item in a TreeView by searching the generated TreeViewItem containers
 * depth-first, focusing and selecting the first match and returning whether one was found.
 */
using System;
using System.Windows.Controls;
using System.Windows;

namespace IXRIRIO.CommonWPFControls {
  public static class CTreeViewExtension {
    public static bool setSelectedItem(this TreeView a_treeView, Object a_item) {
      return setSelected(a_treeView, a_item);
    }

    private static bool setSelected(ItemsControl a_parent, object a_child) {

      if (a_parent == null || a_child == null)
        return false;

      TreeViewItem l_child;
      // This is null when this level has no container for the item, so the search descends into
      // each child, and a null child container just returns false at the guard above.
      l_child = a_parent.ItemContainerGenerator.ContainerFromItem(a_child) as TreeViewItem;
      if (l_child != null) {
        l_child.Focus();
        l_child.IsSelected = true;
        return true;
      } else if (a_parent.Items.Count > 0)
        foreach (object item in a_parent.Items) {
          ItemsControl childControl = a_parent.ItemContainerGenerator.ContainerFromItem(item) as ItemsControl;
          if (setSelected(childControl, a_child))
            return true;
        }
      return false;
    }
  }
}
