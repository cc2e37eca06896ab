using System;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// An address range; both ends are inclusive (0x1000 to 0x10FF holds 0x100 bytes).
	/// </summary>
	public class CRange
	{
		public uint startAddress { get; private set; }

		public uint endAddress { get; private set; }

		public CRange(uint a_nStartAddress, uint a_nEndAddress)
		{
			startAddress = a_nStartAddress;
			endAddress = a_nEndAddress;
		}

		public override string ToString()
		{
			return String.Format("0x{0:X8}-0x{1:X8}", startAddress, endAddress);
		}
	}
}
