using System.Diagnostics;

namespace IXRIRIO.Common
{
	/// <summary>An abstract base class for turbo data set files. This class provides a minimal implementation for storing and loading XML files.</summary>
	/// <typeparam name="T">The type of the final configuration.</typeparam>
	[DebuggerDisplay("{FileName}")]
	public abstract class TurboDataSetFileBase<T> : TurboDataSetFileBase
		where T : TurboDataSetFileBase<T>, new()
	{
		#region Public Members

		/// <summary>Load a XML turbo data set file (including the file extension).</summary>
		/// <param name="a_fileName">The file name to load from.</param>
		/// <returns>A <typeparamref name="T"/> with the loaded configuration.</returns>
		/// <exception cref="System.ArgumentException">Invalid file extension!</exception>
		/// <exception cref="System.ArgumentNullException">The file name may not be null or empty!</exception>
		/// <exception cref="System.IO.FileNotFoundException">File does not exist!</exception>
		public static T LoadFromXml(string a_fileName)
		{
			// T needs a parameterless constructor, so a subclass can be loaded in one call without
			// any prior state. Exceptions from Load pass through unchanged.
			var configurationFile = new T();
			configurationFile.Load(a_fileName);

			return configurationFile;
		}

		#endregion Public Members
	}
}
