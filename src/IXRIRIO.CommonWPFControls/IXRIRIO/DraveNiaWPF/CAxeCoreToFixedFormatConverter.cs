/*
 * A WPF value converter that formats a double with an axis's fixed-format routine, returning an
 * empty string for NaN and three dashes for infinity.
 */
using System;
using System.Windows.Data;

namespace IXRIRIO.DraveNiaWPF
{
    public class CAxeCoreToFixedFormatConverter : IValueConverter
    {
        #region IValueConverter Member

		/// <summary>
		/// parameter must be an object array with the CAxeCore first and the format string second,
		/// and value must be a boxed double; anything else fails in the casts.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object[] atrParameter = (object[])parameter;
            CAxeCore axeCore = (CAxeCore)atrParameter[0];
            string strFixedFormat = (string)atrParameter[1];

            double fNumValue = (double)value;

            if (Double.IsNaN(fNumValue))
            {
                return "";
            }
            if (Double.IsInfinity(fNumValue))
            {
                return  "---";
            }

            return axeCore.getFixedFormatNumber(fNumValue, strFixedFormat);
        }

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
