namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Interface for matching 'files' and 'directories' .
	/// </summary>
	public interface IScanFilter
	{
		/// <summary>
		/// Test a name to determine if it matches a filter.
		/// </summary>
		/// <param name="name">The name to match.</param>
		/// <returns>Returns true if the name matches the filter, false otherwise.</returns>
		bool IsMatch(string name);
	}
}
