using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// Turns a condition into a visibility: true gives Visible, false the visibility passed as the converter
  /// parameter (Hidden or Collapsed; Collapsed when none is given). The value may be a bool or anything
  /// System.Convert reads as one ("True", 1, ...).
  /// </summary>
  [ValueConversion(typeof(bool), typeof(Visibility))]
  public class CFlexBoolToVisibilityConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      bool bValue = value != null && System.Convert.ToBoolean(value, culture);
      if (bValue)
        return Visibility.Visible;

      return parameter is Visibility ? (Visibility)parameter : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return value is Visibility && (Visibility)value == Visibility.Visible;
    }
  }
}
