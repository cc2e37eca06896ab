using System;
using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Defines facilities for data storage when updating Zip Archives.
	/// </summary>
	public interface IArchiveStorage
	{
		/// <summary>
		/// Get the update mode applicable.
		/// </summary>
		FileUpdateMode UpdateMode
		{
			// Read-only; the storage fixes the mode. With Safe, work goes through a temporary file
			// that replaces the archive on success. With Direct, the source archive is written in
			// place.
			get;
		}

		/// <summary>
		/// Get an empty Storage stream for use during construction.
		/// </summary>
		/// <returns>A <see cref="Stream"/> that can be used for temporary storage.</returns>
		Stream GetTemporaryOutput();

		/// <summary>
		/// Convert the temporary storage stream to its final form.
		/// </summary>
		/// <returns>A <see cref="Stream"/> that can be used to read the final storage for the archive.</returns>
		Stream ConvertTemporaryToFinal();

		/// <summary>
		/// Make a temporary copy of the original Archive.
		/// </summary>
		/// <returns>Returns a <see cref="Stream"/> that can be used to read the data just temporarily stored.</returns>
		Stream MakeTemporaryCopy(Stream stream);

		/// <summary>
		/// Return a stream suitable for performing direct updates on the original Archive.
		/// </summary>
		/// <param name="stream">The current stream.</param>
		/// <returns>Returns a stream suitable for direct updating.</returns>
		/// <remarks>If this is not possible to use the original stream directly and
		/// a temporary copy will be made and returned.</remarks>
		Stream OpenForDirectUpdate(Stream stream);

		/// <summary>
		/// Dispose of this instance.
		/// </summary>
		void Dispose();
	}
}
