/*
 * Converters for one-way WPF bindings: one turns a dash style into a stroke dash array, and two
 * turn a point style, with or without a colour, into a marker image built by
 * CPointLineGraph.makeDrawPointImage. Input of any other type yields null. ConvertBack is not
 * supported and throws.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXRIRIO.DraveNiaWPF
{
    [ValueConversion(typeof(GARNOTEC.DashStyle), typeof(DoubleCollection))]
    public class CDashStyleToStrokeDashArrayConverter : IValueConverter
    {

        #region IValueConverter Members

        /// <summary>
        /// The parameter is read as an invariant-culture number that divides each dash length;
        /// missing or non-numeric parameters use 1. Example: parameter "2" turns dashes 4, 2 into
        /// 2, 1.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is IXRIRIO.GARNOTEC.DashStyle)
            {
                double scale = 1;
                if (parameter != null)
                    if (!double.TryParse(parameter.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out scale))
                        scale = 1;
                DoubleCollection res = new DoubleCollection();
                DoubleCollection doubles = CLineGraph.getDashStyleForTDashStyle((GARNOTEC.DashStyle)value).Dashes;
                foreach (var item in doubles)
                {
                    res.Add(item / scale);
                }
                return res;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }

    public class CDrawPointAndColorToImageMultiConverter : System.Windows.Data.IMultiValueConverter
    {

        #region IMultiValueConverter Members

        /// <summary>
        /// Needs a point style at index 0 and a Color at index 1; any other combination returns
        /// null.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0] is DraveNiaAllBase.TDrawPointStyles && values[1] is Color)
            {
                DraveNiaAllBase.TDrawPointStyles style = (DraveNiaAllBase.TDrawPointStyles)values[0];
                Color color = (Color)values[1];
                return CPointLineGraph.makeDrawPointImage(style, color);
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
    public class CDrawPointToImageConverter : System.Windows.Data.IValueConverter
    {

        #region IValueConverter Members

        /// <summary>
        /// The marker is always drawn in black.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is DraveNiaAllBase.TDrawPointStyles)
            {
                DraveNiaAllBase.TDrawPointStyles style = (DraveNiaAllBase.TDrawPointStyles)value;
                return CPointLineGraph.makeDrawPointImage(style, Colors.Black);
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
