using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// This interface represents the source of dynamic entry data.
	/// </summary>
	public interface IDynamicDataSource
	{
		#region Methods

		/// <summary>
		/// Get a source for a dynamic entry.
		/// </summary>
		/// <returns>Returns a <see cref="Stream"/> containing the data for entry.</returns>
		Stream GetSource(ZipEntry entry, string name);

		#endregion
	}
}
