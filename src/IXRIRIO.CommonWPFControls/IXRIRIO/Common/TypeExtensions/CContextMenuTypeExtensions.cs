using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.Common.TypeExtensions
{
	public static class CContextMenuTypeExtensions
  {
    private static void ContextMenu_Closed(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
      ContextMenu l_contextMenu = (ContextMenu)a_sender;
      // Restores visibility once the menu closes, then unhooks so the handler runs once.
      l_contextMenu.Visibility = Visibility.Visible;
      l_contextMenu.Closed -= ContextMenu_Closed;
    }

    public static void MakeEmptyContextMenuInvisible(this ContextMenu a_ctrlContextMenu)
    {
      // ContextMenus set on ItemsControls like ListView or TreeView that are still Collapsed always show a "No Commands" MenuItem - Workaround that

      // Activating the ContextMenu sadly still flickers for a short time if a No Commands MenuItem is showed before vanishing

      if (a_ctrlContextMenu.Items.Count < 1)
      {
        // Need to wire up event handler because otherwise this  ContextMenu would never be visible again
        a_ctrlContextMenu.Closed += ContextMenu_Closed;
        // Collapsing an empty menu hides it for this opening only; the Closed handler makes it
        // visible again.
        a_ctrlContextMenu.Visibility = Visibility.Collapsed;
      }
    }
	}
}
