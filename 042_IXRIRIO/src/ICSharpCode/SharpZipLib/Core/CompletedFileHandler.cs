using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Delegate invoked when a file has been successfully processed during scanning.
	/// </summary>
	public delegate void CompletedFileHandler(object sender, ScanEventArgs e);
}
