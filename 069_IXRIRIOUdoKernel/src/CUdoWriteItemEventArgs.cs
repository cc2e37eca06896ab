namespace IXRIRIO.Udo.Kernel
{
  using System;
  using IXRIRIO.TV4Interfaces;

  //---------------------------------------------------------------------------

  /// <summary>
  /// Implements a default message with newly written data.
  /// </summary>

  public class CUdoWriteItemEventArgs : EventArgs, IWriteItemEventArg
  {
    //-------------------------------------------------------------------------

    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoWriteItemEventArgs"/> class.
    /// </summary>
    /// <param name="a_strItem">A_STR item.</param>

    public CUdoWriteItemEventArgs(string a_strItem)
    {
      // The item is stored as given, including null, and cannot be changed afterwards.
      item = a_strItem;
    }

    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------

    /// <summary>
    /// Item which was newly written.
    /// </summary>

    public string item { get; private set; }
  }
}
