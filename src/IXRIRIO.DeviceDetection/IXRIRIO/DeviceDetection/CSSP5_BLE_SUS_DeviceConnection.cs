/*
 * Wraps one BLE_SUS connection as an SSP5 firmware probe. All probes of this class share one
 * static type, so they form one group whose probes run in parallel before the next group starts.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using System.Collections.Generic;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_BLE_SUS_DeviceConnection : IDeviceConnection
	{
		private static CSSP5_BLE_SUS_ConnectionType m_connectionType = new CSSP5_BLE_SUS_ConnectionType();
		private CDeviceDetection m_deviceDetection;

		public CSSP5_BLE_SUS_DeviceConnection(CConnectionInfo a_connectionInfo, CDeviceDetection a_deviceDetection)
		{
			connectionInfo = a_connectionInfo;
			m_deviceDetection = a_deviceDetection;
		}

		public CConnectionInfo connectionInfo { get; private set; }

		public IConnectionType connectionTyp => m_connectionType;

		public IEnumerable<CDetectedDeviceInfo> detectDevices()
		{
			return CSSP5DeviceDetection.detectDevices(m_deviceDetection, connectionInfo);
		}
	}
}
