namespace IXRIRIO.Common
{
  #region Using directives.
  // ----------------------------------------------------------------------------

  using System;
  using System.Diagnostics;
  using System.Globalization;

  // ----------------------------------------------------------------------------
  #endregion

  /// <summary>This class contains functionality for converting between numbers and binary data.</summary>

  #region CHexEncoding
  // ----------------------------------------------------------------------------

  public static /* partial */ class CHexEncoding
  {
    #region Methods (23)

    /// <summary>Gets the bytes from string.</summary>
    /// <param name="a_strHexString">The string.</param>
    /// <returns>An array of bytes.</returns>
    #region getBytes
    // ------------------------------------------------------------------------

    public static byte[] getBytes(String a_strHexString)
    {
      // Null or empty input yields an empty array instead of an exception.
      if (String.IsNullOrEmpty(a_strHexString))
      {
        return new byte[0];
      }
      removeLeading0xPrefix(ref a_strHexString);
      // An odd count of hex digits drops the final digit silently. For example, "ABC" yields the
      // single byte 0xAB.
      byte[] abBytes = new byte[a_strHexString.Length / 2];

      for (int nIndex = 0; nIndex < abBytes.Length; nIndex++)
      {
        // Each pair of characters becomes one byte, in string order. For example, "0x1A2B" becomes
        // {0x1A, 0x2B}. Non-hex characters make byte.Parse throw FormatException.
        abBytes[nIndex] = byte.Parse(a_strHexString.Substring(nIndex * 2, 2), NumberStyles.HexNumber);
      }

      return abBytes;
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Gets the string from array of bytes.</summary>
    /// <param name="a_nBytes">A array of bytes.</param>
    /// <returns>The string converted from the byte array.</returns>
    #region getString
    // ------------------------------------------------------------------------

    [DebuggerStepThrough]
    public static String getString(byte[] a_nBytes)
    {
      return getString(a_nBytes, 0);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Gets the string from array of bytes.</summary>
    /// <param name="a_nBytes">The array of bytes.</param>
    /// <param name="a_nStartIndex">The start index.</param>
    /// <returns>The hex string.</returns>
    #region getString
    // ------------------------------------------------------------------------

    public static String getString(byte[] a_nBytes, int a_nStartIndex)
    {
      // BitConverter emits "1A-2B"; stripping the dashes gives "1A2B" in uppercase. No "0x" prefix
      // is added, unlike toHexString.
      return BitConverter.ToString(a_nBytes, a_nStartIndex).Replace("-", String.Empty);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Gets the string from array of bytes.</summary>
    /// <param name="a_nBytes">A array of bytes.</param>
    /// <param name="a_nStartIndex">The start index.</param>
    /// <param name="a_nLength">The number of bytes to convert to string.</param>
    /// <returns>The string converted from the array of bytes.</returns>
    #region getString
    // ------------------------------------------------------------------------

    public static String getString(byte[] a_nBytes, int a_nStartIndex, int a_nLength)
    {
      return BitConverter.ToString(a_nBytes, a_nStartIndex, a_nLength).Replace("-", String.Empty);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Removes the leading0x prefix.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <returns>True, if the '0x' prefix was removed; otherwise, false.</returns>
    #region removeLeading0xPrefix
    // ----------------------------------------------------------------------------

    private static bool removeLeading0xPrefix(ref String a_strHexString)
    {
      // The check is case-insensitive, so "0X" is stripped too. A null string throws
      // NullReferenceException here.
      if (a_strHexString.ToLowerInvariant().StartsWith("0x"))
      {
        a_strHexString = a_strHexString.Remove(0, 2);
        return true;
      }

      return false;
    }

    // ----------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a signed int16 to a hex string.</summary>
    /// <param name="a_nValue">The value to be converted.</param>
    /// <returns>The signed int16 hex string.</returns>
    #region toHexString
    // ------------------------------------------------------------------------

    public static String toHexString(Int16 a_nValue)
    {
      // Negative values show their two's-complement bits. For example, -1 becomes "0xFFFF".
      return String.Format("0x{0}", a_nValue.ToString("X4"));
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a signed int32 to hex string.</summary>
    /// <param name="a_nValue">The value to be converted.</param>
    /// <returns>The hex string.</returns>
    #region toHexString
    // ------------------------------------------------------------------------

    public static String toHexString(Int32 a_nValue)
    {
      // The output is always 8 digits with leading zeros. For example, 255 becomes "0x000000FF".
      return String.Format("0x{0}", a_nValue.ToString("X8"));
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a signed int64 to a hex string.</summary>
    /// <param name="a_nValue">The value to be converted.</param>
    /// <returns>The signed int64 hex string.</returns>
    #region toHexString
    // ------------------------------------------------------------------------

    public static String toHexString(Int64 a_nValue)
    {
      // The output has 16 digits. For example, -1 becomes "0xFFFFFFFFFFFFFFFF".
      return String.Format("0x{0}", a_nValue.ToString("X16"));
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a unsigned int16 to a hex string.</summary>
    /// <param name="a_nValue">The value to be converted.</param>
    /// <returns>The unsigned int16 hex string.</returns>
    #region toHexString
    // ------------------------------------------------------------------------

    public static String toHexString(UInt16 a_nValue)
    {
      return String.Format("0x{0}", a_nValue.ToString("X4"));
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a unsigned int32 to hex string.</summary>
    /// <param name="a_nValue">The value to be converted.</param>
    /// <returns>The hex string.</returns>
    #region toHexString
    // ------------------------------------------------------------------------

    public static String toHexString(UInt32 a_nValue)
    {
      return String.Format("0x{0}", a_nValue.ToString("X8"));
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a unsigned int64 to a hex string.</summary>
    /// <param name="a_nValue">The value to be converted.</param>
    /// <returns>The unsigned int64 hex string.</returns>
    #region toHexString
    // ------------------------------------------------------------------------

    public static String toHexString(UInt64 a_nValue)
    {
      return String.Format("0x{0}", a_nValue.ToString("X16"));
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a hex encoded string to a signed int16.</summary>
    /// <param name="a_strHexString">The hex string to be converted.</param>
    /// <exception cref="ArgumentException">If the string is not a valid hex encoded value.</exception>
    /// <exception cref="ArgumentNullException">If a_strHexString is empty or null.</exception>
    /// <returns>The converted value.</returns>
    #region toInt16
    // ------------------------------------------------------------------------

    public static Int16 toInt16(String a_strHexString)
    {
      try
      {
        // Only strings with a "0x" prefix are parsed as hex. Without the prefix the text is parsed
        // as decimal, so "1A" fails while "0x1A" gives 26.
        if (removeLeading0xPrefix(ref a_strHexString))
        {
          // HexNumber fills the bit pattern, so "0xFFFF" parses to -1 rather than overflowing.
          return Int16.Parse(a_strHexString, NumberStyles.HexNumber);
        }
        else
        {
          // This decimal parse uses the current culture.
          return Int16.Parse(a_strHexString);
        }
      }
      catch (Exception exception)
      {
        // Every failure, including a null input, is rethrown as ArgumentException with the
        // original exception as inner. After a successful prefix removal, the message shows the
        // string without its "0x".
        throw new ArgumentException(String.Format("Could not convert \"{0}\" to Int16!", a_strHexString), exception);
      }
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a hex encoded string to a signed int32.</summary>
    /// <param name="a_strHexString">The hex string to be converted.</param>
    /// <exception cref="ArgumentException">If the string is not a valid hex encoded value.</exception>
    /// <exception cref="ArgumentNullException">If a_strHexString is empty or null.</exception>
    /// <returns>The converted value.</returns>
    #region toInt32
    // ------------------------------------------------------------------------

    public static Int32 toInt32(String a_strHexString)
    {
      try
      {
        // As in toInt16, only a "0x" prefix selects hex parsing, and anything else is read as
        // decimal.
        if (removeLeading0xPrefix(ref a_strHexString))
        {
          return Int32.Parse(a_strHexString, NumberStyles.HexNumber);
        }
        else
        {
          return Int32.Parse(a_strHexString);
        }
      }
      catch (Exception exception)
      {
        throw new ArgumentException(String.Format("Could not convert \"{0}\" to Int32!", a_strHexString), exception);
      }
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a hex encoded string to a signed int64.</summary>
    /// <param name="a_strHexString">The hex string to be converted.</param>
    /// <exception cref="ArgumentException">If the string is not a valid hex encoded value.</exception>
    /// <exception cref="ArgumentNullException">If a_strHexString is empty or null.</exception>
    /// <returns>The converted value.</returns>
    #region toInt64
    // ------------------------------------------------------------------------

    public static Int64 toInt64(String a_strHexString)
    {
      try
      {
        // As in toInt16, only a "0x" prefix selects hex parsing, and anything else is read as
        // decimal.
        if (removeLeading0xPrefix(ref a_strHexString))
        {
          return Int64.Parse(a_strHexString, NumberStyles.HexNumber);
        }
        else
        {
          return Int64.Parse(a_strHexString);
        }
      }
      catch (Exception exception)
      {
        throw new ArgumentException(String.Format("Could not convert \"{0}\" to Int64!", a_strHexString), exception);
      }
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a hex encoded string to a unsigned int16.</summary>
    /// <param name="a_strHexString">The hex string to be converted.</param>
    /// <exception cref="ArgumentException">If the string is not a valid hex encoded value.</exception>
    /// <exception cref="ArgumentNullException">If a_strHexString is empty or null.</exception>
    /// <returns>The converted value.</returns>
    #region toUInt16
    // ------------------------------------------------------------------------

    public static UInt16 toUInt16(String a_strHexString)
    {
      try
      {
        // As in toInt16, only a "0x" prefix selects hex parsing. A decimal "-1" fails with
        // overflow for an unsigned type.
        if (removeLeading0xPrefix(ref a_strHexString))
        {
          return UInt16.Parse(a_strHexString, NumberStyles.HexNumber);
        }
        else
        {
          return UInt16.Parse(a_strHexString);
        }
      }
      catch (Exception exception)
      {
        throw new ArgumentException(String.Format("Could not convert \"{0}\" to UInt16!", a_strHexString), exception);
      }
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a hex encoded string to a unsigned int32.</summary>
    /// <param name="a_strHexString">The hex string to be converted.</param>
    /// <exception cref="ArgumentException">If the string is not a valid hex encoded value.</exception>
    /// <exception cref="ArgumentNullException">If a_strHexString is empty or null.</exception>
    /// <returns>The converted value.</returns>
    #region toUInt32
    // ------------------------------------------------------------------------

    public static UInt32 toUInt32(String a_strHexString)
    {
      try
      {
        // As in toInt16, only a "0x" prefix selects hex parsing, and anything else is read as
        // decimal.
        if (removeLeading0xPrefix(ref a_strHexString))
        {
          return UInt32.Parse(a_strHexString, NumberStyles.HexNumber);
        }
        else
        {
          return UInt32.Parse(a_strHexString);
        }
      }
      catch (Exception exception)
      {
        throw new ArgumentException(String.Format("Could not convert \"{0}\" to UInt32!", a_strHexString), exception);
      }
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Converts a hex encoded string to a unsigned int64.</summary>
    /// <param name="a_strHexString">The hex string to be converted.</param>
    /// <exception cref="ArgumentException">If the string is not a valid hex encoded value.</exception>
    /// <exception cref="ArgumentNullException">If a_strHexString is empty or null.</exception>
    /// <returns>The converted value.</returns>
    #region toUInt64
    // ------------------------------------------------------------------------

    public static UInt64 toUInt64(String a_strHexString)
    {
      try
      {
        // As in toInt16, only a "0x" prefix selects hex parsing, and anything else is read as
        // decimal.
        if (removeLeading0xPrefix(ref a_strHexString))
        {
          return UInt64.Parse(a_strHexString, NumberStyles.HexNumber);
        }
        else
        {
          return UInt64.Parse(a_strHexString);
        }
      }
      catch (Exception exception)
      {
        throw new ArgumentException(String.Format("Could not convert \"{0}\" to UInt64!", a_strHexString), exception);
      }
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Tries to parse a hex string to int16.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <param name="a_nValue">The resulting int16 value.</param>
    /// <returns>True, if the parsing was successful; otherwise, false.</returns>
    #region tryParseToInt16
    // ------------------------------------------------------------------------

    public static bool tryParseToInt16(String a_strHexString, out Int16 a_nValue)
    {
      // The IsNullOrEmpty guard keeps removeLeading0xPrefix from dereferencing null. Null or empty
      // input then falls through to TryParse, which returns false.
      if (!String.IsNullOrEmpty(a_strHexString) && removeLeading0xPrefix(ref a_strHexString))
      {
        // The hex branch uses the invariant culture, while the decimal fallback below uses the
        // current culture.
        return Int16.TryParse(a_strHexString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a_nValue);
      }
      // The decimal fallback is also reached when the input has no "0x" prefix. "FF" therefore
      // returns false.
      return Int16.TryParse(a_strHexString, out a_nValue);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Tries to parse a hex string to int32.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <param name="a_nValue">The resulting int32 value.</param>
    /// <returns>True, if the parsing was successful; otherwise, false.</returns>
    #region tryParseToInt32
    // ------------------------------------------------------------------------

    public static bool tryParseToInt32(String a_strHexString, out Int32 a_nValue)
    {
      // As in tryParseToInt16, null and empty are guarded, and only "0x" input is parsed as hex.
      if (!String.IsNullOrEmpty(a_strHexString) && removeLeading0xPrefix(ref a_strHexString))
      {
        return Int32.TryParse(a_strHexString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a_nValue);
      }
      return Int32.TryParse(a_strHexString, out a_nValue);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Tries to parse a hex string to int64.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <param name="a_nValue">The resulting int64 value.</param>
    /// <returns>True, if the parsing was successful; otherwise, false.</returns>
    #region tryParseToInt64
    // ------------------------------------------------------------------------

    public static bool tryParseToInt64(String a_strHexString, out Int64 a_nValue)
    {
      // As in tryParseToInt16, null and empty are guarded, and only "0x" input is parsed as hex.
      if (!String.IsNullOrEmpty(a_strHexString) && removeLeading0xPrefix(ref a_strHexString))
      {
        return Int64.TryParse(a_strHexString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a_nValue);
      }
      return Int64.TryParse(a_strHexString, out a_nValue);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Tries to parse a hex string to uint16.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <param name="a_nValue">The resulting uint16 value.</param>
    /// <returns>True, if the parsing was successful; otherwise, false.</returns>
    #region tryParseToUInt16
    // ------------------------------------------------------------------------

    public static bool tryParseToUInt16(String a_strHexString, out UInt16 a_nValue)
    {
      // As in tryParseToInt16, null and empty are guarded, and only "0x" input is parsed as hex.
      if (!String.IsNullOrEmpty(a_strHexString) && removeLeading0xPrefix(ref a_strHexString))
      {
        return UInt16.TryParse(a_strHexString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a_nValue);
      }
      return UInt16.TryParse(a_strHexString, out a_nValue);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Tries to parse a hex string to uint32.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <param name="a_nValue">The resulting uint32 value.</param>
    /// <returns>True, if the parsing was successful; otherwise, false.</returns>
    #region tryParseToUInt32
    // ------------------------------------------------------------------------

    public static bool tryParseToUInt32(String a_strHexString, out UInt32 a_nValue)
    {
      // As in tryParseToInt16, null and empty are guarded, and only "0x" input is parsed as hex.
      if (!String.IsNullOrEmpty(a_strHexString) && removeLeading0xPrefix(ref a_strHexString))
      {
        return UInt32.TryParse(a_strHexString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a_nValue);
      }
      return UInt32.TryParse(a_strHexString, out a_nValue);
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Tries to parse a hex string to uint64.</summary>
    /// <param name="a_strHexString">The hex string.</param>
    /// <param name="a_nValue">The resulting uint64 value.</param>
    /// <returns>True, if the parsing was successful; otherwise, false.</returns>
    #region tryParseToUInt64
    // ------------------------------------------------------------------------

    public static bool tryParseToUInt64(String a_strHexString, out UInt64 a_nValue)
    {
      // As in tryParseToInt16, null and empty are guarded, and only "0x" input is parsed as hex.
      if (!String.IsNullOrEmpty(a_strHexString) && removeLeading0xPrefix(ref a_strHexString))
      {
        return UInt64.TryParse(a_strHexString, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out a_nValue);
      }
      return UInt64.TryParse(a_strHexString, out a_nValue);
    }

    // ------------------------------------------------------------------------
    #endregion

    #endregion
  }

  // ----------------------------------------------------------------------------
  #endregion
}
