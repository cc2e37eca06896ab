/*
 * Parses a parameter id string into an EEPROM access descriptor. The string has an optional 's' or
 * 'l' prefix that overrides the default EEPROM choice, then an address. After that it may carry a
 * numeric type code after ';' and a hex mask, bit shift or byte count after ':'. CEEpromBlock uses
 * the resulting address, byte length, mask and shift to find and mask values inside a block's
 * buffer.
 */
using System;

namespace IXRIRIO.SdcMemoryPen
{
	internal class CCommunicationCommand
	{
		public IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter rwParameter { get; private set; }
		public CCommunicationCommand(IXRIRIO.BaseInterfacesAndTypes.CReadWriteParameter a_rwParameter, bool a_bDefaultEEpromIsLarge)
		{
			rwParameter = a_rwParameter;
			String strToken = a_rwParameter.id;
			largeEeprom = a_bDefaultEEpromIsLarge;
			string strLength = "1";
			string strMaskOrShift = "";
			strToken = strToken.Trim();

			// Both prefixes are checked in this order, and either one overrides the default passed
			// in.
			if (strToken.StartsWith("s"))
			{
				largeEeprom = false;
				strToken = strToken.Substring(1); //remove s;
			}
			if (strToken.StartsWith("l"))
			{
				largeEeprom = true;
				strToken = strToken.Substring(1); //remove l;
			}

			// Accepted forms are 'addr', 'addr;type', 'addr;type:extra' and 'addr:extra', and
			// without ';' the type code stays 1. For 's20;2:5' the address is 20, the type code is
			// 2 and the shift is 5.
			int nIndexSeparator = strToken.IndexOfAny(new char[] { ';', ':' });
			if (nIndexSeparator < 0)
			{
				address = int.Parse(strToken.Trim());
			}
			else if (strToken[nIndexSeparator] == ';')
			{
				int nIndexSeparator2 = strToken.IndexOf(':');
				if (nIndexSeparator2 < 0)
				{
                    address = int.Parse(strToken.Substring(0, nIndexSeparator).Trim());
                    strLength = strToken.Substring(nIndexSeparator + 1).Trim();
				}
				else
				{
					address = int.Parse(strToken.Substring(0, nIndexSeparator).Trim());
					strLength = strToken.Substring(nIndexSeparator + 1, nIndexSeparator2 - nIndexSeparator - 1).Trim();
					strMaskOrShift = strToken.Substring(nIndexSeparator2 + 1).Trim();
				}
			}
			else
			{
				address = int.Parse(strToken.Substring(0, nIndexSeparator).Trim());
				strMaskOrShift = strToken.Substring(nIndexSeparator + 1).Trim();
			}
			dataType = (DataType)(int.Parse(strLength));
			// A '0x' value is a literal mask with shift 0. A plain number is a byte count for Text
			// and ByteArray, or a single bit position for other types, so shift 5 gives mask 32.
			// With nothing given, mask is -1 and all bits are kept.
			if (strMaskOrShift.StartsWith("0x"))
			{
				mask = System.Convert.ToInt32(strMaskOrShift.Substring(2), 16);
				shift = 0;
			}
			else if (strMaskOrShift != "")
			{
				if (dataType == DataType.ByteArray || dataType == DataType.Text)
				{
					byteLength = int.Parse(strMaskOrShift);
				}
				else
				{
					shift = int.Parse(strMaskOrShift);
					mask = 1 << shift;
				}
			}
			else
			{
				mask = -1;
			}
			// Fixed-size types take their size from the type alone. Text and ByteArray must carry
			// a positive count from the ':' part or construction throws, and so does any
			// unrecognised type code.
			switch (dataType)
			{
				case DataType.Byte:
				case DataType.SByte:
					byteLength = 1;
					break;
				case DataType.Int16Intel:
				case DataType.Int16Motorola:
				case DataType.UInt16Intel:
				case DataType.UInt16Motorola:
					byteLength = 2;
					break;
				case DataType.Int32Intel:
				case DataType.Float32Intel:
				case DataType.Int32Motorola:
				case DataType.Float32Motorola:
				case DataType.UInt32Intel:
				case DataType.UInt32Motorola:
					byteLength = 4;
					break;
				case DataType.Float64Intel:
				case DataType.Float64Motorola:
					byteLength = 8;
					break;

				case DataType.Text:
				case DataType.ByteArray:
					if (byteLength <= 0)
					{
						throw new System.Exception("Missing valid length for Datatype:" + dataType.ToString());
					}
					break;
				default:
					throw new System.Exception("Unknown Datatype!");
			}
		}
		/// <summary>
		/// True for integer types, whose values go through mask and shift in CEEpromBlock;
		/// floating, text and byte array values are copied whole.
		/// </summary>
		public bool isMaskedType
		{
			get
			{
				switch (dataType)
				{
					case DataType.Byte:
					case DataType.Int16Intel:
					case DataType.Int32Intel:
					case DataType.Int16Motorola:
					case DataType.Int32Motorola:
					case DataType.UInt16Intel:
					case DataType.UInt32Intel:
					case DataType.UInt16Motorola:
					case DataType.UInt32Motorola:
					case DataType.SByte:
						return true;

					case DataType.Float32Intel:
					case DataType.Float64Intel:
					case DataType.Float32Motorola:
					case DataType.Float64Motorola:
					case DataType.Text:
					case DataType.ByteArray:
						return false;
					default:
						throw new System.Exception("Unknown Datatype!");
				}
			}
		}
		public int address { get; private set; }
		public int byteLength { get; private set; }
		public DataType dataType { get; private set; }
		public int mask { get; private set; }
		public int shift { get; private set; }
		public bool largeEeprom { get; private set; }
	}
}
