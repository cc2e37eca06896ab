using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Utilities.Controls
{
    /// <summary>Raised with the list entry that was double-clicked in the drop-down of a split button.</summary>
    public delegate void PopupListViewDoubleClickEventHandler(object item, MouseButtonEventArgs e);

    /// <summary>
    /// A tool bar split button: a main part (MainButtonImage) that raises Click, and an arrow that opens a
    /// drop-down list (PopupListViewItems, e.g. "create test control"/"create instruction" or the recent
    /// files); a double-click on an entry closes the list and raises PopupListViewDoubleClick with it.
    /// </summary>
    public class CustomSplitButtonCtrlV2 : UserControl
    {
        private readonly Border m_mainPart = new Border { Padding = new Thickness(2), Background = System.Windows.Media.Brushes.Transparent };
        private readonly ToggleButton m_arrow = new ToggleButton { Content = "\u25BE", Padding = new Thickness(2, 0, 2, 0) };
        private readonly ListView m_listView = new ListView { MinWidth = 150, MaxHeight = 300 };
        private readonly Popup m_popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom };

        public event MouseButtonEventHandler Click;
        public event PopupListViewDoubleClickEventHandler PopupListViewDoubleClick;

        public CustomSplitButtonCtrlV2()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(m_mainPart);
            panel.Children.Add(m_arrow);
            panel.Children.Add(m_popup);
            Content = panel;

            m_popup.Child = m_listView;
            m_popup.PlacementTarget = this;
            m_arrow.Checked += (s, e) => m_popup.IsOpen = m_listView.Items.Count > 0;
            m_popup.Closed += (s, e) => m_arrow.IsChecked = false;
            m_mainPart.MouseLeftButtonUp += (s, e) => { if (IsEnabled) Click?.Invoke(this, e); };
            m_listView.MouseDoubleClick += OnListViewDoubleClick;
        }

        /// <summary>The image of the main part.</summary>
        public Image MainButtonImage
        {
            get => m_mainPart.Child as Image;
            set => m_mainPart.Child = value;
        }

        /// <summary>The entries of the drop-down list.</summary>
        public List<object> PopupListViewItems
        {
            get => m_listView.ItemsSource as List<object>;
            set => m_listView.ItemsSource = value;
        }

        private void OnListViewDoubleClick(object sender, MouseButtonEventArgs e)
        {
            object item = m_listView.SelectedItem;
            if (item == null) return;
            m_popup.IsOpen = false;
            PopupListViewDoubleClick?.Invoke(item, e);
        }
    }
}
