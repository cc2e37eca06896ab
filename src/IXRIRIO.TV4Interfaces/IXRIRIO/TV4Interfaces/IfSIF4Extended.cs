using System.IO;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TV4Interfaces
{
	/// <summary>
	/// Adds binary stream input and output of the dataset kept in a tro file.
	/// </summary>
	public interface IfSIF4Extended : IfSIF4DataCore
	{
		// for stream only
		RWParameterErrorEnum errorEnum { get; }

		// 1.0.1.7  read from binary dataset stream in a tro file
		void	readFromStream(Stream a_stream);
		/// <summary>
		/// When true, the parent directory's data must be present before readFromStream is called.
		/// </summary>
		bool	requiresParentDirectoryDataForReading { get; }
		// 1.0.1.7 write to binary dataset stream in a tro file
		void	writeToStream(Stream a_stream);
	}
}
