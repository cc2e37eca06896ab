using System.Windows.Data;
using System;


namespace IXRIRIO.Udo.UserInterface.Converters
{
	/// <summary>
	/// Value converter that inverses a given bool value.
	/// </summary>
	/// <returns>If the value that should be converted isn't from type bool then 
	/// false is returned. The inverse of the value will returnd if the input type
	/// is bool.</returns>
	internal class CBoolToInvertedBoolConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert
		(
			object value,
			Type    targetType,
			object  parameter,
			System.Globalization.CultureInfo culture
		)
		{
			// Only a boxed bool is inverted; null or any other type falls through and yields
			// false, so a non-bool source reads as not set.
			if( value is bool )
			{
				return !( (bool)value );
			}

			return false;
		}

		public object ConvertBack
		(
			object value,
			Type targetType,
			object parameter,
			System.Globalization.CultureInfo culture
		)
		{
			// One-way converter; a two-way binding that writes back will throw here.
			throw new NotImplementedException( "ConvertBack() of CBoolToInvertedBoolConverter is not implemented" );
		}

		#endregion
	}
}
