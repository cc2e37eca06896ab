using System;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Determines how entries are tested to see if they should use Zip64 extensions or not.
	/// </summary>
	public enum UseZip64
	{
		/// <summary>
		/// Zip64 will not be forced on entries during processing.
		/// </summary>
		/// <remarks>An entry can have this overridden if it knows in advance it will need Zip64 or if it is too large to fit in an Int32.</remarks>
		Off,

		/// <summary>
		/// Zip64 should always be used.
		/// </summary>
		On,

		/// <summary>
		/// #ZipLib will use Zip64 when it determines it may be needed.
		/// </summary>
		Dynamic,
	}
}
