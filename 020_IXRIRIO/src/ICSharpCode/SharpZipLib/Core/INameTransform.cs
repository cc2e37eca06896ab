namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Transforms file and directory names.
	/// </summary>
	public interface INameTransform
	{
		/// <summary>
		/// Transforms a file name.
		/// </summary>
		/// <param name="name">The file name to transform.</param>
		/// <returns>The transformed name.</returns>
		string TransformFile(string name);

		/// <summary>
		/// Transforms a directory name.
		/// </summary>
		/// <param name="name">The directory name to transform.</param>
		/// <returns>The transformed name.</returns>
		string TransformDirectory(string name);
	}
}
