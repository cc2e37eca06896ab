/*
 * Turns hex text into integers for each supported data type, and getSize gives the byte count so
 * the caller can cut out size*2 hex characters per value. When the swap flag is set, which the
 * caller does for Intel byte order, the two-character byte pairs are reversed before parsing, so
 * little-endian bytes read as the intended number. extractData picks the decoder by type and
 * returns every result as int.
 */
using System;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
  internal static class CEventLoggingDataExtractor
  {
    public enum DataType
    {
      BYTE,
      WORD,
      INT16,
      DWORD,
      INT32
    };

    private static byte extractDataToBYTE(string a_strData, bool a_bSwap)
    {
      if (a_bSwap)
      {
        // For the two-character input that getSize implies, both branches parse the same text.
        return Convert.ToByte(a_strData.Substring(0, 2), 16);
      }
      else
      {
        return Convert.ToByte(a_strData, 16);
      }
    }

    private static Int16 extractDataToINT16(string a_strData, bool a_bSwap)
    {
      if (a_bSwap)
      {
        // With swap, "3412" becomes "1234" and parses to 4660; Convert with base 16 reads "FFFF"
        // as -1, so the sign is kept for INT16.
        return Convert.ToInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
      }
      else
      {
        return Convert.ToInt16(a_strData, 16);
      }
    }

    private static UInt16 extractDataToWORD(string a_strData, bool a_bSwap)
    {
      if (a_bSwap)
      {
        return Convert.ToUInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
      }
      else
      {
        return Convert.ToUInt16(a_strData, 16);
      }
    }

    private static Int32 extractDataToINT32(string a_strData, bool a_bSwap)
    {
      if (a_bSwap)
      {
        // The four byte pairs are reversed, so "78563412" parses as 0x12345678.
        return Convert.ToInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
      }
      else
      {
        return Convert.ToInt32(a_strData, 16);
      }
    }

    private static UInt32 extractDataToDWORD(string a_strData, bool a_bSwap)
    {
      if (a_bSwap)
      {
        return Convert.ToUInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
      }
      else
      {
        return Convert.ToUInt32(a_strData, 16);
      }
    }

    private static float extractDataToFLOAT32(string a_strData, bool a_bSwap)
    {
      if (a_bSwap)
      {
        return Convert.ToSingle(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2));
      }
      else
      {
        return Convert.ToSingle(a_strData);
      }
    }


    public static int extractData(string a_strData, DataType a_dataType, bool a_bSwap)
    {
      switch (a_dataType)
      {
        case DataType.BYTE:
          return extractDataToBYTE(a_strData, a_bSwap);
        case DataType.WORD:
          return extractDataToWORD(a_strData, a_bSwap);
        case DataType.INT16:
          return extractDataToINT16(a_strData, a_bSwap);
        case DataType.INT32:
          return extractDataToINT32(a_strData, a_bSwap);
        case DataType.DWORD:
          // In the default unchecked context, a DWORD above int.MaxValue wraps negative:
          // "FFFFFFFF" becomes 4294967295 and then -1.
          return (int)extractDataToDWORD(a_strData, a_bSwap);
        default:
          throw new NotImplementedException();
      }
      
    }

    /// <summary>
    /// Unknown types throw here before any text is cut, so processAndSetData fails early for them.
    /// </summary>
    public static int getSize(DataType a_dataType)
    {
      switch (a_dataType)
      {
        case DataType.BYTE:
          return 1;
        case DataType.WORD:
          return 2;
        case DataType.INT16:
          return 2;
        case DataType.DWORD:
          return 4;
        case DataType.INT32:
          return 4;
        default:
          throw new NotImplementedException();
      }
      
    }

  }
}
