/*
 * Describes one value in a report's hex data stream as a starting parameter ID plus a fixed-width
 * type, and turns hex text of that width into numbers or display strings. getTypeSize sets the
 * byte width of each type, so callers step through a hex string two characters per byte. The
 * static extractDataTo* methods do the parsing and can reverse byte order. extractData and
 * extractInteger choose among them by type, and extractByteArrayToListOfInteger splits a longer
 * string into equal segments and passes each one through extractInteger.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CDataDescriptor
    {
        /// <summary>
        /// Each member maps to a byte width in getTypeSize; a member without a case there makes
        /// size, and every parser that calls getTypeSize, throw NotImplementedException.
        /// </summary>
        public enum ReportDataType
        {
            BYTE,
            WORD,
            INT16,
            DWORD,
            INT32,
            FLOAT32
        }
        ReportDataType m_dataType;

        /// <summary>
        /// ID of the first database parameter for this value. CRawData adds a report index to it
        /// and CDiagramData masks it, so it serves as the base of a block of IDs rather than a
        /// single parameter.
        /// </summary>
        public Int32 parameterStartID
        {
            get;
            private set;
        }

        /// <summary>
        /// True from construction; when false, CRawData shows "---" for this value and
        /// setAllDataInvoked skips it without consuming any hex characters.
        /// </summary>
        public bool Visible
        {
            get;
            set;
        }

        public ReportDataType DataType
        {
            get
            {
                return m_dataType;
            }
        }

        public int size
        {
            get
            {
                return getTypeSize(m_dataType);
            }
        }

        /// <summary>
        /// Width in bytes; callers double it to get the hex-character length, e.g. INT32 gives 4
        /// bytes, 8 hex characters.
        /// </summary>
        public static Int32 getTypeSize(ReportDataType a_dataType)
        {
            switch (a_dataType)
            {
                case ReportDataType.BYTE:
                    return 1;
                case ReportDataType.WORD:
                    return 2;
                case ReportDataType.INT16:
                    return 2;
                case ReportDataType.DWORD:
                    return 4;
                case ReportDataType.INT32:
                    return 4;
                case ReportDataType.FLOAT32:
                    return 4;
                default:
                    throw new NotImplementedException();
            }

        }

        public CDataDescriptor(Int32 a_nParameterID, ReportDataType a_dataType)
        {
            this.parameterStartID = a_nParameterID;
            this.m_dataType = a_dataType;
            Visible = true;
        }

        /// <summary>
        /// A single byte has no order to reverse, so the swap flag has no effect; the text is read
        /// as base 16, e.g. "7F" gives 127.
        /// </summary>
        public static Byte extractDataToBYTE(String a_strData, bool a_bSwap)
        {
            return Convert.ToByte(a_strData, 16);
        }

        /// <summary>
        /// With swap, the two bytes of a 4-character string change places before parsing: "3412"
        /// becomes "1234", i.e. 0x1234 = 4660. Without swap the string is parsed as written, and
        /// values from 0x8000 upward come out negative.
        /// </summary>
        public static Int16 extractDataToINT16(String a_strData, bool a_bSwap)
        {
            if (a_bSwap)
            {
                return Convert.ToInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToInt16(a_strData, 16);
            }
        }

        /// <summary>
        /// Same byte reversal as the INT16 form, but unsigned, so "FFFF" gives 65535 rather than
        /// -1.
        /// </summary>
        public static UInt16 extractDataToWORD(String a_strData, bool a_bSwap)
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

        /// <summary>
        /// With swap, the four byte pairs are reversed, so "78563412" becomes "12345678"; swapping
        /// needs at least 8 characters or Substring throws.
        /// </summary>
        public static Int32 extractDataToINT32(String a_strData, bool a_bSwap)
        {
            if (a_bSwap)
            {
                return Convert.ToInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToInt32(a_strData, 16);
            }
        }

        public static UInt32 extractDataToDWORD(String a_strData, bool a_bSwap)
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

        /// <summary>
        /// Parses 8 hex characters as a 32-bit unsigned integer, byte-reversed if asked, and
        /// reinterprets its bits as an IEEE single: unswapped "3F800000" gives 1.0. GetBytes and
        /// ToSingle use the same machine byte order, so the bit pattern passes through unchanged.
        /// </summary>
        public static Single extractDataToFLOAT32(String a_strData, bool a_bSwap)
        {
            if (a_bSwap)
            {
                return BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16)), 0);
            }
            else
            {
                return BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(a_strData, 16)), 0);
            }
        }

        /// <summary>
        /// Defaults to swapping, so hex that arrives least-significant byte first reads correctly;
        /// CRawData.setAllDataInvoked uses this overload.
        /// </summary>
        public String extractData(String a_strData)
        {
            return extractData(a_strData, true);
        }

        /// <summary>
        /// The number is formatted by ToString with the current culture, so a FLOAT32 value can
        /// show a comma as its decimal separator.
        /// </summary>
        public String extractData(String a_strData, bool a_bSwap)
        {
            switch (this.m_dataType)
            {
                case ReportDataType.BYTE:
                    return extractDataToBYTE(a_strData, a_bSwap).ToString();
                case ReportDataType.WORD:
                    return extractDataToWORD(a_strData, a_bSwap).ToString();
                case ReportDataType.INT16:
                    return extractDataToINT16(a_strData, a_bSwap).ToString();
                case ReportDataType.INT32:
                    return extractDataToINT32(a_strData, a_bSwap).ToString();
                case ReportDataType.DWORD:
                    return extractDataToDWORD(a_strData, a_bSwap).ToString();
                case ReportDataType.FLOAT32:
                    return extractDataToFLOAT32(a_strData, a_bSwap).ToString();
                default:
                    return "";
            }
        }

        /// <summary>
        /// Cuts the string into segments of twice the type width and parses each in order:
        /// "01000200" as WORD with swap gives [1, 2]. The length must be a multiple of the segment
        /// length or the last Substring throws; an empty string yields an empty list.
        /// </summary>
        public static List<Int32> extractByteArrayToListOfInteger(String a_strData, ReportDataType a_dataType, bool a_bSwap)
        {
            List<Int32> value = new List<Int32>();
            
            int uTypeSizeHex = getTypeSize(a_dataType) * 2;
            for (int i = 0; i < a_strData.Length; )
            {
                String strHex = a_strData.Substring(i, uTypeSizeHex);
                i += uTypeSizeHex;
                value.Add(extractInteger(strHex, a_dataType, a_bSwap));
            }
            return value;
        }

        /// <summary>
        /// Only BYTE, WORD, INT16 and INT32 are accepted; DWORD and FLOAT32 throw
        /// InvalidOperationException.
        /// </summary>
        public static Int32 extractInteger(String a_strData, ReportDataType a_dataType, bool a_bSwap)
        {
            int nValue = 0;
            switch (a_dataType)
            {
                case ReportDataType.BYTE:
                    nValue = extractDataToBYTE(a_strData, a_bSwap);
                    break;
                case ReportDataType.WORD:
                    nValue = extractDataToWORD(a_strData, a_bSwap);
                    break;
                case ReportDataType.INT16:
                    nValue = extractDataToINT16(a_strData, a_bSwap);
                    break;
                case ReportDataType.INT32:
                    nValue = extractDataToINT32(a_strData, a_bSwap);
                    break;
                default:
                    throw new InvalidOperationException();
            }
            return nValue;
        }

    }
}
