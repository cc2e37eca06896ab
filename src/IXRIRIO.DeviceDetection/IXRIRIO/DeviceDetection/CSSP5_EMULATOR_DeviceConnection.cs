/*
 * Wraps one EMULATOR connection as an SSP5 firmware probe. The shared static type puts all such
 * probes in one group, and they run in parallel before the next group starts.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_EMULATOR_DeviceConnection : IDeviceConnection
	{
		private static CSSP5_EMULATOR_ConnectionType m_connectionType = new CSSP5_EMULATOR_ConnectionType();
		private CDeviceDetection m_deviceDetection;

		public CSSP5_EMULATOR_DeviceConnection(CConnectionInfo a_connectionInfo, CDeviceDetection a_deviceDetection)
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
