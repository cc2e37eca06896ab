namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// File processing handler delegate.
	/// </summary>
	public delegate void ProcessFileHandler(object sender, ScanEventArgs e);
}
