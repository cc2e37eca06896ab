using ICSharpCode.SharpZipLib.Zip;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// A factory that creates <see cref="ITaggedData">tagged data</see> instances.
	/// </summary>
	interface ITaggedDataFactory
	{
		/// <summary>
		/// Get data for a specified tag.
		/// </summary>
		/// <param name="tag">The tag to search for.</param>
		/// <param name="data">The data to search.</param>
		/// <param name="offset">Offset of the first byte to examine.</param>
		/// <param name="count">The number of bytes to search.</param>
		/// <returns>Returns the tagged data.</returns>
		ITaggedData Create(short tag, byte[] data, int offset, int count);
	}
}
