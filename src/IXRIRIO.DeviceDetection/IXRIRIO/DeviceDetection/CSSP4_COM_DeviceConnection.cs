/*
 * Wraps one COM connection as an SSP4 table probe and passes on the owning detection, so a
 * disposed run stops between table entries.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using System.Collections.Generic;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP4_COM_DeviceConnection : IDeviceConnection
	{
		/// <summary>
		/// One static instance puts all probes of this class into one group.
		/// </summary>
		private static CSSP4_COM_ConnectionType m_connectionType = new CSSP4_COM_ConnectionType();
		private CDeviceDetection m_deviceDetection;

		public CSSP4_COM_DeviceConnection(CConnectionInfo a_connectionInfo, CDeviceDetection a_deviceDetection)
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
