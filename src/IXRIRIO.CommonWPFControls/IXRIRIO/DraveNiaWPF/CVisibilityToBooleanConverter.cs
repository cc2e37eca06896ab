/*
 * Maps Visibility to bool for bindings: Convert returns true only for Visible, and ConvertBack
 * turns true into Visible.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace IXRIRIO.DraveNiaWPF;

/// <summary>
/// Converter to convert visibility values to boolean. Visible = true.
/// </summary>
public class CVisibilityToBooleanConverter : IValueConverter
{
    public object? Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is Visibility)
            return (Visibility)value == Visibility.Visible;
        return null;
    }

    public object? ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is bool)
        {
            if ((Boolean)value)
                return Visibility.Visible;
            // False maps to Hidden rather than Collapsed, and a value of the wrong type in either
            // direction returns null.
            return Visibility.Hidden;
        }
        return null;
    }
}
