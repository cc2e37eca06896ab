namespace ICSharpCode.SharpZipLib.Zip
{
    /// <summary>
	/// Defines the contents of the updated file.
	/// </summary>
	public enum FileUpdateMode
	{
		/// <summary>
		/// Items from the original file are preserved.
		/// </summary>
		Safe,
	
		/// <summary>
		/// The contents of the original file are directly discarded.
		/// </summary>
		Direct
	}
}
