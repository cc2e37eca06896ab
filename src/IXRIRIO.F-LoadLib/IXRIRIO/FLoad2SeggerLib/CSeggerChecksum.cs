using IXRIRIO.Common.Security;

namespace IXRIRIO.FLoad2SeggerLib
{
	/// <summary>
	/// The checksum the legacy bootloader calculates over its firmware area: CRC16 (polynomial
	/// 0xA001, start 0xFFFF), the one the device answers to $$BOOTLOADER_05_*.
	/// </summary>
	public static class CSeggerChecksum
	{
		public static uint calculate(byte[] a_data)
		{
			return CCrc16.calculateCrc(a_data);
		}
	}
}
