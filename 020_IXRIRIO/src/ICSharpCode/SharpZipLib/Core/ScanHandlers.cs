namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Called when a file has been processed completely.
	/// </summary>
	public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

	/// <summary>
	/// Called when a directory could not be processed.
	/// </summary>
	public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

	/// <summary>
	/// Called when a file could not be processed.
	/// </summary>
	public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

	/// <summary>
	/// Called when a directory is about to be processed.
	/// </summary>
	public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

	/// <summary>
	/// Called when a file is about to be processed.
	/// </summary>
	public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

	/// <summary>
	/// Called to report progress.
	/// </summary>
	public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
