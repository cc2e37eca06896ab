namespace IXRIRIO.FLoad2SeggerLib
{
	/// <summary>
	/// The text of a firmware version read from a legacy bootloader: "major.minor".
	/// </summary>
	public static class CVersionFormatter
	{
		public static string getVersionText(int a_nMajorVersion, int a_nMinorVersion)
		{
			return a_nMajorVersion + "." + a_nMinorVersion;
		}
	}
}
