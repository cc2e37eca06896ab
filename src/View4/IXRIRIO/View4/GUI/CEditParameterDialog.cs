using System.Globalization;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.View4.GUI
{
    /// <summary>
    /// The edit dialog behind the parameters' edit delegates (the list view's Edit): a text box for a value or a
    /// text, the choices of the linked table for a combo parameter. OK sets the value through the parameter and
    /// the edit ends OK; Cancel leaves the value and the edit ends "not edited".
    /// </summary>
    internal class CEditParameterDialog : Window
    {
        private CEditParameterDialog(IBaseParameter a_parameter, Control a_ctrlInput)
        {
            Title = CProgramm.database.applicationTitle;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current.MainWindow;

            StackPanel panel = new StackPanel { Margin = new Thickness(8), MinWidth = 300 };
            panel.Children.Add(new TextBlock { Text = a_parameter.name + (string.IsNullOrEmpty(a_parameter.unit) ? "" : " [" + a_parameter.unit + "]"), Margin = new Thickness(4) });
            if (!string.IsNullOrEmpty(a_parameter.rangeString))
            {
                panel.Children.Add(new TextBlock { Text = a_parameter.rangeString, Margin = new Thickness(4) });
            }
            a_ctrlInput.Margin = new Thickness(4);
            panel.Children.Add(a_ctrlInput);
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(new COKButton { Margin = new Thickness(4) });
            buttons.Children.Add(new CCancelButton { Margin = new Thickness(4) });
            panel.Children.Add(buttons);
            Content = panel;
            Loaded += (sender, args) => a_ctrlInput.Focus();
        }

        /// <summary>A value or a text parameter: its processed value (as the list shows it) in a text box.</summary>
        internal static IEditActionResult editText(IBaseParameter a_parameter)
        {
            TextBox ctrlText = new TextBox { Text = a_parameter.getProcessed() };
            if (new CEditParameterDialog(a_parameter, ctrlText).ShowDialog() != true)
            {
                return CProgramm.notEdited();
            }
            a_parameter.setProcessed(ctrlText.Text);
            return new CSimpleEditActionResult();
        }

        /// <summary>A combo parameter: the names of its linked table; the chosen row's value is set.</summary>
        internal static IEditActionResult editChoice(CComboParameter a_parameter)
        {
            IBaseUserTable table = a_parameter.getLinkedTable();
            if (table == null)
            {
                return editText(a_parameter);
            }
            string[] strNames = table.getCurrentNameColumn(a_parameter.id, a_parameter.getValueColumn(), a_parameter.getNameColumn(), a_parameter.rangeString);
            ComboBox ctrlChoice = new ComboBox { ItemsSource = strNames, SelectedItem = a_parameter.getProcessed() };
            if (new CEditParameterDialog(a_parameter, ctrlChoice).ShowDialog() != true || ctrlChoice.SelectedIndex < 0)
            {
                return CProgramm.notEdited();
            }
            a_parameter.Value = table.getValueForIndex(a_parameter.id, a_parameter.getValueColumn(), ctrlChoice.SelectedIndex).ToString(CultureInfo.InvariantCulture);
            return new CSimpleEditActionResult();
        }
    }
}
