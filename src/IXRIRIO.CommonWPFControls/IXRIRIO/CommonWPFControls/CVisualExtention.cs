/*
 * Searches the WPF visual tree: two methods walk down depth-first for the first element matching a
 * name or a type, and one walks up the parent chain for a type, each returning the starting visual
 * itself when it matches and null when nothing does.
 */
using System;
using System.Windows.Media;
using System.Windows;

namespace IXRIRIO.CommonWPFControls {
  //Added extension for visual to find visual by its name or type either visual child or parent
  public static class CVisualExtention {
    public static Visual getVisualChildByName(this Visual a_visual, string a_strName) {

      if (a_visual == null)
        return null;


      if (a_visual is FrameworkElement && (a_visual as FrameworkElement).Name == a_strName)
        return a_visual;

      Visual l_child = null;
      for (int l_index = 0; l_index < VisualTreeHelper.GetChildrenCount(a_visual); l_index++) {
        // GetChild returns a DependencyObject; a child that is not a Visual becomes null here, and
        // the null guard makes that branch return null, so the loop moves on.
        Visual l_childVisual = VisualTreeHelper.GetChild(a_visual, l_index) as Visual;
        l_child = getVisualChildByName(l_childVisual, a_strName);

        if (l_child != null)
          break;
      }
      return l_child;
    }

    public static Visual getVisualChildByType(this Visual a_visual, Type a_childType) {
      if (a_visual == null)
        return null;

      if (a_visual.GetType().IsSubclassOf(a_childType) || a_visual.GetType().Equals(a_childType))
        return a_visual;

      Visual l_child = null;
      for (int l_index = 0; l_index < VisualTreeHelper.GetChildrenCount(a_visual); l_index++) {
        Visual l_childVisual = VisualTreeHelper.GetChild(a_visual, l_index) as Visual;
        l_child = getVisualChildByType(l_childVisual, a_childType);

        if (l_child != null)
          break;
      }
      return l_child;
    }

    public static Visual getVisualParentByType(this Visual a_visual, Type a_parentType) {
      if (a_visual == null)
        return null;

      Visual l_visual = a_visual;


      // Stops at the first ancestor of the given type or a subclass; reaching the root without a
      // match leaves null.
      while (!l_visual.GetType().IsSubclassOf(a_parentType) && !l_visual.GetType().Equals(a_parentType)) {
        l_visual = VisualTreeHelper.GetParent(l_visual) as Visual;

        if (l_visual == null)
          break;
      }
      return l_visual;
 
    }

  }
}
