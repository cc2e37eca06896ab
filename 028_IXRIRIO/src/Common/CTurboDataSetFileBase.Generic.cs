using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common
{
	/// <summary>
	/// A basic form of a file holding a <see cref="CTurboDataSet"/>.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{fileName}")]
	public abstract class CTurboDataSetFileBase<T> : CTurboDataSetFileBase where T : CTurboDataSetFileBase<T>, new()
	{
		//==========================
		#region Construction & Destruction
		/// <summary>
		/// Default constructor
		/// </summary>
		protected CTurboDataSetFileBase()
		{
		}
		#endregion
		//==========================



		//==========================
		#region Methods
		/// <summary>
		/// Loads the file from xml.
		/// </summary>
		public static T loadFromXml(string a_strFileName)
		{
			// The new() constraint requires a public parameterless constructor on T. The instance
			// is created empty and then filled by load.
			T configData = new T();

			configData.load(a_strFileName);

			return (configData);
		}
		#endregion
		//==========================
	}
}
