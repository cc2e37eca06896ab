using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.CommonControls.Controls
{
  /// <summary>
  /// The button row at the foot of an embedded dialog: the Buttons given in XAML, right-aligned side by side.
  /// </summary>
  public class CUdoButtonsPanelControl : UserControl
  {
    private readonly ObservableCollection<Button> m_buttons = new ObservableCollection<Button>();
    private readonly StackPanel m_ctrlButtonsPanel;

    public CUdoButtonsPanelControl()
    {
      m_ctrlButtonsPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Center };
      Content = m_ctrlButtonsPanel;
      m_buttons.CollectionChanged += buttons_CollectionChanged;
    }

    public ObservableCollection<Button> Buttons
    {
      get { return m_buttons; }
    }

    private void buttons_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.OldItems != null)
        foreach (Button button in e.OldItems)
          m_ctrlButtonsPanel.Children.Remove(button);
      if (e.NewItems != null)
        foreach (Button button in e.NewItems)
        {
          if (button.MinWidth == 0)
            button.MinWidth = 80;
          button.Margin = new Thickness(5, 0, 0, 0);
          m_ctrlButtonsPanel.Children.Add(button);
        }
    }
  }
}
