/*
 * Holds an in-memory copy of one contiguous EEPROM range, optionally guarded by a 16-bit CRC
 * stored at a separate address. readBlock fills the buffer and checks the CRC through an
 * IMemPenCommunication. getData then decodes single values from the buffer into each command's
 * rwParameter.data, setData encodes them back, and writeBlock sends the buffer followed by a fresh
 * CRC. containsCommand matches commands to a block, and progress from the data and CRC transfers
 * is merged into one running byte count for the caller's delegate.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace IXRIRIO.SdcMemoryPen
{
    internal class CEEpromBlock
	{
		/// <summary>
		/// Buffer index 0 corresponds to m_nAddress, so a command at address A lives at m_data[A -
		/// m_nAddress].
		/// </summary>
		byte[] m_data;
		int m_nAddress;
		bool m_bInLargeEEProm;
		/// <summary>
		/// When set, two CRC bytes at m_nCRCAddress belong to the block; length counts them, but
		/// they are never stored in m_data.
		/// </summary>
		bool m_bHasCRC;
        IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager m_rm;
		int m_nCRCAddress;
		progressDelegate m_progressDelegate;
		/// <summary>
		/// True while the CRC bytes are being transferred, so progressCallback can place their
		/// progress after the data bytes.
		/// </summary>
		bool m_bCRCCommunication;
		
		public int length
		{
			get
			{
				if (m_bHasCRC)
				{
					return m_data.Length + 2;
				}
				else
				{
					return m_data.Length;
				}
			}
		}
        /// <summary>
        /// Builds an all-zero block of a_nLength bytes that always carries a CRC at a_nCRCAdddress.
        /// </summary>
        public CEEpromBlock(int a_nAddress, int a_nLength, int a_nCRCAdddress, bool a_bInLargeEEprom, IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager a_rm)
		{
            m_rm = a_rm;
			m_nAddress = a_nAddress;
			m_data = new byte[a_nLength];
			m_nCRCAddress = a_nCRCAdddress;
			m_bInLargeEEProm = a_bInLargeEEprom;
			m_bHasCRC = true;
		}
        /// <summary>
        /// Parses a token made of a prefix character, an optional 'crcAddress=' part, then
        /// 'start:end' with end inclusive. For example, 'l500=0:9' gives a large-EEPROM block at
        /// address 0 with 10 data bytes and its CRC at 500, so length reports 12.
        /// </summary>
        public CEEpromBlock(string a_strToken, IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager a_rm)
		{
			m_rm = a_rm;
			// Any first character other than 's' selects the large EEPROM, and that character is
			// dropped either way.
			if (a_strToken.StartsWith("s"))
			{
				m_bInLargeEEProm = false;
			}
			else
			{
				m_bInLargeEEProm = true;
			}
			a_strToken = a_strToken.Substring(1);
			int nIndexCRCSeparator = a_strToken.IndexOf("=");
			// Without '=' the block has no CRC and m_nCRCAddress stays 0.
			if (nIndexCRCSeparator < 0)
			{
				m_bHasCRC = false;
			}
			else
			{
				m_bHasCRC = true;
				m_nCRCAddress = int.Parse(a_strToken.Substring(0,nIndexCRCSeparator));
				a_strToken = a_strToken.Substring(nIndexCRCSeparator+1);
			}
			int nIndex = a_strToken.IndexOf(":");
			m_nAddress = int.Parse(a_strToken.Substring(0, nIndex));
			m_data = new byte[int.Parse(a_strToken.Substring(nIndex+1)) - m_nAddress + 1];

		}
        /// <summary>
        /// Matches on EEPROM selection and start address only. A command that starts inside the
        /// block but runs past its end throws instead of returning false. For a block covering
        /// 0..9, a 4-byte value at 8 gives 8 + 4 = 12 &gt; 10 and throws.
        /// </summary>
        public bool containsCommand(CCommunicationCommand a_command)
		{
			if (m_bInLargeEEProm != a_command.largeEeprom)
			{
				return false;
			}
			if (a_command.address < m_nAddress)
			{
				return false;
			}
			if (a_command.address > (m_nAddress + m_data.Length -1))
			{
				return false;
			}
			if ((a_command.address + a_command.byteLength) > ( m_nAddress + m_data.Length))
			{
				throw new System.Exception("Data overflows CRC area");
			}

			return true;
		}
        public void readBlock(IMemPenCommunication a_memPenCommunication, progressDelegate a_progressDelegate)
		{
			m_progressDelegate = a_progressDelegate;
			m_bCRCCommunication = false;
			// A null result leaves the previous buffer in place and skips the CRC check.
			byte[] result = a_memPenCommunication.read(m_nAddress, m_data.Length, m_bInLargeEEProm, new progressDelegate(progressCallback));
			if (result != null)
			{
				m_data = result;
				if (m_bHasCRC)
				{
					// The CRC is computed over the freshly read data before the stored CRC is
					// fetched. The flag is set first so that progress from the CRC transfer
					// continues after the data bytes.
					ushort crc = makeCrc();
					m_bCRCCommunication = true;
					result = a_memPenCommunication.read(m_nCRCAddress, 2, m_bInLargeEEProm, new progressDelegate(progressCallback));
					if (result != null)
					{
						// The two stored bytes are read in BitConverter's machine byte order,
						// matching how writeBlock produces them with GetBytes.
						ushort readCrc = System.BitConverter.ToUInt16(result, 0);
						if (crc != readCrc)
						{
							throw new System.Exception(m_rm.getString("strCRCError"));
						}
					}
				}
			}
		}
        /// <summary>
        /// Sends the buffer as it stands, so setData or fillWithZero must run beforehand to change
        /// it. The CRC is then recomputed from the same buffer and written to the CRC address.
        /// </summary>
        internal void writeBlock(IMemPenCommunication a_memPenCommunication, progressDelegate a_progressDelegate)
		{
			m_progressDelegate = a_progressDelegate;
			m_bCRCCommunication = false;

			a_memPenCommunication.write(m_nAddress, m_data, m_bInLargeEEProm, new progressDelegate(progressCallback));
			if (m_bHasCRC)
			{
				ushort crc = makeCrc();
				byte[] arrCrc = System.BitConverter.GetBytes(crc);
				m_bCRCCommunication = true;
				
				a_memPenCommunication.write(m_nCRCAddress, arrCrc, m_bInLargeEEProm, new progressDelegate(progressCallback));
			}
		}
		/// <summary>
		/// During the data transfer the byte count is passed through unchanged; during the CRC
		/// transfer it is offset by the data length, so a 10-byte block reports up to 10 and then
		/// 10 plus the CRC bytes done. Without a caller delegate the abort flag stays false.
		/// </summary>
		private void progressCallback(int a_nByteProgress, out bool a_bAbort)
		{
            a_bAbort = false;

			int progress;
            //sum up progress for crc and data if desired
            if (m_bCRCCommunication)
            {
                progress = m_data.Length + a_nByteProgress;
            }
            else
            {
                progress = a_nByteProgress;
            }
            if (m_progressDelegate != null)
            {
                m_progressDelegate(progress, out a_bAbort);
            }
        }
        /// <summary>
        /// Bitwise reflected CRC-16 that starts at 0xFFFF and XORs each byte into the low bits. It
        /// then shifts right eight times, XORing in 0xA001 whenever the bit shifted out was 1. An
        /// empty buffer yields 0xFFFF.
        /// </summary>
        private ushort makeCrc()
		{
            ushort crc = 0xFFFF;
            ushort uPolynom = 0xA001;
            ushort uShifted;
            ushort i, j;

            for (i = 0; i < m_data.Length; ++i)
            {
                crc = (ushort)(m_data[i] ^ crc);
                for (j = 0; j < 8; j++)
                {
                    uShifted = crc;
                    crc >>= 1;
                    uShifted &= 1;
                    if (uShifted == 1)
                    {
                        crc ^= uPolynom;
                    }
                }
            }
			return crc;
		}
        /// <summary>
        /// Writes the value at the command's address into rwParameter.data as text; call it after
        /// readBlock has filled the buffer. Integer types are masked and shifted, floats use
        /// round-trip 'r' formatting, and text and byte arrays span the command's byteLength.
        /// </summary>
        internal void getData(CCommunicationCommand a_command)
		{
			int nIndex = a_command.address - m_nAddress;
			DataType type = a_command.dataType;

			switch (type)
			{
				case DataType.Byte:
					int nByteValue = m_data[nIndex];
					nByteValue = maskAndShiftIntForRead(a_command, nByteValue);
					a_command.rwParameter.data = nByteValue.ToString();
					break;
				case DataType.SByte:
					// The sbyte cast sign-extends, so 0xFF becomes -1 before masking.
					int nSByteValue = (sbyte)m_data[nIndex];
					nSByteValue = maskAndShiftIntForRead(a_command, nSByteValue);
					a_command.rwParameter.data = nSByteValue.ToString();
					break;
				case DataType.Int16Intel:
					int nInt16Value = System.BitConverter.ToInt16(m_data, nIndex);
					nInt16Value = maskAndShiftIntForRead(a_command, nInt16Value);

					a_command.rwParameter.data = nInt16Value.ToString();
					break;
				case DataType.Int16Motorola:
					// Motorola values are reversed in place so BitConverter reads them like the
					// Intel variant, then reversed back so the buffer is left unchanged.
					switchByteOrder(nIndex, a_command.byteLength);
					int nInt16Value2 = System.BitConverter.ToInt16(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					nInt16Value2 = maskAndShiftIntForRead(a_command, nInt16Value2);
					a_command.rwParameter.data = nInt16Value2.ToString();
					break;
				case DataType.Int32Intel:
					int nInt32Value = System.BitConverter.ToInt32(m_data, nIndex);
					nInt32Value = maskAndShiftIntForRead(a_command, nInt32Value);
					a_command.rwParameter.data = nInt32Value.ToString();
					break;
				case DataType.Int32Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					int nInt32Value2 = System.BitConverter.ToInt32(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					nInt32Value2 = maskAndShiftIntForRead(a_command, nInt32Value2);
					a_command.rwParameter.data = nInt32Value2.ToString();
					break;
				case DataType.UInt16Intel:
					int nUInt16Value = System.BitConverter.ToUInt16(m_data, nIndex);
					nUInt16Value = maskAndShiftIntForRead(a_command, nUInt16Value);

					a_command.rwParameter.data = nUInt16Value.ToString();
					break;
				case DataType.UInt16Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					int nUInt16Value2 = System.BitConverter.ToUInt16(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					nUInt16Value2 = maskAndShiftIntForRead(a_command, nUInt16Value2);
					a_command.rwParameter.data = nUInt16Value2.ToString();
					break;
				case DataType.UInt32Intel:
					// Read through int so masking works on all 32 bits, then cast back to uint for
					// the text, so 0xFFFFFFFF prints as 4294967295 rather than -1.
					int nUInt32Value = (int)System.BitConverter.ToUInt32(m_data, nIndex);
					nUInt32Value = maskAndShiftIntForRead(a_command, nUInt32Value);
					a_command.rwParameter.data = ((uint)(nUInt32Value)).ToString();
					break;
				case DataType.UInt32Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					int nUInt32Value2 = (int)System.BitConverter.ToUInt32(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					nUInt32Value2 = maskAndShiftIntForRead(a_command, nUInt32Value2);
					a_command.rwParameter.data = ((uint)(nUInt32Value2)).ToString();
					break;
				case DataType.Float32Intel:
					a_command.rwParameter.data = System.BitConverter.ToSingle(m_data, nIndex).ToString("r");
					break;
				case DataType.Float32Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					float fResult32 = System.BitConverter.ToSingle(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);

					a_command.rwParameter.data = fResult32.ToString("r");
					break;
				case DataType.Float64Intel:
					a_command.rwParameter.data = System.BitConverter.ToDouble(m_data, nIndex).ToString("r");
					break;
				case DataType.Float64Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					double fResult = System.BitConverter.ToDouble(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);

					a_command.rwParameter.data = fResult.ToString("r");
					break;

				case DataType.Text:
					// ASCII decode of byteLength bytes, with NUL padding trimmed from both ends.
					string txt = System.Text.Encoding.ASCII.GetString(m_data, nIndex, a_command.byteLength);
					txt = txt.Trim('\0');
					a_command.rwParameter.data = txt;
					break;
				case DataType.ByteArray:
					// Two uppercase hex digits per byte, high nibble first, so 0x3C becomes '3C'.
					System.Text.StringBuilder sbHex = new System.Text.StringBuilder(a_command.byteLength * 2);
					for (int i = 0; i < a_command.byteLength; i++)
					{
						byte c = m_data[i + nIndex];
						sbHex.Append(HEX_TABLE[c >> 4]);
						sbHex.Append(HEX_TABLE[c & 0xf]);
					}
					a_command.rwParameter.data = sbHex.ToString();
					break;
				default:
					throw new System.Exception("Unknown DataType:" + a_command.dataType.ToString());

			}
		}

		/// <summary>
		/// Reverses a_nLength bytes starting at buffer index a_nAddr; applying it twice restores
		/// the original order.
		/// </summary>
		private void switchByteOrder(int a_nAddr, int a_nLength)
		{
			for (int i = 0; i < (a_nLength / 2); i++)
			{
				byte tmp = m_data[a_nAddr + i];
				m_data[a_nAddr + i] = m_data[a_nAddr + a_nLength - i - 1];
				m_data[a_nAddr + a_nLength - i - 1] = tmp;
			}
		}

        /// <summary>
        /// With shift 5 the mask is 0x20, so 0xB4 gives 0x20 &gt;&gt; 5 = 1. A hex mask has shift
        /// 0, so its bits stay in place: mask 0xF0 on 0xB4 gives 0xB0. With mask -1 the value
        /// passes unchanged, and a negative value keeps its sign through the arithmetic shift.
        /// </summary>
        private int maskAndShiftIntForRead(CCommunicationCommand a_command, int a_nValue)
		{
			a_nValue = a_nValue & a_command.mask;
			a_nValue = a_nValue >> a_command.shift;
			return a_nValue;
		}

		private static readonly char[] HEX_TABLE =
{
  '0', '1', '2', '3', '4', '5', '6', '7',
  '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
};

        /// <summary>
        /// Moves the new value into the masked bits and keeps every bit of the current value
        /// outside the mask. With shift 5 (mask 0x20), current 0xB4 and new value 0 give 0x94. With
        /// mask -1, ~mask is 0, so the new value replaces everything.
        /// </summary>
        private int maskAndShiftIntForWrite(CCommunicationCommand a_command, int a_nCurrentValue, int a_nNewValue)
		{
			a_nNewValue = a_nNewValue << a_command.shift;
			a_nNewValue = a_nNewValue & a_command.mask;

			a_nCurrentValue = a_nCurrentValue & (~a_command.mask);

			return a_nCurrentValue | a_nNewValue;
		}


		/// <summary>
		/// Returns true only when the contained commands claim at least one bit and leave at least
		/// one bit free; it returns false when none or all bits are claimed. Masked integer
		/// commands with an explicit mask claim only their mask bits, and other commands claim all
		/// byteLength*8 bits. For a 2-byte block, one Byte command without a mask claims 8 of 16
		/// bits and yields true.
		/// </summary>
		internal bool isPartelyUsedByCommands(System.Collections.Generic.IList<CCommunicationCommand> a_commands)
		{
		bool bIsUnused, bIsUsed ;
			bool [] arrAvailableBits = new bool[m_data.Length*8];
			for (int i = 0; i < arrAvailableBits.Length; i++)
			{
				arrAvailableBits[i] = false;
			}
			bIsUsed = false;
			foreach (CCommunicationCommand command in a_commands)
			{
				int nIndex = command.address - m_nAddress;
				// containsCommand throws for a command that overflows the block's end, which ends
				// this check with an exception.
				if (containsCommand(command))
				{
					if (command.isMaskedType && (command.mask != -1))
					{
						// Only bits within the command's own byteLength*8 are tested, offset by
						// its byte position, so mask 0x20 at buffer offset 1 marks bit 13.
						for (int bitIndex = 0; bitIndex < command.byteLength*8; bitIndex++)
						{
							if ((command.mask & (1 << bitIndex)) != 0)
							{
								bIsUsed = true;
								arrAvailableBits[nIndex * 8 + bitIndex] = true;
							}
						}
					}
					else
					{
						for (int bitIndex = 0; bitIndex < command.byteLength * 8; bitIndex++)
						{
							bIsUsed = true;
							arrAvailableBits[nIndex * 8 + bitIndex] = true;
						}
					}
				}
			}
			if (!bIsUsed)
			{
				return false;
			}
			
			bIsUnused = false;
			for (int i = 0; i < arrAvailableBits.Length; i++)
			{
				if (arrAvailableBits[i])
				{
					continue;
				}
				bIsUnused = true;
				break;
		
			}
			
			return bIsUnused;	
		}

        /// <summary>
        /// Encodes rwParameter.data into the buffer at the command's address; nothing reaches the
        /// EEPROM until writeBlock. Numeric text accepts a comma or a dot as decimal separator.
        /// Integers are rounded with Math.Round's default to-even rule, so '2.5' stores 2.
        /// </summary>
        internal void setData(CCommunicationCommand a_command)
		{
			int nIndex = a_command.address - m_nAddress;
			DataType type = a_command.dataType;

			switch (type)
			{
				case DataType.Byte:
					// The current byte is read first so bits outside the mask survive the merge;
					// the byte cast below keeps only the low 8 bits.
					int nByteValue = m_data[nIndex];
					int nByteValueToSet = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnByteValue = maskAndShiftIntForWrite(a_command, nByteValue, nByteValueToSet);
					m_data[nIndex] = (byte)nReturnByteValue;
					break;
				case DataType.SByte:
					int nSByteValue = (sbyte)m_data[nIndex];
					int nSByteValueToSet = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnSByteValue = maskAndShiftIntForWrite(a_command, nSByteValue, nSByteValueToSet);
					m_data[nIndex] = (byte)nReturnSByteValue;
					break;
				case DataType.Int16Intel:
					int nInt16Value = System.BitConverter.ToInt16(m_data, nIndex);
					int nInt16ValueToSet = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnInt16Value = maskAndShiftIntForWrite(a_command, nInt16Value, nInt16ValueToSet);
					byte[] array16 = System.BitConverter.GetBytes((Int16)nReturnInt16Value);
					array16.CopyTo(m_data, nIndex);
					break;
				case DataType.Int16Motorola:
					// Swapped to Intel order for reading and merging, then swapped back after the
					// write so the stored bytes return to Motorola order.
					switchByteOrder(nIndex, a_command.byteLength);
					int nInt16Value2 = System.BitConverter.ToInt16(m_data, nIndex);
					int nInt16ValueToSet2 = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnInt16Value2 = maskAndShiftIntForWrite(a_command, nInt16Value2, nInt16ValueToSet2);
					byte[] array162 = System.BitConverter.GetBytes((Int16)nReturnInt16Value2);
					array162.CopyTo(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					break;
				case DataType.UInt16Intel:
					int nUInt16Value = System.BitConverter.ToUInt16(m_data, nIndex);
					int nUInt16ValueToSet = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnUInt16Value = maskAndShiftIntForWrite(a_command, nUInt16Value, nUInt16ValueToSet);
					byte[] arrayU16 = System.BitConverter.GetBytes((UInt16)nReturnUInt16Value);
					arrayU16.CopyTo(m_data, nIndex);
					break;
				case DataType.UInt16Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					int nUInt16Value2 = System.BitConverter.ToUInt16(m_data, nIndex);
					int nUInt16ValueToSet2 = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnUInt16Value2 = maskAndShiftIntForWrite(a_command, nUInt16Value2, nUInt16ValueToSet2);
					byte[] arrayU162 = System.BitConverter.GetBytes((UInt16)nReturnUInt16Value2);
					arrayU162.CopyTo(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					break;
				case DataType.Int32Intel:
					int nInt32Value = System.BitConverter.ToInt32(m_data, nIndex);
					int nInt32ValueToSet = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnInt32Value = maskAndShiftIntForWrite(a_command, nInt32Value, nInt32ValueToSet);
					byte[] array32 = System.BitConverter.GetBytes(nReturnInt32Value);
					array32.CopyTo(m_data, nIndex);
					break;
				case DataType.Int32Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					int nInt32Value2 = System.BitConverter.ToInt32(m_data, nIndex);
					int nInt32ValueToSet2 = (int)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnInt32Value2 = maskAndShiftIntForWrite(a_command, nInt32Value2, nInt32ValueToSet2);
					byte[] array322 = System.BitConverter.GetBytes(nReturnInt32Value2);
					array322.CopyTo(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					break;
				case DataType.UInt32Intel:
					int nUInt32Value = (int)System.BitConverter.ToUInt32(m_data, nIndex);
					// Going through long lets values above int.MaxValue, such as 4000000000, wrap
					// into the matching int bit pattern. The UInt32 cast then yields the same four
					// bytes.
					int nUInt32ValueToSet = (int)(long)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnUInt32Value = maskAndShiftIntForWrite(a_command, nUInt32Value, nUInt32ValueToSet);
					byte[] arrayU3 = System.BitConverter.GetBytes((UInt32)nReturnUInt32Value);
					arrayU3.CopyTo(m_data, nIndex);
					break;
				case DataType.UInt32Motorola:
					switchByteOrder(nIndex, a_command.byteLength);
					int nUInt32Value2 = (int)System.BitConverter.ToUInt32(m_data, nIndex);
					int nUInt32ValueToSet2 = (int)(long)(System.Math.Round(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture)));
					int nReturnUInt32Value2 = maskAndShiftIntForWrite(a_command, nUInt32Value2, nUInt32ValueToSet2);
					byte[] arrayU32_2 = System.BitConverter.GetBytes((UInt32)nReturnUInt32Value2);
					arrayU32_2.CopyTo(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					break;
				case DataType.Float32Intel:
					// Floating types are stored whole, with no mask or shift.
					byte[] array32float = System.BitConverter.GetBytes(float.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture));
					array32float.CopyTo(m_data, nIndex);
					break;
				case DataType.Float64Intel:
					byte[] array64 = System.BitConverter.GetBytes(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture));
					array64.CopyTo(m_data, nIndex);
					break;
				case DataType.Float32Motorola:
					byte[] array32float_2 = System.BitConverter.GetBytes(float.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture));
					array32float_2.CopyTo(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					break;
				case DataType.Float64Motorola:
					byte[] array64_2 = System.BitConverter.GetBytes(double.Parse(a_command.rwParameter.data.Replace(",", "."), CultureInfo.InvariantCulture));
					array64_2.CopyTo(m_data, nIndex);
					switchByteOrder(nIndex, a_command.byteLength);
					break;

				case DataType.Text:
					// ASCII bytes are copied up to byteLength; shorter text is padded with 0x00
					// and longer text is cut off, so 'AB' in 4 bytes stores 41 42 00 00.
					byte[] byteTxt = System.Text.Encoding.ASCII.GetBytes(a_command.rwParameter.data);
					for (int i = 0; i < a_command.byteLength; i++)
					{
						if (i >= byteTxt.Length)
						{
							m_data[nIndex + i] = 0x00;
						}
						else
						{
							m_data[nIndex + i] = byteTxt[i];
						}
					}
					break;
				case DataType.ByteArray:
					for (int i = 0; i < a_command.byteLength; i++)
					{
						// Needs two hex digits per byte and at least byteLength*2 characters;
						// otherwise Substring or Convert.ToByte throws.
						m_data[nIndex + i] = System.Convert.ToByte(a_command.rwParameter.data.Substring(i * 2, 2), 16);
					}
					break;
				default:
					throw new System.Exception("Unknown DataType:" + a_command.dataType.ToString());
			}

		}

		/// <summary>
		/// Clears the data buffer only; a following writeBlock sends zeros together with the CRC
		/// computed over them.
		/// </summary>
		internal void fillWithZero()
		{
			System.Array.Clear(m_data, 0, m_data.Length);
		}

		internal int address
		{
			get
			{
				return m_nAddress;
			}
		}
		internal int crcAddress
		{
			get
			{
				return m_nCRCAddress;
			}
		}
		internal bool isInLargeEEProm
		{
			get
			{
				return m_bInLargeEEProm;
			}
		}
	}
}
