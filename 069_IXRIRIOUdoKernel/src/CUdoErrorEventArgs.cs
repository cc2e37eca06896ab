namespace IXRIRIO.Udo.Kernel
{
  using System;
  using IXRIRIO.TV4Interfaces;

  //---------------------------------------------------------------------------

  /// <summary>
  /// Implements a default message for operations with errors.
  /// </summary>

  public class CUdoErrorEventArgs : EventArgs, IErrorEventArg
  {
    //-------------------------------------------------------------------------

    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoErrorEventArgs"/> class.
    /// </summary>
    /// <param name="a_strItem">Item which is affected by the error</param>
    /// <param name="a_strErrorText">Description of the error.</param>

    public CUdoErrorEventArgs(string a_strItem,
                              string       a_strErrorText)
    {
      // Both texts are stored as given, including null, and cannot be changed afterwards.
      item  = a_strItem;
      error = a_strErrorText;
    }

    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------

    /// <summary>
    /// Gets the error.
    /// </summary>
    /// <value>The error.</value>

    public string error { get; private set; }
    
    /// <summary>
    /// Gets the item.
    /// </summary>
    /// <value>The item.</value>

    public string item { get; private set; }
  }
}
