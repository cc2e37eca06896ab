using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;

namespace IXRIRIO.FLoad2BaseLib.HexDataComponents
{
	/// <summary>
	/// A firmware image read from a text file: the data blocks in address order (no two overlap or
	/// touch), the covered range and meta data (e.g. "CHECKSUM"). The subclasses read Intel HEX and
	/// Motorola S-records.
	/// </summary>
	public abstract class CBaseHexFile
	{
		private CHexDataBlock[] m_hexDataBlocks = new CHexDataBlock[0];

		public string fileName { get; internal set; }

		/// <summary>
		/// Version of the SSP container the image came from ("5.1", "5.2"), null for a plain file.
		/// </summary>
		public string containerVersion { get; internal set; }

		public Dictionary<string, CBaseMetaDataItem> metaDataDic { get; private set; } = new Dictionary<string, CBaseMetaDataItem>();

		public CHexDataBlock[] hexDataBlocks { get { return m_hexDataBlocks; } }

		/// <summary>
		/// From the first to the last data byte; null while the file holds no data.
		/// </summary>
		public CRange range
		{
			get
			{
				if (m_hexDataBlocks.Length == 0)
					return null;
				return new CRange(m_hexDataBlocks[0].startAddress, m_hexDataBlocks[m_hexDataBlocks.Length - 1].endAddress);
			}
		}

		/// <summary>
		/// Reads a firmware file; the format is told by its first record (':' Intel HEX, 'S' S-record).
		/// </summary>
		public static CBaseHexFile load(string a_strFileName)
		{
			CBaseHexFile file = parse(File.ReadAllText(a_strFileName));
			file.fileName = a_strFileName;
			return file;
		}

		/// <summary>
		/// Reads firmware records from a text.
		/// </summary>
		public static CBaseHexFile parse(string a_strText)
		{
			string strFirstLine = a_strText.Split('\n').Select(s => s.Trim()).FirstOrDefault(s => s.Length > 0);
			CBaseHexFile file;
			if (strFirstLine != null && strFirstLine.StartsWith(":"))
				file = new CIntelHexFile();
			else if (strFirstLine != null && strFirstLine.StartsWith("S"))
				file = new CMotorolaSRecordFile();
			else
				throw new FormatException("Unknown firmware file format");
			file.parseRecords(a_strText);
			return file;
		}

		/// <summary>
		/// Reads the records of the text; calls addData for every data record.
		/// </summary>
		protected abstract void parseRecords(string a_strText);

		private readonly SortedDictionary<uint, byte[]> m_records = new SortedDictionary<uint, byte[]>();

		protected void addData(uint a_nAddress, byte[] a_data)
		{
			if (a_data.Length == 0)
				return;
			if (m_records.ContainsKey(a_nAddress))
				throw new FormatException(String.Format("Firmware data at 0x{0:X8} is given twice", a_nAddress));
			m_records.Add(a_nAddress, a_data);
		}

		/// <summary>
		/// Joins the records into blocks; overlapping records are an error.
		/// </summary>
		protected void buildBlocks()
		{
			List<CHexDataBlock> blocks = new List<CHexDataBlock>();
			uint nStart = 0;
			List<byte> current = null;
			foreach (KeyValuePair<uint, byte[]> record in m_records)
			{
				if (current != null && record.Key < nStart + (uint)current.Count)
					throw new FormatException(String.Format("Firmware data at 0x{0:X8} overlaps", record.Key));
				if (current == null || record.Key != nStart + (uint)current.Count)
				{
					if (current != null)
						blocks.Add(new CHexDataBlock(nStart, current.ToArray()));
					nStart = record.Key;
					current = new List<byte>();
				}
				current.AddRange(record.Value);
			}
			if (current != null)
				blocks.Add(new CHexDataBlock(nStart, current.ToArray()));
			m_records.Clear();
			m_hexDataBlocks = blocks.ToArray();
		}

		protected static byte[] hexBytes(string a_strHex, string a_strLine)
		{
			if (a_strHex.Length % 2 != 0)
				throw new FormatException("Odd number of hex digits in record \"" + a_strLine + "\"");
			byte[] bytes = new byte[a_strHex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = Convert.ToByte(a_strHex.Substring(2 * i, 2), 16);
			return bytes;
		}

		/// <summary>
		/// The bytes of the whole range; gaps hold 0xFF (erased flash).
		/// </summary>
		public byte[] getBytes()
		{
			return getBytes(0xFF);
		}

		/// <summary>
		/// The bytes of the whole range; gaps hold a_nFillByte.
		/// </summary>
		public byte[] getBytes(byte a_nFillByte)
		{
			CRange fileRange = range;
			if (fileRange == null)
				return new byte[0];
			byte[] bytes = new byte[fileRange.endAddress - fileRange.startAddress + 1];
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] = a_nFillByte;
			foreach (CHexDataBlock block in m_hexDataBlocks)
				Array.Copy(block.data, 0, bytes, block.startAddress - fileRange.startAddress, block.data.Length);
			return bytes;
		}

		/// <summary>
		/// Number of data bytes the file gives (gaps not counted).
		/// </summary>
		public int getDataBytesCount()
		{
			return m_hexDataBlocks.Sum(b => b.data.Length);
		}

		/// <summary>
		/// The data as portions for a device that writes whole pages: every page the file touches is
		/// written completely (missing bytes are a_nFillByte), pages in a row are joined, and the runs
		/// are cut into portions of at most a_nMaxPortionLength bytes. A page size of 0 or less
		/// means no pages.
		/// </summary>
		public CHexDataBlock[] splitData(int a_nMaxPortionLength, int a_nPageSize, byte a_nFillByte)
		{
			List<CHexDataBlock> runs = new List<CHexDataBlock>();
			if (a_nPageSize <= 0)
			{
				runs.AddRange(m_hexDataBlocks);
			}
			else
			{
				uint nPageSize = (uint)a_nPageSize;
				uint nRunStart = 0;
				List<byte> run = null;
				foreach (CHexDataBlock block in m_hexDataBlocks)
				{
					uint nFirstPage = block.startAddress - block.startAddress % nPageSize;
					uint nEnd = nFirstPage + ((block.endAddress - nFirstPage) / nPageSize + 1) * nPageSize; // exclusive
					if (run != null && nFirstPage < nRunStart + (uint)run.Count)
					{
						// the block starts on the run's last page: extend the run
						uint nRunEnd = nRunStart + (uint)run.Count;
						for (uint a = nRunEnd; a < nEnd; a++)
							run.Add(a_nFillByte);
					}
					else
					{
						if (run != null && nFirstPage != nRunStart + (uint)run.Count)
						{
							runs.Add(new CHexDataBlock(nRunStart, run.ToArray()));
							run = null;
						}
						if (run == null)
						{
							nRunStart = nFirstPage;
							run = new List<byte>();
						}
						for (uint a = nFirstPage; a < nEnd; a++)
							run.Add(a_nFillByte);
					}
					for (int i = 0; i < block.data.Length; i++)
						run[(int)(block.startAddress - nRunStart) + i] = block.data[i];
				}
				if (run != null)
					runs.Add(new CHexDataBlock(nRunStart, run.ToArray()));
			}
			return runs.SelectMany(r => r.split(a_nMaxPortionLength)).ToArray();
		}
	}
}
