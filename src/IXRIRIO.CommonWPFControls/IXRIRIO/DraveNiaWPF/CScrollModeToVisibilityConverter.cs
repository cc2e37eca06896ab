/*
 * Maps a TAxeScrollMode to visibility for one-way bindings: Scrollbar gives Visible and every
 * other mode gives Collapsed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IXRIRIO.DraveNiaWPF
{
    public class CScrollModeToVisibilityConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The value must be a boxed TAxeScrollMode, or the cast throws.
            TAxeScrollMode
                scrollMode = (TAxeScrollMode)value;
            if (scrollMode == TAxeScrollMode.Scrollbar)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
