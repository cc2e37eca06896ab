namespace IXRIRIO.Udo.Kernel
{
  using System;
  using IXRIRIO.TV4Interfaces;

  //---------------------------------------------------------------------------

  /// <summary>
  /// Implements a default message with newly read data.
  /// </summary>

  public class CUdoReadItemEventArgs : EventArgs, IReadItemEventArg
  {
    //-------------------------------------------------------------------------

    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoReadItemEventArgs"/> class.
    /// </summary>
    /// <param name="a_strItem">Item which was read.</param>
    /// <param name="a_strValue">Value of the item which has been read.</param>

    public CUdoReadItemEventArgs(string a_strItem,
                              string       a_strValue)
    {
      item  = a_strItem;
      // Value stays text. intValue and doubleValue parse it on every access with the current
      // culture and throw on text that does not fit. "3,5" reads as 35 under en-US but as 3.5
      // under de-DE.
      Value = a_strValue;
    }

    //-------------------------------------------------------------------------
    //-------------------------------------------------------------------------

    /// <summary>
    /// Gets the value.
    /// </summary>
    /// <value>The value.</value>

    public string Value { get; private set; }

    /// <summary>
    /// Gets the value of the item as integer if possible.
    /// </summary>
    /// <value>The int value.</value>

    public int intValue { get { return int.Parse(Value); } }

    /// <summary>
    /// Gets the value of the item as double if possible.
    /// </summary>
    /// <value>The value.</value>

    public double doubleValue { get { return double.Parse(Value); } }

    /// <summary>
    /// Gets the item.
    /// </summary>
    /// <value>The item.</value>

    public string item { get; private set; }
  }
}
