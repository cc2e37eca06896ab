using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Delegate invoked during processing in FileSystemScanner.
	/// </summary>
	public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
