/*
 * Wraps one COM connection as an SSP5 firmware probe. Its static type instance groups all such
 * probes together, and they run in parallel before the next group starts.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using System.Collections.Generic;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_COM_DeviceConnection : IDeviceConnection
	{
		private static CSSP5_COM_ConnectionType m_connectionType = new CSSP5_COM_ConnectionType();
		private CDeviceDetection m_deviceDetection;

		public CSSP5_COM_DeviceConnection(CConnectionInfo a_connectionInfo, CDeviceDetection a_deviceDetection)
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
