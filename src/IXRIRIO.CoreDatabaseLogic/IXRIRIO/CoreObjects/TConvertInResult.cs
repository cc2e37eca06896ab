using System;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// Result of converting a raw value into its displayed (processed) form: the text and the icon to show with it
  /// (-1 = none).
  /// </summary>
  public struct TConvertInResult
  {
    private string m_strValue;
    private int m_nIconIndex;

    /// <summary>
    /// A processed value that is already text; no icon.
    /// </summary>
    public TConvertInResult(string a_strValue)
    {
      m_strValue = a_strValue;
      m_nIconIndex = -1;
    }

    /// <summary>
    /// A conversion's result handed on with its icon: the database compiler wraps every conversion call
    /// in a new TConvertInResult, also those (and dispatchConvertInCall) that already return one.
    /// </summary>
    public TConvertInResult(TConvertInResult a_result)
    {
      this = a_result;
    }

    /// <summary>
    /// A number shown with the printf format of the parameter (e.g. "%1.2lf").
    /// </summary>
    public TConvertInResult(double a_fValue, string a_strFormat, int a_nIconIndex)
    {
      m_strValue = CAnsiCFormatter.format(a_strFormat, a_fValue);
      m_nIconIndex = a_nIconIndex;
    }

    public string Value
    {
      get { return m_strValue; }
      set { m_strValue = value; }
    }

    public int iconIndex
    {
      get { return m_nIconIndex; }
      set { m_nIconIndex = value; }
    }

    public override string ToString()
    {
      return m_strValue;
    }

    public static explicit operator string(TConvertInResult a_result)
    {
      return a_result.m_strValue;
    }
  }
}
