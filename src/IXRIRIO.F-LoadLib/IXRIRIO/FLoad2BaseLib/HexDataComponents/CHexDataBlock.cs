using System;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2BaseLib.HexDataComponents
{
	/// <summary>
	/// A run of firmware bytes without gaps, starting at startAddress.
	/// </summary>
	public class CHexDataBlock
	{
		public uint startAddress { get; private set; }

		public byte[] data { get; private set; }

		/// <summary>
		/// Inclusive end address; a block without data ends just below its start.
		/// </summary>
		public uint endAddress { get { return startAddress + (uint)data.Length - 1; } }

		public CHexDataBlock(uint a_nStartAddress, byte[] a_data)
		{
			startAddress = a_nStartAddress;
			data = a_data;
		}

		/// <summary>
		/// Cuts the block into portions of at most a_nMaxLength bytes, in address order.
		/// </summary>
		public CHexDataBlock[] split(int a_nMaxLength)
		{
			if (a_nMaxLength <= 0)
				throw new ArgumentOutOfRangeException("a_nMaxLength");
			List<CHexDataBlock> portions = new List<CHexDataBlock>();
			for (int nOffset = 0; nOffset < data.Length; nOffset += a_nMaxLength)
			{
				byte[] portion = new byte[Math.Min(a_nMaxLength, data.Length - nOffset)];
				Array.Copy(data, nOffset, portion, 0, portion.Length);
				portions.Add(new CHexDataBlock(startAddress + (uint)nOffset, portion));
			}
			return portions.ToArray();
		}
	}
}
