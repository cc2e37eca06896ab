using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Controls
{
    /// <summary>The user event log entries: the pages keep one ItemTestParameter per element of the protocol arrays.</summary>
    public class CUserEventLogEntryDialog
    {
        /// <summary>One element of a dimensioned protocol parameter: name, index, ids and value.</summary>
        public class ItemTestParameter
        {
            public string Name { get; set; }
            public int Index { get; set; }
            public uint ID { get; set; }
            public uint treeID { get; set; }
            public object RawValue { get; set; }
            public string FValue { get; set; }
        }
    }

    /// <summary>
    /// Asked when the user event logging folder is dropped on the monitoring page: which protocol lists to
    /// watch (events, types) and the two protocol ids (ProtocolID2: how many entries are read).
    /// </summary>
    public class CIDUserEventLogDialog : Window
    {
        private readonly CheckBox m_chkEvent = new CheckBox { Content = "Event", IsChecked = true, Margin = new Thickness(4) };
        private readonly CheckBox m_chkType = new CheckBox { Content = "Type", Margin = new Thickness(4) };
        private readonly TextBox m_tbId1 = new TextBox { Text = "1", MinWidth = 60, Margin = new Thickness(4) };
        private readonly TextBox m_tbId2 = new TextBox { Text = "1", MinWidth = 60, Margin = new Thickness(4) };

        public CIDUserEventLogDialog()
        {
            Title = "User event log";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.MainWindow;

            var ok = new Button { Content = "OK", IsDefault = true, MinWidth = 70, Margin = new Thickness(4) };
            ok.Click += (s, e) =>
            {
                isEventSelected = m_chkEvent.IsChecked == true;
                isTypeSelected = m_chkType.IsChecked == true;
                ProtocolID1 = int.TryParse(m_tbId1.Text, out int id1) ? id1 : 0;
                ProtocolID2 = int.TryParse(m_tbId2.Text, out int id2) ? id2 : 0;
                DialogResult = true;
            };
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(m_chkEvent);
            panel.Children.Add(m_chkType);
            panel.Children.Add(new Label { Content = "Protocol ID 1" });
            panel.Children.Add(m_tbId1);
            panel.Children.Add(new Label { Content = "Protocol ID 2" });
            panel.Children.Add(m_tbId2);
            panel.Children.Add(ok);
            Content = panel;
        }

        public bool isEventSelected { get; private set; }
        public bool isTypeSelected { get; private set; }
        public int ProtocolID1 { get; private set; }
        public int ProtocolID2 { get; private set; }
    }
}
