using System;

namespace IXRIRIO.FLoad2BaseLib.HexDataComponents
{
	/// <summary>
	/// Motorola S-records: "Stcc&lt;address&gt;&lt;data&gt;ss"; S1/S2/S3 data with 2/3/4 address bytes,
	/// S0 header, S5/S6 record count, S7/S8/S9 end. The checksum is the one's complement of the
	/// sum of count, address and data bytes.
	/// </summary>
	public class CMotorolaSRecordFile : CBaseHexFile
	{
		protected override void parseRecords(string a_strText)
		{
			foreach (string strRawLine in a_strText.Split('\n'))
			{
				string strLine = strRawLine.Trim();
				if (strLine.Length == 0)
					continue;
				if (strLine.Length < 4 || strLine[0] != 'S')
					throw new FormatException("S-record expected: \"" + strLine + "\"");
				char nType = strLine[1];
				byte[] record = hexBytes(strLine.Substring(2), strLine);
				if (record.Length < 1 || record.Length != record[0] + 1)
					throw new FormatException("Wrong record length: \"" + strLine + "\"");
				byte nSum = 0;
				for (int i = 0; i < record.Length - 1; i++)
					nSum += record[i];
				if ((byte)~nSum != record[record.Length - 1])
					throw new FormatException("Checksum error in record \"" + strLine + "\"");
				int nAddressLength;
				switch (nType)
				{
					case '1': nAddressLength = 2; break;
					case '2': nAddressLength = 3; break;
					case '3': nAddressLength = 4; break;
					case '0':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						continue;
					default:
						throw new FormatException("Unknown record type in \"" + strLine + "\"");
				}
				uint nAddress = 0;
				for (int i = 0; i < nAddressLength; i++)
					nAddress = (nAddress << 8) | record[1 + i];
				byte[] data = new byte[record.Length - 2 - nAddressLength];
				Array.Copy(record, 1 + nAddressLength, data, 0, data.Length);
				addData(nAddress, data);
			}
			buildBlocks();
		}
	}
}
