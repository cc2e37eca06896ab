namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Directory processing handler delegate.
	/// </summary>
	public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);
}
