using System;
using System.Globalization;
using System.Text;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// The databases give display formats as ANSI C printf formats ("%1.2lf", "%04X", "%d"). This formats a value with
  /// such a format (invariant culture) and translates one into a .NET numeric format string.
  /// </summary>
  public static class CAnsiCFormatter
  {
    private struct TSpec
    {
      public bool leftAlign, plusSign, spaceSign, zeroPad;
      public int width, precision; // -1 = not given
      public char conversion;      // '\0' = none found
      public int start, end;       // position of the spec in the format string (end exclusive)
    }

    /// <summary>
    /// Reads the conversion spec that starts at a_nIndex ('%').
    /// </summary>
    private static TSpec readSpec(string a_strFormat, int a_nIndex)
    {
      TSpec spec = new TSpec { width = -1, precision = -1, start = a_nIndex };
      int i = a_nIndex + 1;
      for (; i < a_strFormat.Length; i++)
      {
        char c = a_strFormat[i];
        if (c == '-') spec.leftAlign = true;
        else if (c == '+') spec.plusSign = true;
        else if (c == ' ') spec.spaceSign = true;
        else if (c == '0') spec.zeroPad = true;
        else if (c == '#') { }
        else break;
      }
      int nStart = i;
      while (i < a_strFormat.Length && char.IsDigit(a_strFormat[i])) i++;
      if (i > nStart) spec.width = int.Parse(a_strFormat.Substring(nStart, i - nStart), CultureInfo.InvariantCulture);
      if (i < a_strFormat.Length && a_strFormat[i] == '.')
      {
        i++;
        nStart = i;
        while (i < a_strFormat.Length && char.IsDigit(a_strFormat[i])) i++;
        spec.precision = (i > nStart) ? int.Parse(a_strFormat.Substring(nStart, i - nStart), CultureInfo.InvariantCulture) : 0;
      }
      while (i < a_strFormat.Length && "lhLqjzt".IndexOf(a_strFormat[i]) >= 0) i++;
      spec.conversion = (i < a_strFormat.Length) ? a_strFormat[i] : '\0';
      spec.end = (i < a_strFormat.Length) ? i + 1 : i;
      return spec;
    }

    private static string formatOne(TSpec a_spec, double a_fValue)
    {
      CultureInfo inv = CultureInfo.InvariantCulture;
      string strBody;
      bool bNumeric = true;
      switch (a_spec.conversion)
      {
        case 'f':
        case 'F':
          strBody = Math.Abs(a_fValue).ToString("F" + (a_spec.precision < 0 ? 6 : a_spec.precision), inv);
          break;
        case 'e':
        case 'E':
          strBody = Math.Abs(a_fValue).ToString((a_spec.conversion == 'e' ? "e" : "E") + (a_spec.precision < 0 ? 6 : a_spec.precision), inv);
          // C writes the exponent with at least two digits: 1.5e+003 -> 1.5e+03
          int nExp = strBody.IndexOfAny(new[] { 'e', 'E' });
          string strExp = strBody.Substring(nExp + 2).TrimStart('0');
          strBody = strBody.Substring(0, nExp + 2) + strExp.PadLeft(2, '0');
          break;
        case 'g':
        case 'G':
          strBody = Math.Abs(a_fValue).ToString("G" + (a_spec.precision <= 0 ? (a_spec.precision == 0 ? 1 : 6) : a_spec.precision), inv);
          break;
        case 'd':
        case 'i':
        case 'u':
          strBody = Math.Abs(Math.Round(a_fValue, MidpointRounding.AwayFromZero)).ToString("F0", inv);
          if (a_spec.precision > 0) strBody = strBody.PadLeft(a_spec.precision, '0');
          break;
        case 'x':
        case 'X':
        case 'o':
          long n = (long)Math.Round(a_fValue, MidpointRounding.AwayFromZero);
          strBody = (a_spec.conversion == 'o') ? Convert.ToString(n, 8) : n.ToString(a_spec.conversion == 'x' ? "x" : "X", inv);
          if (a_spec.precision > 0) strBody = strBody.PadLeft(a_spec.precision, '0');
          bNumeric = false;
          break;
        default:
          strBody = a_fValue.ToString("r", inv);
          bNumeric = false;
          break;
      }

      string strSign = "";
      if (bNumeric)
      {
        bool bNegative = a_fValue < 0 && strBody.Trim('0', '.') != "";
        if (bNegative) strSign = "-";
        else if (a_spec.plusSign) strSign = "+";
        else if (a_spec.spaceSign) strSign = " ";
      }

      int nPad = a_spec.width - strSign.Length - strBody.Length;
      if (nPad <= 0)
        return strSign + strBody;
      if (a_spec.leftAlign)
        return strSign + strBody + new string(' ', nPad);
      if (a_spec.zeroPad)
        return strSign + new string('0', nPad) + strBody;
      return new string(' ', nPad) + strSign + strBody;
    }

    /// <summary>
    /// Formats a_fValue with the printf format; text around the conversion is kept, "%%" gives "%".
    /// A format without a conversion gives the value in round-trip form followed by nothing else.
    /// </summary>
    public static string format(string a_strFormat, double a_fValue)
    {
      if (string.IsNullOrEmpty(a_strFormat))
        return a_fValue.ToString("r", CultureInfo.InvariantCulture);

      StringBuilder sb = new StringBuilder();
      bool bValueWritten = false;
      int i = 0;
      while (i < a_strFormat.Length)
      {
        char c = a_strFormat[i];
        if (c != '%')
        {
          sb.Append(c);
          i++;
          continue;
        }
        if (i + 1 < a_strFormat.Length && a_strFormat[i + 1] == '%')
        {
          sb.Append('%');
          i += 2;
          continue;
        }
        TSpec spec = readSpec(a_strFormat, i);
        if (!bValueWritten)
        {
          sb.Append(formatOne(spec, a_fValue));
          bValueWritten = true;
        }
        i = spec.end;
      }
      if (!bValueWritten)
        return a_fValue.ToString("r", CultureInfo.InvariantCulture);
      return sb.ToString();
    }

    /// <summary>
    /// Translates the first conversion of a printf format into a .NET custom numeric format:
    /// "%1.2lf" -> "0.00", "%d" -> "0", "%.3e" -> "0.000E+00"; other conversions give "G".
    /// </summary>
    public static string getNETFormatString(string a_strFormat)
    {
      if (string.IsNullOrEmpty(a_strFormat))
        return "G";
      int nIndex = a_strFormat.IndexOf('%');
      while (nIndex >= 0 && nIndex + 1 < a_strFormat.Length && a_strFormat[nIndex + 1] == '%')
        nIndex = a_strFormat.IndexOf('%', nIndex + 2);
      if (nIndex < 0)
        return "G";
      TSpec spec = readSpec(a_strFormat, nIndex);
      switch (spec.conversion)
      {
        case 'f':
        case 'F':
          int nDecimals = spec.precision < 0 ? 6 : spec.precision;
          return nDecimals == 0 ? "0" : "0." + new string('0', nDecimals);
        case 'e':
        case 'E':
          int nMantissa = spec.precision < 0 ? 6 : spec.precision;
          return (nMantissa == 0 ? "0" : "0." + new string('0', nMantissa)) + (spec.conversion == 'e' ? "e+00" : "E+00");
        case 'd':
        case 'i':
        case 'u':
          return "0";
        default:
          return "G";
      }
    }
  }
}
