using IXRIRIO.FLoad2BaseLib.HexDataComponents;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// The bootloader protocols and the firmware file formats that belong to them.
	/// </summary>
	public static class CBootloaderProtocol
	{
		public enum Variants
		{
			None,
			Unknown,
			Segger,
			SeggerHex,
			SeggerSrec,
			SSP,
			SSP2,
			SSP3,
			SSP5_1_OutdatedHex,
			SSP5_2
		}

		/// <summary>
		/// The protocol a firmware file is made for: a plain Intel HEX file is for the legacy
		/// (Segger) bootloader, an S-record file too; an image of an SSP container is for the SSP
		/// bootloader of the container's version. None for no file.
		/// </summary>
		public static Variants getProtocolTypeOfFile(CBaseHexFile a_file)
		{
			if (a_file == null)
				return Variants.None;
			switch (a_file.containerVersion)
			{
				case null:
					if (a_file is CMotorolaSRecordFile)
						return Variants.SeggerSrec;
					if (a_file is CIntelHexFile)
						return Variants.SeggerHex;
					return Variants.Unknown;
				case "5.1":
					return Variants.SSP5_1_OutdatedHex;
				case "5.2":
					return Variants.SSP5_2;
				default:
					return Variants.Unknown;
			}
		}

		public static bool isSSP(Variants a_protocol)
		{
			switch (a_protocol)
			{
				case Variants.SSP:
				case Variants.SSP2:
				case Variants.SSP3:
				case Variants.SSP5_1_OutdatedHex:
				case Variants.SSP5_2:
					return true;
				default:
					return false;
			}
		}
	}
}
