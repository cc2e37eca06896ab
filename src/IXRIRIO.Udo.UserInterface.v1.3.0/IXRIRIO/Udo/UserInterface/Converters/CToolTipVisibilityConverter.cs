using System;
using System.Windows;
using System.Windows.Data;


namespace IXRIRIO.Udo.UserInterface.Converters
{
	/// <summary>
	/// Class <c>CToolTipVisibilityConverter</c> provides visibility information of 
	/// tooltips.
	/// </summary>
	internal class CToolTipVisibilityConverter : IMultiValueConverter
	{
		#region Public methods

		/// <summary>
		/// Implements a convert method for multi values.
		/// </summary>
		/// <param name="a_values">The values list.</param>
		/// <param name="a_targetType">The target Type.</param>
		/// <param name="a_parameter">The parameter.</param>
		/// <param name="a_culture">The culture.</param>
		/// <returns>Visibility is return.</returns>
		/// <code>
		/// <MultiBinding.Bindings>
		///		<Binding Path="Configuration.IsActual" />
		///		<Binding Path="(Validation.Errors)[0].ErrorContent" />
		///		<Binding Path="StatusInfo" />
		/// </MultiBinding.Bindings>
		/// </code>
		public object Convert
		(
			object[]              a_values,
			Type                  a_targetType,
			object                a_parameter,
			System.Globalization.CultureInfo a_culture
		)
		{
			if( a_values != null )
			{
				// The first binding gates everything: when it is false the tooltip stays hidden
				// even with messages present. A null converts to false; a value that cannot
				// convert to bool throws.
				if( !System.Convert.ToBoolean( a_values[0] ) )
				{
					return Visibility.Collapsed;
				}

				// The remaining bindings are candidate texts; the first non-empty string makes the
				// tooltip visible. Non-string values count as empty.
				for( int i = 1; i < a_values.Length; i++ )
				{
					if( !String.IsNullOrEmpty( a_values[i] as string ) )
					{
						return Visibility.Visible;
					}
				}
			}

			// Also reached when no values are passed or every text is empty.
			return Visibility.Collapsed;
		}

		/// <summary>
		/// Convert back is not supported.
		/// </summary>
		/// <param name="a_value">The a_value.</param>
		/// <param name="a_targetTypes">A_target types.</param>
		/// <param name="a_parameter">The a_parameter.</param>
		/// <param name="a_culture">The a_culture.</param>
		/// <returns>Never returns.</returns>
		public object[] ConvertBack
		(
			object                a_value,
			Type[]                a_targetTypes,
			object                a_parameter,
			System.Globalization.CultureInfo a_culture
		)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
