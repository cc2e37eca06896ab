namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// The operation in progress reported by a <see cref="ZipTestResultHandler"/> during testing.
	/// </summary>
	/// <seealso cref="ZipFile.TestArchive(bool)"></seealso>
	public enum TestOperation
	{
		/// <summary>
		/// Setting up testing.
		/// </summary>
		Initialising,
	
		/// <summary>
		/// Testing an individual entries header
		/// </summary>
		EntryHeader,
	
		/// <summary>
		/// Testing an individual entries data
		/// </summary>
		EntryData,
	
		/// <summary>
		/// Testing an individual entry has completed.
		/// </summary>
		EntryComplete,
		
		/// <summary>
		/// Running miscellaneous tests
		/// </summary>
		MiscellaneousTests,
	
		/// <summary>
		/// Testing is complete
		/// </summary>
		Complete
	}
}
