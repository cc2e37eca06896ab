/*
 * Internal enum naming the source of a parameter value change; zero, the default value, is
 * Unknown.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  internal enum EUdoParameterValueChangedSource
  {
    Unknown = 0,
    ComboBoxSelectionChanged = 1,
    EmbeddedControlValueChanged = 2,
    ParameterValueChangedEvent = 3,
    ProcessedValueUpdate = 4,
  }
}
