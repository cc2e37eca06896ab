/*
 * Holds the outcome of matching firmware files to bootloaders: a map from each bootloader to its
 * files, the reverse map from each file to its bootloader, and the files left unmatched. The
 * constructor is private, so only code inside this class creates instances. Enumerating yields the
 * bootloader-to-files pairs, and the counts and the validity check read the maps directly.
 */
using IXRIRIO.BaseResourceManager;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using System.Collections;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib {
	public class CSspBootloaderInfoToFirmwareFileAssignment : IEnumerable<KeyValuePair<CSspBootloaderInfo, CBaseHexFile[]>> {
		//-----------------------------------------------------------------------------------------
		// Attributes
		IDictionary<CSspBootloaderInfo, CBaseHexFile[]> m_bootloaderInfoToFirmwareFilesAssignments;
		/// <summary>
		/// A file counts as valid exactly when it is a key here; assignedFirmwareFilesCount is this
		/// map's size.
		/// </summary>
		IDictionary<CBaseHexFile, CSspBootloaderInfo> m_firmwareFilesToBootloaderInfoAssignments;
		CBaseHexFile[] m_unassignedFirmwareFiles;

		//-----------------------------------------------------------------------------------------
		// Properties
		public int assignedBootloadersCount => m_bootloaderInfoToFirmwareFilesAssignments.Count;
		public int assignedFirmwareFilesCount => m_firmwareFilesToBootloaderInfoAssignments.Count;
		/// <summary>
		/// The stored array itself is returned, so callers see and can change the same elements.
		/// </summary>
		public CBaseHexFile[] unassignedFirmwareFiles => m_unassignedFirmwareFiles;

		//-----------------------------------------------------------------------------------------
		// Constructor/Destructor
		private CSspBootloaderInfoToFirmwareFileAssignment(IDictionary<CSspBootloaderInfo, CBaseHexFile[]> a_bootloaderInfoToFirmwareFilesAssignments,
			IDictionary<CBaseHexFile, CSspBootloaderInfo> a_firmwareFilesToBootloaderInfoAssignments, CBaseHexFile[] a_unassignedFirmwareFiles) {
			m_bootloaderInfoToFirmwareFilesAssignments = a_bootloaderInfoToFirmwareFilesAssignments;
			m_firmwareFilesToBootloaderInfoAssignments = a_firmwareFilesToBootloaderInfoAssignments;
			m_unassignedFirmwareFiles = a_unassignedFirmwareFiles;
		}

		//-----------------------------------------------------------------------------------------
		// Methods
		public IEnumerator<KeyValuePair<CSspBootloaderInfo, CBaseHexFile[]>> GetEnumerator() {
			// Both enumerators hand out the dictionary's own enumerator, so the order is whatever
			// the dictionary gives.
			return m_bootloaderInfoToFirmwareFilesAssignments.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return m_bootloaderInfoToFirmwareFilesAssignments.GetEnumerator();
		}
		public bool isValidFirmwareFile(CBaseHexFile a_firmwareFile) {
			return m_firmwareFilesToBootloaderInfoAssignments.ContainsKey(a_firmwareFile);
		}
	}
}
