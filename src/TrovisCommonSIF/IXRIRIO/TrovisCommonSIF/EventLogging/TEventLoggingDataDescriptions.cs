/*
 * Helpers for event log data read as hexadecimal text. The communication item struct pairs a field
 * with its read string and an index range. The descriptor struct converts a hex string into a
 * decimal string for a given data type, reversing the byte order first when swapping is requested.
 * It also reports each type's size in bytes.
 */
using System;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    struct TEventLoggingCommunicationItem
    {
        internal CEventLoggingField field { get; private set; }
        internal string readString { get; private set; }
        internal int firstIndex { get; private set; }
        internal int lastIndex { get; private set; }

        /// <summary>
        /// Chaining to this() zero-initialises the struct first, which C# requires before
        /// auto-property setters may be called in a struct constructor.
        /// </summary>
        public TEventLoggingCommunicationItem(CEventLoggingField a_eventLoggingField, string a_strReadString, int a_nFirstIndex, int a_strLastIndex)
            : this()
        {
            this.field = a_eventLoggingField;
            this.readString = a_strReadString;
            this.firstIndex = a_nFirstIndex;
            this.lastIndex = a_strLastIndex;
        }
    }

    struct TEventLoggingDataDescriptor
    {
        /// <summary>
        /// getSize gives each type's width in bytes, and the hex text for a value holds two
        /// characters per byte.
        /// </summary>
        public enum DataType { BYTE, WORD, INT16, DWORD, INT32, FLOAT32 };

        private Byte extractDataToBYTE(String a_strData, Boolean a_bSwap)
        {
            // With swap, only the first two characters are parsed. Without swap, the whole string
            // is parsed, and a value above 0xFF raises an OverflowException.
            if(a_bSwap)
            {
                return Convert.ToByte(a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToByte(a_strData, 16);
            }
        }
        private Int16 extractDataToINT16(String a_strData, Boolean a_bSwap)
        {
            if(a_bSwap)
            {
                // Swapping reverses the two bytes, so "3412" becomes "1234", which is 4660. Hex is
                // read as two's complement, so "FFFF" yields -1. Swap needs at least four
                // characters and ignores any characters after them.
                return Convert.ToInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToInt16(a_strData, 16);
            }
        }
        private UInt16 extractDataToWORD(String a_strData, Boolean a_bSwap)
        {
            if(a_bSwap)
            {
                return Convert.ToUInt16(a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToUInt16(a_strData, 16);
            }
        }
        private Int32 extractDataToINT32(String a_strData, Boolean a_bSwap)
        {
            if(a_bSwap)
            {
                // All four bytes are reversed, so "78563412" becomes "12345678". At least eight
                // characters are needed.
                return Convert.ToInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToInt32(a_strData, 16);
            }
        }
        private UInt32 extractDataToDWORD(String a_strData, Boolean a_bSwap)
        {
            if(a_bSwap)
            {
                return Convert.ToUInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16);
            }
            else
            {
                return Convert.ToUInt32(a_strData, 16);
            }
        }
        private float extractDataToFLOAT32(String a_strData, Boolean a_bSwap)
        {
            if(a_bSwap)
            {
                // The 32 bits are reinterpreted as an IEEE single with no numeric conversion.
                // GetBytes and ToSingle use the same machine byte order, so the bits are kept:
                // "0000803F" swaps to "3F800000", which is 1.0.
                return BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(a_strData.Substring(6, 2) + a_strData.Substring(4, 2) + a_strData.Substring(2, 2) + a_strData.Substring(0, 2), 16)), 0);
            }
            else
            {
                return BitConverter.ToSingle(BitConverter.GetBytes(Convert.ToUInt32(a_strData, 16)), 0);
            }
        }

        public String extractData(String a_strData, DataType a_dataType)
        {
            // Byte swapping is the default, so callers whose data is already in reading order must
            // use the three-argument overload with false.
            return extractData(a_strData, a_dataType, true);
        }

        public String extractData(String a_strData, DataType a_dataType, Boolean a_bSwap)
        {
            // ToString uses the current culture, so FLOAT32 output may carry a comma as its
            // decimal separator.
            switch(a_dataType)
            {
                case DataType.BYTE:
                    return extractDataToBYTE(a_strData, a_bSwap).ToString();

                case DataType.WORD:
                    return extractDataToWORD(a_strData, a_bSwap).ToString();

                case DataType.INT16:
                    return extractDataToINT16(a_strData, a_bSwap).ToString();

                case DataType.INT32:
                    return extractDataToINT32(a_strData, a_bSwap).ToString();

                case DataType.DWORD:
                    return extractDataToDWORD(a_strData, a_bSwap).ToString();

                case DataType.FLOAT32:
                    return extractDataToFLOAT32(a_strData, a_bSwap).ToString();
            }
            // Reached only for a value outside the six declared members, such as a cast integer.
            return "";
        }

        public Int32 getSize(DataType a_dataType)
        {
            switch(a_dataType)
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

                case DataType.FLOAT32:
                    return 4;
            }
            // Unknown type values report size 0, just as extractData returns an empty string for
            // them.
            return 0;
        }
    }
}
