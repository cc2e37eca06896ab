using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Controls
{
    /// <summary>
    /// The key/value list of a test control on its properties page: editable key and value cells, a button
    /// to add an entry and one to remove the selected entry. ApplyData shows the list of the page's data
    /// context (CControlDescriptionEntry).
    /// </summary>
    public class CKeyValueList : UserControl
    {
        private readonly ListView m_listView = new ListView { MinHeight = 60, MaxHeight = 200 };

        public CKeyValueList()
        {
            var grid = new GridView();
            grid.Columns.Add(new GridViewColumn { Header = "Key", Width = 150, CellTemplate = CreateTextBoxTemplate("Key") });
            grid.Columns.Add(new GridViewColumn { Header = "Value", Width = 200, CellTemplate = CreateTextBoxTemplate("Value") });
            m_listView.View = grid;

            var add = new Button { Content = "+", MinWidth = 24, Margin = new Thickness(2) };
            add.Click += (s, e) => Entry?.AddKeyValue("", "");
            var remove = new Button { Content = "-", MinWidth = 24, Margin = new Thickness(2) };
            remove.Click += (s, e) =>
            {
                if (m_listView.SelectedItem is CKeyValueViewModel vm) Entry?.RemoveKeyValue(vm);
            };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(add);
            buttons.Children.Add(remove);

            var panel = new DockPanel { Margin = new Thickness(5) };
            DockPanel.SetDock(buttons, Dock.Top);
            panel.Children.Add(buttons);
            panel.Children.Add(m_listView);
            Content = panel;
        }

        private CControlDescriptionEntry Entry => DataContext as CControlDescriptionEntry;

        private static DataTemplate CreateTextBoxTemplate(string a_strPath)
        {
            var factory = new FrameworkElementFactory(typeof(TextBox));
            factory.SetBinding(TextBox.TextProperty, new Binding(a_strPath) { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.LostFocus });
            factory.SetValue(FrameworkElement.MinWidthProperty, 120.0);
            return new DataTemplate { VisualTree = factory };
        }

        /// <summary>Shows the key/value list of the current data context.</summary>
        public void ApplyData()
        {
            m_listView.ItemsSource = Entry?.KeyValueViewModels;
        }
    }

    /// <summary>
    /// The requirement (Jama) entries of a test control on its properties page (name, document key, link),
    /// taken from the data context (CControlDescriptionEntry); a double-click opens the entry's link.
    /// </summary>
    public class CJamaEntries : UserControl
    {
        private readonly ListView m_listView = new ListView { MinHeight = 60, MaxHeight = 200, Margin = new Thickness(5) };

        public CJamaEntries()
        {
            var grid = new GridView();
            grid.Columns.Add(new GridViewColumn { Header = "Key", Width = 120, DisplayMemberBinding = new Binding("DocumentKey") });
            grid.Columns.Add(new GridViewColumn { Header = "Name", Width = 220, DisplayMemberBinding = new Binding("RequirementName") });
            grid.Columns.Add(new GridViewColumn { Header = "Status", Width = 100, DisplayMemberBinding = new Binding("StatusName") });
            m_listView.View = grid;
            m_listView.MouseDoubleClick += (s, e) =>
            {
                if (m_listView.SelectedItem is CJamaEntryViewModel vm && !string.IsNullOrEmpty(vm.JamaUrl))
                {
                    System.Diagnostics.Process.Start(vm.JamaUrl);
                }
            };
            Content = m_listView;
            DataContextChanged += (s, e) => m_listView.ItemsSource = (DataContext as CControlDescriptionEntry)?.JamaEntryViewModels;
        }
    }
}
