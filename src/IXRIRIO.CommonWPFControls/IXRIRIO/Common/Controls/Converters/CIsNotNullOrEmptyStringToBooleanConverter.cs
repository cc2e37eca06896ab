/*
 * Binding converter that yields false for null or an empty string and true for any other value,
 * including non-string objects; it converts one way only.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace IXRIRIO.Common.Controls.Converters
{
    public class CIsNotNullOrEmptyStringToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return false;

            // Only string values are checked for emptiness, so any other non-null value, such as
            // 0, falls through to true.
            if (value.GetType() == typeof(string))
            {
                String text = (String)value;
                if (string.IsNullOrEmpty(text))
                    return false;
            }
            
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
