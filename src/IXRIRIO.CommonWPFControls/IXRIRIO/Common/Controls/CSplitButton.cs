using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace IXRIRIO.Common.Controls
{
  /// <summary>
  /// A tool-bar button that stands for several menu items (its children in XAML). A click runs the only item
  /// that is enabled at the moment, or opens the list of items when more than one is. The owner calls
  /// determineItemChanges() after it has changed the items' states.
  /// </summary>
  [ContentProperty("Items")]
  public class CSplitButton : Button
  {
    private readonly ObservableCollection<MenuItem> m_items = new ObservableCollection<MenuItem>();
    private readonly ContextMenu m_ctrlContextMenu;

    public CSplitButton()
    {
      m_ctrlContextMenu = new ContextMenu { ItemsSource = m_items, PlacementTarget = this, Placement = PlacementMode.Bottom };
      m_items.CollectionChanged += items_CollectionChanged;
    }

    public ObservableCollection<MenuItem> Items
    {
      get { return m_items; }
    }

    private void items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // The items stay in this button's logical tree, so their ElementName bindings find the owner's names.
      if (e.OldItems != null)
        foreach (MenuItem item in e.OldItems)
          RemoveLogicalChild(item);
      if (e.NewItems != null)
        foreach (MenuItem item in e.NewItems)
          AddLogicalChild(item);
      determineItemChanges();
    }

    /// <summary>Takes the items' current enabled states: the tool tip names the item a click would run.</summary>
    public void determineItemChanges()
    {
      MenuItem[] enabledItems = m_items.Where(i => i.IsEnabled).ToArray();
      ToolTip = enabledItems.Length == 1 ? enabledItems[0].Header : null;
    }

    protected override void OnClick()
    {
      base.OnClick();

      MenuItem[] enabledItems = m_items.Where(i => i.IsEnabled).ToArray();
      if (enabledItems.Length == 1)
      {
        enabledItems[0].RaiseEvent(new RoutedEventArgs(MenuItem.ClickEvent, enabledItems[0]));
      }
      else if (enabledItems.Length > 1)
      {
        m_ctrlContextMenu.IsOpen = true;
      }
    }
  }
}
