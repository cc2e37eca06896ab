/*
 * Walks up the visual tree from an element and returns the nearest ancestor of type T, or null at
 * the root; the element itself is never tested.
 */
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.Common.TypeExtensions
{
	public static class CDependencyObjectTypeExtensions
  {
    public static T GetNextParentOfType<T>(this DependencyObject a_dependencyObject) where T : DependencyObject
    {
      DependencyObject l_parent = VisualTreeHelper.GetParent(a_dependencyObject);
      while (l_parent != null)
      {
        if (l_parent is T)
          return (T)l_parent;

        l_parent = VisualTreeHelper.GetParent(l_parent);
      }

      return null;
    }
  }
}
