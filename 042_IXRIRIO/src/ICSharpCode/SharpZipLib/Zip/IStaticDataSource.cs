using System.IO;

using ICSharpCode.SharpZipLib.Zip;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Represents a source of data that can be evaluated multiple times.
	/// </summary>
	public interface IStaticDataSource
	{
		/// <summary>
		/// Gets a <see cref="Stream"/> providing data.
		/// </summary>
		/// <returns>Returns a <see cref="Stream"/> providing data.</returns>
		/// <remarks>Typically the new stream is positioned at the start of the data.</remarks>
		Stream GetSource();
	}
}
