namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Enumeration defining rules for archive update.
	/// </summary>
	public enum FileUpdateMode
	{
		/// <summary>
		/// Perform all updates off line using a temporary file which replaces the original archive on success.
		/// </summary>
		Safe = 0x00,

		/// <summary>
		/// Perform updates on the source archive directly.
		/// </summary>
		Direct = 0x01,
	}
}
