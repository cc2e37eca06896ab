using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View
{
    /// <summary>
    /// Turns a log tree item into its context menu: the menu of the template the Selector
    /// (ContextMenuTemplateSelector) picks for the row, bound to the row's view model. Items without a template get no menu.
    /// </summary>
    public class ContextMenuSelectorConverter : IValueConverter
    {
        public DataTemplateSelector Selector { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value is the element the ContentControl shows; its DataContext is the tree row (a TreeNode).
            object item = (value as FrameworkElement)?.DataContext ?? value;
            if (!(item is TreeNode) || Selector == null) return null;
            if (Selector.SelectTemplate(item, null)?.LoadContent() is ContextMenu menu)
            {
                menu.DataContext = ((TreeNode)item).Tag;
                return menu;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
