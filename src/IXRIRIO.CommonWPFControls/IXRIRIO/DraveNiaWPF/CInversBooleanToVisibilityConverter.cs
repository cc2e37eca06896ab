using System;
using System.Windows;
using System.Windows.Data;

namespace IXRIRIO.DraveNiaWPF;

/// <summary>
/// Converter to convert bool values to visibility values. Inverted meaning, false = visible.
/// </summary>
public class CInversBooleanToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // The cast throws if the value is null or is not a bool.
        Boolean b = (Boolean)value;
        if (b)
            return Visibility.Collapsed;
        return Visibility.Visible;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
