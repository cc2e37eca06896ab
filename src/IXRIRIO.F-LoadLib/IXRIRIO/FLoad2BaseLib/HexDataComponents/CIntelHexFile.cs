using System;

namespace IXRIRIO.FLoad2BaseLib.HexDataComponents
{
	/// <summary>
	/// Intel HEX: ":LLAAAATT&lt;data&gt;CC" records; types 00 data, 01 end of file, 02 extended segment
	/// address, 04 extended linear address, 03/05 start address (ignored). The checksum makes the
	/// sum of all record bytes 0.
	/// </summary>
	public class CIntelHexFile : CBaseHexFile
	{
		protected override void parseRecords(string a_strText)
		{
			uint nBaseAddress = 0;
			bool bEndOfFile = false;
			foreach (string strRawLine in a_strText.Split('\n'))
			{
				string strLine = strRawLine.Trim();
				if (strLine.Length == 0)
					continue;
				if (bEndOfFile)
					throw new FormatException("Record after the end of file record: \"" + strLine + "\"");
				if (!strLine.StartsWith(":"))
					throw new FormatException("Intel HEX record expected: \"" + strLine + "\"");
				byte[] record = hexBytes(strLine.Substring(1), strLine);
				if (record.Length < 5 || record.Length != record[0] + 5)
					throw new FormatException("Wrong record length: \"" + strLine + "\"");
				byte nSum = 0;
				foreach (byte b in record)
					nSum += b;
				if (nSum != 0)
					throw new FormatException("Checksum error in record \"" + strLine + "\"");
				uint nAddress = (uint)((record[1] << 8) | record[2]);
				byte[] data = new byte[record[0]];
				Array.Copy(record, 4, data, 0, data.Length);
				switch (record[3])
				{
					case 0x00:
						addData(nBaseAddress + nAddress, data);
						break;
					case 0x01:
						bEndOfFile = true;
						break;
					case 0x02:
						nBaseAddress = (uint)((data[0] << 8) | data[1]) << 4;
						break;
					case 0x04:
						nBaseAddress = (uint)((data[0] << 8) | data[1]) << 16;
						break;
					case 0x03:
					case 0x05:
						break;
					default:
						throw new FormatException("Unknown record type in \"" + strLine + "\"");
				}
			}
			if (!bEndOfFile)
				throw new FormatException("The end of file record is missing");
			buildBlocks();
		}
	}
}
