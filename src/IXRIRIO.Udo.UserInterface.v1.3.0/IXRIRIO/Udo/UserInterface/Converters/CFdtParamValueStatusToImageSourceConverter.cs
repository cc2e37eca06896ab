/*
 * Maps a parameter value state to an icon for a WPF binding, so a view can show where a value came
 * from or whether it is valid. Convert turns the bound value into the enum through its string
 * form, then picks a packed image by case.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;


namespace IXRIRIO.Udo.UserInterface.Converters
{
	internal class CFdtParamValueStatusToImageSourceConverter : IValueConverter
	{
		#region Public methods

		public object Convert( object a_value, Type a_targetType, object a_param, System.Globalization.CultureInfo a_culture )
		{
			// A null binding value yields no image instead of failing in the parse.
			if( a_value == null )
			{
				return null;
			}
			else
			{
				// Enum.Parse accepts an enum value or its name; an unknown name throws
				// ArgumentException, while an undefined number such as "99" parses and falls to
				// default.
				EFdtParameterValueStates state = (EFdtParameterValueStates)Enum.Parse( typeof( EFdtParameterValueStates ), a_value.ToString() );

				switch( state )
				{
					case EFdtParameterValueStates.CyclicRefresh:
						// Each call builds a new BitmapImage from a resource assembly's pack URI.
						return new BitmapImage( new Uri( "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/DynamicValue.ico" ) );
					case EFdtParameterValueStates.DataSet:
						return new BitmapImage( new Uri( "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/Database.ico" ) );
					case EFdtParameterValueStates.Device:
						return new BitmapImage( new Uri( "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/device.ico" ) );
					case EFdtParameterValueStates.InsecureValue:
						return new BitmapImage( new Uri( "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/InsecureValue.ico" ) );
					case EFdtParameterValueStates.InvalidValue:
						return new BitmapImage( new Uri( "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/InvalidValue.ico" ) );
					case EFdtParameterValueStates.Modified:
						return new BitmapImage( new Uri( "pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;component/Images/UserChangedValue.ico" ) );
					// Any other state shows no icon.
					default:
						return null;
				}
			}
		}

		public object ConvertBack( object a_value, Type a_targetType, object a_param, System.Globalization.CultureInfo a_culture )
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
