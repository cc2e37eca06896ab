/*
 * A combo box whose items are the values of the enum type set in enumType, reloaded every time
 * that property changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls
{
  public class CEnumComboBox
    : ComboBox
  {
    #region PROPERTIES
		#region DEPENDENCY PROPERTIES
    public static readonly DependencyProperty enumTypeProperty = DependencyProperty.Register("enumType", typeof(Type), typeof(CEnumComboBox),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(enumTypePropertyChanged)));
		#endregion // DEPENDENCY PROPERTIES

    #region GET / SET
    public Type enumType
    {
      get
      {
        return (Type)GetValue(enumTypeProperty);
      }
      set
      {
        SetValue(enumTypeProperty, value);
      }
    }
    #endregion // GET / SET
    #endregion // PROPERTIES

    #region EVENT HANDLERS
    private static void enumTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((CEnumComboBox)d).onEnumTypeChanged();
    }

    private void onEnumTypeChanged()
    {
      // Enum.GetValues returns the enum's values sorted by their underlying numbers, and it throws
      // if enumType is null or is not an enum type.
      ItemsSource = Enum.GetValues(enumType);
    }
    #endregion // EVENT HANDLERS
  }
}
