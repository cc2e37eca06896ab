/*
 * Kinds of cell template a list view entry can use, ranging from text and combo boxes to embedded
 * dialogs and separators; zero is Unknown.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public enum EUdoListViewEntryCellTemplateType
  {
    Unknown = 0,
    Button = 1,
    ComboBox = 2,
    ComboBoxWithButton = 3,
    EmbeddedControl = 4,
    EmbeddedDialog = 5,
    Empty = 6,
    ReadOnly = 7,
    Separator = 8,
    TextBox = 9,
    TextBoxWithButton = 10,
  }
}
