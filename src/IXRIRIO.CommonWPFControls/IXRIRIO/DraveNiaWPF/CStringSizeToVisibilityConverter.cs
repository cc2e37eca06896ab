/*
 * Hides bound content when its text is empty: null, or a value whose ToString is empty, gives
 * Collapsed, and anything else gives Visible. Binding back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace IXRIRIO.DraveNiaWPF
{
    public class CStringSizeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            else
            {
                // Non-string values go through ToString, so a number such as 0 still counts as
                // visible.
                if (String.IsNullOrEmpty(value.ToString()))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
