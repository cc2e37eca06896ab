/*
 * Holds the description of one bootloader: identity, CPU type, address range, transfer sizes, and
 * CRC and encryption names. The constructor sets the values, while bootloaderVersion and the
 * firmware repository can be filled in later by code in the same assembly. Equality is by value
 * over the descriptive fields and the hash follows it, so instances can serve as dictionary keys.
 */
using IXRIRIO.FLoad2BaseLib;
using System.Diagnostics;

namespace IXRIRIO.FLoad2SspLib {
	[DebuggerDisplay("{bootloaderId}")]
	public class CSspBootloaderInfo {
		//-----------------------------------------------------------------------------------------
		// Properties
		public string bootloaderId { get; private set; }
		public ushort bootloaderVersion { get; internal set; }
		/// <summary>
		/// The version is stored as hundredths, so 123 becomes 1.23 before formatting. "F" takes
		/// its decimal count from the current culture, and any comma becomes a dot; zero shows
		/// "-/-".
		/// </summary>
		public string bootloaderVersionString => (bootloaderVersion > 0) ? string.Format("{0:F}", (bootloaderVersion / 100.0f)).Replace(",", ".") : "-/-";
		public string cpuType { get; private set; }
		public string crcAlgorithm { get; private set; }
		public string deviceModel { get; private set; }
		public string encryption { get; private set; }
		public uint endAddress { get; private set; }
		public CSspFirmwareDescriptionsRepository? firmwareDescriptionsRepository { get; internal set; }
		public int pageSize { get; private set; }
		public CRange range { get; private set; }
		public int sspDataLength { get; private set; }
		public string sspDeviceType { get; private set; }
		public uint startAddress { get; private set; }

		//-----------------------------------------------------------------------------------------
		// Constructor/Destructor
		public CSspBootloaderInfo(string a_BootloaderId, string a_CpuType, uint a_StartAddress, uint a_EndAddress,
			string a_SspDeviceType, int a_SspDataLength, int a_PageSize, string a_DeviceModel, string a_CrcAlgorithm, string a_Encryption,
			int a_SspExtendedDataLength = 0xFFFF) {
			bootloaderId = a_BootloaderId;
			cpuType = a_CpuType;
			startAddress = a_StartAddress;
			endAddress = a_EndAddress;
			sspDeviceType = a_SspDeviceType;
			// 0xFFFF is the default and means no extended length. A data length of 64 with no
			// extended value gives 64; with an extended value of 256 it gives 256.
			sspDataLength = (a_SspExtendedDataLength != 0xFFFF) ? a_SspExtendedDataLength : a_SspDataLength;
			pageSize = a_PageSize;
			deviceModel = a_DeviceModel;
			crcAlgorithm = a_CrcAlgorithm;
			encryption = a_Encryption;
			// The range is built from the same two addresses, so it is not compared separately in
			// Equals.
			range = new CRange(a_StartAddress, a_EndAddress);
		}

		//-----------------------------------------------------------------------------------------
		// Methods
		public override bool Equals(object? a_obj) {
			if (a_obj == null || !(a_obj is CSspBootloaderInfo))
				return false;
			CSspBootloaderInfo other = (CSspBootloaderInfo)a_obj;
			// bootloaderVersion, range and the firmware repository are left out, so two infos
			// differing only in version compare equal.
			if (bootloaderId != other.bootloaderId || cpuType != other.cpuType ||
				crcAlgorithm != other.crcAlgorithm || deviceModel != other.deviceModel || encryption != other.encryption ||
				endAddress != other.endAddress || pageSize != other.pageSize ||
				sspDataLength != other.sspDataLength || sspDeviceType != other.sspDeviceType || startAddress != other.startAddress) {
				return false;
			}
			return true;
		}
		public override int GetHashCode() {
			// The hash is built only from fields compared in Equals, so equal instances get equal hashes.
			return (bootloaderId, cpuType, crcAlgorithm, deviceModel, encryption, endAddress, pageSize, startAddress).GetHashCode();
		}
	}
}
