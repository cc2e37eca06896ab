using System;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// Shows an exception that was caught and handled: its message, with the full exception text as the
  /// description (the error message box of CMessageBox).
  /// </summary>
  public static class CHandledExceptionDlg
  {
    public static void show(Exception a_exception)
    {
      CMessageBox.Show(a_exception);
    }
  }
}
