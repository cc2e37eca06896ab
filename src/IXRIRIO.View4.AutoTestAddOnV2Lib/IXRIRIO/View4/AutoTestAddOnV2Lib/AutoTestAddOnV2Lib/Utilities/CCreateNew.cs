using IXRIRIO.CommonWPFControls;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Asks for the name and the folder of a new test file (test control or instruction). OK needs a name
    /// and an existing folder; the caller builds the file name from SelectedPath and Name.
    /// </summary>
    public class CCreateNew : Window
    {
        private readonly TextBox m_tbName = new TextBox { MinWidth = 300, Margin = new Thickness(4) };
        private readonly TextBox m_tbPath = new TextBox { MinWidth = 300, Margin = new Thickness(4) };

        public CCreateNew(string a_strTitleRaw, CWPFLanguageResourceManager a_rm, string a_strInitialPath, string a_strName, bool a_bCanChangePath)
        {
            Title = a_rm?.getString(a_strTitleRaw) ?? a_strTitleRaw;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.MainWindow;
            ShowInTaskbar = false;
            m_tbName.Text = a_strName ?? "";
            m_tbPath.Text = a_strInitialPath ?? "";
            m_tbPath.IsReadOnly = !a_bCanChangePath;

            var browse = new Button { Content = "...", MinWidth = 24, Margin = new Thickness(4), IsEnabled = a_bCanChangePath };
            browse.Click += (s, e) =>
            {
                using (var dlg = new System.Windows.Forms.FolderBrowserDialog { SelectedPath = m_tbPath.Text })
                {
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) m_tbPath.Text = dlg.SelectedPath;
                }
            };
            var ok = new Button { Content = "OK", IsDefault = true, MinWidth = 70, Margin = new Thickness(4) };
            ok.Click += (s, e) =>
            {
                if (m_tbName.Text.Trim().Length > 0 && Directory.Exists(m_tbPath.Text)) DialogResult = true;
            };
            var cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 70, Margin = new Thickness(4) };

            var pathRow = new DockPanel();
            DockPanel.SetDock(browse, Dock.Right);
            pathRow.Children.Add(browse);
            pathRow.Children.Add(m_tbPath);
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(new Label { Content = "Name" });
            panel.Children.Add(m_tbName);
            panel.Children.Add(new Label { Content = "Path" });
            panel.Children.Add(pathRow);
            panel.Children.Add(buttons);
            Content = panel;
            Loaded += (s, e) => m_tbName.Focus();
        }

        /// <summary>The file name without extension.</summary>
        public new string Name => m_tbName.Text.Trim();

        public string SelectedPath => m_tbPath.Text;
    }
}
