/*
 * Multi-binding converter that reports whether an item, the first value, is the last entry of an
 * ItemsControl, the second value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace IXRIRIO.CommonWPFControls
{
    public class CIsLastItemConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null) return Binding.DoNothing;
            if (values.Length < 2) return Binding.DoNothing;

            ItemsControl parentControl = values[1] as ItemsControl;
            if (parentControl == null) return Binding.DoNothing;

            if (values[0] == null) return Binding.DoNothing;

            // IndexOf finds the first occurrence, so a duplicate object sitting last compares its
            // earlier index. An item that is not found (−1) gives true only when Items is empty.
            return parentControl.Items.IndexOf(values[0]) == parentControl.Items.Count - 1;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
