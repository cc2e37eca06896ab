using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View
{
    /// <summary>Picks the context menu template of a log tree item: one for tests, one for parameters.</summary>
    public class ContextMenuTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TestMenuTemplate { get; set; }
        public DataTemplate ParameterMenuTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            switch (item)
            {
                case CTestLogTestViewModel _: return TestMenuTemplate;
                case CTestLogBaseParameterViewModel _: return ParameterMenuTemplate;
                default: return null;
            }
        }
    }

    /// <summary>
    /// Turns a log tree item (the view model a ContentControl shows) into its context menu: the menu of the
    /// template the Selector picks, bound to the item. Items without a template get no menu.
    /// </summary>
    public class ContextMenuSelectorConverter : IValueConverter
    {
        public DataTemplateSelector Selector { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || Selector == null) return null;
            if (Selector.SelectTemplate(value, null)?.LoadContent() is ContextMenu menu)
            {
                menu.DataContext = value;
                return menu;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
