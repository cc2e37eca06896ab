using System;
using System.Globalization;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// Culture independent number parsing used for raw values, database cells and function arguments.
  /// Raw values are written with the invariant culture ("r"), so they are read back the same way.
  /// </summary>
  public static class CMathHelper
  {
    /// <summary>
    /// Parses a decimal number ("12.5", "-3", "1e-3") with the invariant culture. Text, null, NaN or infinity give
    /// false and 0.
    /// </summary>
    public static bool tryParseDouble(string a_strValue, out double a_fValue)
    {
      if (a_strValue != null &&
          double.TryParse(a_strValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out a_fValue) &&
          !double.IsNaN(a_fValue) && !double.IsInfinity(a_fValue))
      {
        return true;
      }
      a_fValue = 0d;
      return false;
    }

    /// <summary>
    /// Parses a hexadecimal number, with or without "0x" ("0x1F", "1f").
    /// </summary>
    public static bool tryParseHex(string a_strValue, out long a_nValue)
    {
      a_nValue = 0;
      if (a_strValue == null)
        return false;
      string strHex = a_strValue.Trim();
      if (strHex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
        strHex = strHex.Substring(2);
      return long.TryParse(strHex, NumberStyles.AllowHexSpecifier, NumberFormatInfo.InvariantInfo, out a_nValue);
    }

    /// <summary>
    /// Parses an integer with the invariant culture.
    /// </summary>
    public static bool tryParseInt(string a_strValue, out int a_nValue)
    {
      a_nValue = 0;
      if (a_strValue == null)
        return false;
      return int.TryParse(a_strValue, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out a_nValue);
    }
  }
}
