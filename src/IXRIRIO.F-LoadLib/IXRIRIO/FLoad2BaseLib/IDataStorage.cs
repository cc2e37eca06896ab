using System.Collections.Generic;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// Loaded firmware: the storages of the loaded files (List; Default is the first) and all their
	/// images (containerfirmwareFiles).
	/// </summary>
	public interface IDataStorage
	{
		CFirmwareFileStorage Default { get; }

		IList<CFirmwareFileStorage> List { get; }

		/// <summary>
		/// The images of all loaded files, in load order.
		/// </summary>
		CBaseHexFile[] containerfirmwareFiles { get; }

		/// <summary>
		/// The images of this storage.
		/// </summary>
		CBaseHexFile[] firmwareFiles { get; }

		/// <summary>
		/// The file this storage was loaded from; null when it holds several files.
		/// </summary>
		string fileNameStorage { get; }

		/// <summary>
		/// The protocol of the first image (None without images).
		/// </summary>
		CBootloaderProtocol.Variants bootloaderProtocol { get; }
	}
}
