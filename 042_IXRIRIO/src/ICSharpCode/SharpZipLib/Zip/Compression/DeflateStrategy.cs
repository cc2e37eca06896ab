namespace ICSharpCode.SharpZipLib.Zip.Compression
{
	/// <summary>
	/// This enum contains the constants used to suggest a compression strategy
	/// to the underlying deflater.  This is used to fine tune the compression
	/// algorithm based on the kind of data you are compressing.
	/// </summary>
	public enum DeflateStrategy
	{
		/// <summary>
		/// The default strategy.
		/// </summary>
		Default   = 0,
	
		/// <summary>
		/// This strategy should be used when the data to be compressed is
		/// filtered in some way.  It makes the algorithm less likely to use
		/// phrase matching and more likely to look for individual characters.
		/// </summary>
		Filtered		= 1,
	
		/// <summary>
		/// This strategy will prevent the deflater from using phrase matching
		/// strategies at all and instead use a pure Huffman encoding.
		/// </summary>
		HuffmanOnly = 2
	}
}
