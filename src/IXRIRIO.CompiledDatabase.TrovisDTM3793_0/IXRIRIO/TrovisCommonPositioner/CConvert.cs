// The positioner conversion functions the 3793-0 database calls (function 100, "Unique ID High"); their library
// (namespace IXRIRIO.TrovisCommonPositioner) is in no source. Raw value: the 32-bit device
// word; shown value: that word as eight hex digits, the way an identifier is read off the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisCommonPositioner
{
  public static class CConvert
  {
    /// <summary>
    /// Args[0] raw value (decimal) -> "XXXXXXXX".
    /// </summary>
    public static string convertUniqueIDHighToProcessed(IList<ITreeItem> a_params, IApplicationInfo a_info)
    {
      double fValue;
      if (!CMathHelper.tryParseDouble(a_params[0].Value, out fValue))
        throw new FormatException("'" + a_params[0].Value + "' is no number");
      return ((uint)(long)fValue).ToString("X8", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Args[0] shown value (hex digits, with or without "0x") -> raw value (decimal).
    /// </summary>
    public static string convertUniqueIDHighToRaw(IList<ITreeItem> a_params, IApplicationInfo a_info)
    {
      string strValue = (a_params[0].Value ?? "").Trim();
      if (strValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
        strValue = strValue.Substring(2);
      return uint.Parse(strValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }
  }
}
