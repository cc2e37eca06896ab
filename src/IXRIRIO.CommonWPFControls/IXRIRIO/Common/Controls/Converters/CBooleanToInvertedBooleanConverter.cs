using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace IXRIRIO.Common.Controls.Converters
{
    /// <summary>
    /// Boolean to Invered Boolean converter.
    /// </summary>
    public class CBooleanToInvertedBooleanConverter : IValueConverter
    {
        #region Public methods

        /// <summary>
        /// Converts the bool value
        /// </summary>
        /// <param name="value">The source value.</param>
        /// <param name="targetType">The type of the target property.</param>
        /// <param name="parameter">The passed converter parameter.</param>
        /// <param name="culture">The culture of the conversion to perform.</param>
        /// <returns>
        /// Boolean converted value
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // Null or non-bool values throw when cast.
            return !(bool)value;
        }

        /// <summary>
        /// Converts the bool value
        /// </summary>
        /// <param name="value">The target value.</param>
        /// <param name="targetType">The type to convert to. (not used).</param>
        /// <param name="parameter">The provided parameter (not used).</param>
        /// <param name="culture">The culture of the conversion. (not used).</param>
        /// <returns>
        /// Boolean value from target
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The inversion is symmetric, so ConvertBack equals Convert.
            return !(bool)value;
        }
        #endregion
    }
}
