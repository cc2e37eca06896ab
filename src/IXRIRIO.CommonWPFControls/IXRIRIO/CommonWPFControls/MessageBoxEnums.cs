namespace IXRIRIO.CommonWPFControls
{
  // The enums of CMessageBox. They mirror the WinForms ones (same members and values), so a caller that
  // imports only IXRIRIO.CommonWPFControls reads like a WinForms message-box call.

  /// <summary>The fixed button sets of CMessageBox.Show.</summary>
  public enum MessageBoxButtons
  {
    OK = 0,
    OKCancel = 1,
    YesNoCancel = 3,
    YesNo = 4
  }

  /// <summary>The icon of the message box (Error/Warning are the WinForms aliases of Hand/Exclamation).</summary>
  public enum MessageBoxIcon
  {
    None = 0,
    Hand = 16,
    Error = 16,
    Question = 32,
    Exclamation = 48,
    Warning = 48,
    Asterisk = 64
  }

  /// <summary>The button that is the default one.</summary>
  public enum MessageBoxDefaultButton
  {
    Button1 = 0,
    Button2 = 256,
    Button3 = 512
  }

  /// <summary>
  /// The answer: a named result for the fixed button sets, ButtonN for free button texts. OK comes first (0),
  /// so the one-button set's result array, left at its default, answers OK.
  /// </summary>
  public enum MessageBoxResultEx
  {
    OK,
    Cancel,
    Yes,
    No,
    Button1,
    Button2,
    Button3
  }
}
