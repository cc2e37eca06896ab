using System.IO;

using IXRIRIO.Common;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;

namespace IXRIRIO.Udo.Fdt.Kernel.HART
{
	/// <summary>
	/// Implements the abstract class HART device for the device integration assembly.
	/// Handles the HART specific device communication in the context of the FDT standard.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public abstract class CUdoFdtHartDeviceDtm : CUdoFdtDeviceDtm
	{
		/// <summary>
		/// Abstract base for HART device integrations. The constructor publishes the device type
		/// ids under "AvailableDeviceTypeIDs" in the shared objects dictionary for
		/// commObjectsDicGuid, so every construction overwrites the list with the file's contents.
		/// </summary>
		public CUdoFdtHartDeviceDtm()
		{
			// load the as built device type from the IXRIRIO_HART_DeviceTypes.xml file. We need the character casing of the
			// device type ids to handle the default type id parameter value correctly.
			CUdoDeviceTypesFile deviceTypesFile = CUdoDeviceTypesFile.LoadFromXml(Path.Combine(executingAssemblyPath, @"Resources\IXRIRIO_HART_DeviceTypes.xml"));

			// save the device types to the static objects dictionary
			DeviceIntegration.CStaticObjectsDictionary.setObject(commObjectsDicGuid, ("AvailableDeviceTypeIDs"), deviceTypesFile.deviceTypeIdentifiers);
		}

		#region Properties

		#region Abstract

		/// <summary>
		/// Returns the character casing of the device type ids.
		/// </summary>
		protected override IXRIRIO.Udo.BaseInterfacesAndTypes.EUdoCharacterCasings characterCasing
		{
			get
			{
				// Must match the casing of the ids in the device types file, because the default
				// type id parameter is compared against those ids.
				return EUdoCharacterCasings.Upper;
			}
		}

		/// <summary>
		/// XmlNode info for the bus information element.
		/// </summary>
		CBusInformationXmlNodeInfo m_busInformationXmlNodeInfo;
		protected override CBusInformationXmlNodeInfo busInformationXmlNodeInfo
		{
			get
			{
				// The node tree is built once and cached, so a slave address stored after the
				// first read is not picked up.
				if (m_busInformationXmlNodeInfo == null)
				{
					// load the slave address value from the object dictionary. This is needed to keep the address during parameter download
					// operations.
					object slaveAddress = DeviceIntegration.CStaticObjectsDictionary.getObject(commObjectsDicGuid, "SlaveAddress", 0);

					// create the XmlNodeInfo tree
					m_busInformationXmlNodeInfo = new CBusInformationXmlNodeInfo(this, new CSlaveAddressXmlNodeInfo(this, (int)slaveAddress));
				}
				return m_busInformationXmlNodeInfo;
			}
		}

		/// <summary>
		/// Returns the supported protocol of the device integrartion (HART or FOX).
		/// </summary>
		protected override EUdoSupportedProtocols supportedProtocol
		{
			get 
			{
				// Fixed for every subclass, so derived HART devices cannot report another
				// protocol.
				return EUdoSupportedProtocols.Hart;
			}
		}

		#endregion

		#endregion
	}
}
