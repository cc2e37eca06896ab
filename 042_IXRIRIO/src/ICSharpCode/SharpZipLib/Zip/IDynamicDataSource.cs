using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Represents a source of data that can evaluated multiple times.
	/// </summary>
	public interface IDynamicDataSource
	{
		/// <summary>
		/// Get a data source.
		/// </summary>
		/// <param name="entry">Required by <see cref="ZipEntry"/> for details of the file that will be compressed to store.</param>
		/// <param name="name">The name of the entry that will be compressed.</param>
		/// <returns>Returns a data source for adding to the <see cref="ZipFile">file</see>.</returns>
		/// <remarks>
		/// This interface is used when adding items to a <see cref="ZipFile"/>.  The <see cref="ZipEntry"/> instance
		/// that is passed in has a number of properties that can be set prior to opening the stream.  Of specific
		/// use is the <see cref="ZipEntry.Size"/> which should be specified as the amount of uncompressed data
		/// that will be added to the entry, if it is known.
		/// </remarks>
		Stream GetSource(ZipEntry entry, string name);
	}
}
