namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Decides whether a name is accepted during a scan.
	/// </summary>
	public interface IScanFilter
	{
		/// <summary>
		/// Tests a name against the filter.
		/// </summary>
		/// <param name="name">The name to test.</param>
		/// <returns>True if the name is accepted.</returns>
		bool IsMatch(string name);
	}
}
