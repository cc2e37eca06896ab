using System.Windows.Data;
using System;
using System.Windows;


namespace IXRIRIO.Udo.UserInterface.Converters
{
	/// <summary>
	/// Implements a converver that converts the windows state enumeration to a 
	/// boolean value.
	/// </summary>
	/// <returns>Windows state is minimized returns true otherwaise false.</returns>
	internal class CWindowStateToBoolConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert( object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture )
		{
			// Null is rejected outright rather than mapped to false; bindings must always supply a
			// window state.
			if( a_value != null )
			{
				// The parameter selects the state tested; only the exact string "Minimized" is
				// recognised, anything else gives false.
				if( a_parameter is string )
				{
					string parameter = (string)a_parameter;
					if( parameter == "Minimized" )
					{
						// Throws InvalidCastException if the bound value is not a boxed
						// WindowState.
						return ( (WindowState)a_value == WindowState.Minimized ) ? true : false;
					}
					return false;
				}
				return false;
			}
			throw new System.ArgumentNullException();
		}

		public object ConvertBack( object a_value, Type a_targetType, object a_parameter, System.Globalization.CultureInfo a_culture )
		{
			throw new System.NotSupportedException();
		}

		#endregion
	}
}
