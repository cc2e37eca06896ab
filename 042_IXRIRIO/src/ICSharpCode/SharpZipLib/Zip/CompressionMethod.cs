namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Deflate compression method.
	/// </summary>
	public enum CompressionMethod {
		/// <summary>
		/// The stored (no compression) method 
		/// </summary>
		Stored                = 0,

		/// <summary>
		/// The Deflated method (this is the only one supported)
		/// </summary>
		Deflated              = 8,
		
		/// <summary>
		/// The old Deflate64 
		/// </summary>
		Deflate64             = 9,   // not supported
		
		/// <summary>
		/// BZip2
		/// </summary>
		BZip2   						= 11,   // not supported
		
		/// <summary>
		/// WinZip special for AES encryption, now supported
		/// </summary>
		WinZipAES							= 99,
	}
}
