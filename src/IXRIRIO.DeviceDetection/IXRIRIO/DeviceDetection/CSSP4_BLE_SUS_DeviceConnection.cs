/*
 * Wraps one BLE_SUS connection as an SSP4 table probe and passes on the owning detection, so a
 * disposed run stops between table entries.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP4_BLE_SUS_DeviceConnection : IDeviceConnection
	{
		/// <summary>
		/// Shared by all instances, so every probe of this class falls into one detection group.
		/// </summary>
		private static CSSP4_BLE_SUS_ConnectionType m_connectionType = new CSSP4_BLE_SUS_ConnectionType();

		private CDeviceDetection m_deviceDetection;

		public CSSP4_BLE_SUS_DeviceConnection(CConnectionInfo a_connectionInfo, CDeviceDetection a_deviceDetection)
		{
			connectionInfo = a_connectionInfo;
			m_deviceDetection = a_deviceDetection;
		}

		public CConnectionInfo connectionInfo { get; private set; }

		public IConnectionType connectionTyp => m_connectionType;

		public IEnumerable<CDetectedDeviceInfo> detectDevices()
		{
			return CSSP4DeviceDetection.detectDevices(m_deviceDetection, connectionInfo);
		}
	}
}
