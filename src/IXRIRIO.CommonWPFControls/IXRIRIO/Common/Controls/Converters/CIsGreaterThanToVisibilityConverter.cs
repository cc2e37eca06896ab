/*
 * Binding converter that makes an element Visible only when the bound value is strictly greater
 * than the converter parameter, and Collapsed otherwise; it converts one way only.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace IXRIRIO.Common.Controls.Converters
{
    public class CIsGreaterThanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double dValue = System.Convert.ToDouble(value);
            double dParameter = System.Convert.ToDouble(parameter);

            // The comparison is strict: value 5 with parameter 5 gives Collapsed, and 6 gives
            // Visible.
            if (dValue > dParameter)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
