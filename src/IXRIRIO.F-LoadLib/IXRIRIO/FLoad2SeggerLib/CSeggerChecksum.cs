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

	/// <summary>
	/// Firmware version text as the F-Load programs show it: "major.minor", minor with two digits.
	/// </summary>
	public static class CVersionFormatter
	{
		public static string getVersionText(int a_nMajorVersion, int a_nMinorVersion)
		{
			return a_nMajorVersion + "." + a_nMinorVersion.ToString("00");
		}
	}
}
