using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// This interface is used to handle temporary storage of a zip files central directory.
	/// </summary>
	/// <remarks>
	/// #ZipLib will only use temporary storage when required.  Using this interface you can
	/// provide alternative storage methods.
	/// </remarks>
	public interface IArchiveStorage
	{
		/// <summary>
		/// Get the <see cref="FileUpdateMode"></see> to apply during updates.
		/// </summary>
		FileUpdateMode UpdateMode { get; }

		/// <summary>
		/// Gets a stream to use for storing temporary data.
		/// </summary>
		/// <returns>Returns a <see cref="Stream"/> to use for storage.</returns>
		/// <remarks>Ownership of the stream is handed over to the caller, which is responsbile for closing it.</remarks>
		Stream GetTemporaryOutput();
	
		/// <summary>
		/// Converts a temporary <see cref="Stream"/> to its final form.
		/// </summary>
		/// <returns>Returns a <see cref="Stream"/> that can be used to read
		/// the final storage for the archive entries.</returns>
		/// <remarks>Ownership of the returned <see cref="Stream"/> is handed over to the caller
		/// which is responsible for closing it.
		/// </remarks>
		Stream ConvertTemporaryToFinal();
	
		/// <summary>
		/// Make a temporary copy of a <see cref="Stream"/>. 
		/// </summary>
		/// <param name="stream">The <see cref="Stream"/> to copy.</param>
		/// <returns>Returns a temporary output <see cref="Stream"/> that is a copy of the input.</returns>
		/// <remarks>Ownership of the returned Stream is transferred to the caller</remarks>
		Stream MakeTemporaryCopy(Stream stream);
	
		/// <summary>
		/// Return a stream suitable for performing direct updates on the original source.
		/// </summary>
		/// <param name="stream">The <see cref="Stream"/> to use.</param>
		/// <returns>Returns a <see cref="Stream"/> suitable for updates.</returns>
		/// <remarks>Ownership of the returned <see cref="Stream"/> is transferred to the caller</remarks>
		Stream OpenForDirectUpdate(Stream stream);
	
		/// <summary>
		/// Disposes of this instance, freeing any resources/handles used.
		/// </summary>
		void Dispose();
	}
}
