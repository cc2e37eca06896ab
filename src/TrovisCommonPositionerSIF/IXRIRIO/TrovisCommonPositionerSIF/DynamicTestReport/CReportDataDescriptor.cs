/*
 * Describes one binary report field by type, decimals and label, and turns its hex text into
 * numbers. Size gives the byte count that CRawData.setData uses to slice a hex dump, and the
 * extractDataTo methods parse one slice, optionally reversing its byte order. extractData returns
 * the value as text and extractInteger returns it as an int. getDecimalValue scales a raw integer
 * by the decimal count.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CReportDataDescriptor
    {
        public enum ReportDataType
        {
            BYTE	= 0,
            WORD	= 1,
            INT16	= 2,
            DWORD	= 3,
            INT32	= 4,
            FLOAT32	= 5
        }

        private string m_strLabel;
        private ReportDataType m_dataType;
        private int m_nDecimals;

        public ReportDataType DataType
        {
            get { return m_dataType; }
        }

        /// <summary>
        /// Bytes per field: 1 for BYTE, 2 for WORD and INT16, 4 for the 32-bit types; an undefined
        /// type gives 0.
        /// </summary>
        public int Size
        {
            get
            {
                switch (m_dataType)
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
                        return 0;
                }
            }
        }

        public string Label
        {
            get { return m_strLabel; }
        }



        public CReportDataDescriptor(ReportDataType a_dataType, int a_nDecimals)
        {
            // Without a label, Label returns an empty string.
            m_strLabel = "";
            m_nDecimals = a_nDecimals;
            m_dataType = a_dataType;
        }

        public CReportDataDescriptor(ReportDataType a_dataType, int a_nDecimals, string a_strLabel)
        {
            m_strLabel = a_strLabel;
            m_nDecimals = a_nDecimals;
            m_dataType = a_dataType;
        }

        public Byte extractDataToBYTE(String a_strData, bool a_bSwap)
        {
            // With swapping only the first two hex characters are read; without it the whole text
            // must fit in one byte.
            if (a_bSwap)
                return Convert.ToByte(a_strData.Substring(0, 2), 16);
            else
                return Convert.ToByte(a_strData, 16);
        }

        public short extractDataToINT16(String a_strData, bool a_bSwap)
        {
            // Swapping moves the second byte first: FEFF becomes FFFE, which Convert reads as the
            // two's complement value -2.
            if (a_bSwap)
                return Convert.ToInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            else
                return Convert.ToInt16(a_strData, 16);
        }

        public ushort extractDataToWORD(String a_strData, bool a_bSwap)
        {
            if (a_bSwap)
                return Convert.ToUInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            else
                return Convert.ToUInt16(a_strData, 16);
        }

        public int extractDataToINT32(String a_strData, bool a_bSwap)
        {
            // The four byte pairs are reversed, so 78563412 becomes 12345678 before parsing; a set
            // top bit gives a negative result.
            if (a_bSwap)
                return Convert.ToInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            else
                return Convert.ToInt32(a_strData, 16);
        }

        public uint extractDataToDWORD(String a_strData, bool a_bSwap)
        {
            // Same reversal as INT32 but unsigned, so FFFFFFFF gives 4294967295.
            if (a_bSwap)
                return Convert.ToUInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            else
                return Convert.ToUInt32(a_strData, 16);
        }

        public Single extractDataToFLOAT32(String a_strData, bool a_bSwap)
        {
            // The 32 bits of the hex text are the IEEE 754 single.
            if (a_bSwap)
                return BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16)), 0);
            else
                return BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(a_strData, 16)), 0);
        }

        public string extractData(String a_strData)
        {
            // The one-argument form always swaps, which is how CRawData.setData calls it.
            return extractData(a_strData, true);
        }

        public string extractData(String a_strData, bool a_bSwap)
        {
            switch (m_dataType)
            {
                case CReportDataDescriptor.ReportDataType.BYTE:
                    return extractDataToBYTE(a_strData, a_bSwap).ToString();
                case CReportDataDescriptor.ReportDataType.WORD:
                    return extractDataToWORD(a_strData, a_bSwap).ToString();
                case CReportDataDescriptor.ReportDataType.INT16:
                    return extractDataToINT16(a_strData, a_bSwap).ToString();
                case CReportDataDescriptor.ReportDataType.INT32:
                    return extractDataToINT32(a_strData, a_bSwap).ToString();
                case CReportDataDescriptor.ReportDataType.DWORD:
                    return extractDataToDWORD(a_strData, a_bSwap).ToString();
                case CReportDataDescriptor.ReportDataType.FLOAT32:
                    // The float's text comes from ToString with the current culture, unlike the
                    // invariant formatting in CRawData.
                    return extractDataToFLOAT32(a_strData, a_bSwap).ToString();
                default:
                    // An undefined type yields empty text.
                    return "";
            }
        }

        public double getDecimalValue(int a_nValue)
        {
            // Divides by 10 to the power of the decimals: 1234 with 2 gives 12.34, and with 0 it
            // stays 1234.
            return a_nValue / Math.Pow(10.0, m_nDecimals);
        }

        public List<int> extractByteArrayToListOfInteger(String a_strData)
        {
            int nParserIndex = 0;
            var listReportData = new List<int>();
            // An INT16 descriptor, for example, gives 4-character slices.
            int nLength = Size * 2;
            // Reads consecutive slices, always swapped; the text length must be a multiple of the
            // slice width, or the final Substring throws.
            while (nParserIndex < a_strData.Length)
            {
                string strData = a_strData.Substring(nParserIndex, nLength);
                nParserIndex += nLength;
                listReportData.Add(extractInteger(strData, true));
            }
            return listReportData;
        }

        public int extractInteger(string a_strData, bool a_bUseMotorlaFormat)
        {
            int nValue = 0;
            // Only BYTE, WORD, INT16 and INT32 are converted, while DWORD, FLOAT32 and any other
            // type leave 0; the flag is passed on as the swap flag.
            switch (m_dataType)
            {
                case ReportDataType.BYTE:
                    nValue = extractDataToBYTE(a_strData, a_bUseMotorlaFormat);
                    break;
                case ReportDataType.WORD:
                    nValue = extractDataToWORD(a_strData, a_bUseMotorlaFormat);
                    break;
                case ReportDataType.INT16:
                    nValue = extractDataToINT16(a_strData, a_bUseMotorlaFormat);
                    break;
                case ReportDataType.INT32:
                    nValue = extractDataToINT32(a_strData, a_bUseMotorlaFormat);
                    break;
            }
            return nValue;
        }
    }
}
