using IXRIRIO.CommonWPFControls;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
    /// <summary>A small dialog to edit one string (a raw value typed by hand): OK takes the text as stringValue.</summary>
    public class CEditStringDialog : Window
    {
        private readonly TextBox m_textBox = new TextBox { MinWidth = 240, Margin = new Thickness(4) };

        public CEditStringDialog()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;

            var ok = new Button { Content = "OK", IsDefault = true, MinWidth = 70, Margin = new Thickness(4) };
            ok.Click += (s, e) => DialogResult = true;
            var cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 70, Margin = new Thickness(4) };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(m_textBox);
            panel.Children.Add(buttons);
            Content = panel;
            Loaded += (s, e) => { m_textBox.Focus(); m_textBox.SelectAll(); };
        }

        public string stringValue
        {
            get => m_textBox.Text;
            set => m_textBox.Text = value;
        }
    }

    /// <summary>Translation of controls whose entries the language manager does not reach by itself.</summary>
    public static class CControlTranslateExtensions
    {
        /// <summary>Translates the entries (ComboBoxItem) of a combo box.</summary>
        public static void Translate(this ComboBox a_comboBox, CWPFLanguageResourceManager a_rm)
        {
            if (a_rm == null) return;
            foreach (ComboBoxItem item in a_comboBox.Items.OfType<ComboBoxItem>())
            {
                a_rm.translateControl(item);
            }
        }
    }
}
