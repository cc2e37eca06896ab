/*
 * Turns each connection reported by CSSPSCM2 into probes chosen by prefix. COM, WINUSB and BLE_SUS
 * get both SSP5 and SSP4 probes, USB and UDP get only SSP5, and EMULATOR gets SSP5 only while a
 * process named SDE runs. The sequence is built lazily, and the CSSPSCM2 instance is disposed when
 * enumeration ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSPSCM2;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSPConnectionProvider : IDeviceConnectionProvider
	{
		private CDeviceDetection m_deviceDetection;

		public CSSPConnectionProvider(CDeviceDetection a_deviceDetection)
		{
			m_deviceDetection = a_deviceDetection;
		}

		public IEnumerable<IDeviceConnection> possibleDeviceConnections
		{
			get
			{
				using (CSSPSCM2 ssp = new CSSPSCM2())
				{
					bool isDiagnosisToolRunning = Process.GetProcessesByName("SDE").Length > 0;

					foreach (CConnectionInfo connectionInfo in ssp.getPossibleConnections())
					{
						// A string matching no prefix yields no probe. Yield order here does not
						// decide run order, which follows each probe's propability.
						if (connectionInfo.connectionString.StartsWith("COM"))
						{
							yield return new CSSP5_COM_DeviceConnection(connectionInfo, m_deviceDetection);
							yield return new CSSP4_COM_DeviceConnection(connectionInfo, m_deviceDetection);
						}

						if (connectionInfo.connectionString.StartsWith("USB"))
						{
							yield return new CSSP5_USB_DeviceConnection(connectionInfo, m_deviceDetection);
						}

						if (connectionInfo.connectionString.StartsWith("WINUSB"))
						{
							yield return new CSSP5_WINUSB_DeviceConnection(connectionInfo, m_deviceDetection);
							yield return new CSSP4_WINUSB_DeviceConnection(connectionInfo, m_deviceDetection);
						}

						if (connectionInfo.connectionString.StartsWith("EMULATOR") && isDiagnosisToolRunning)
						{
							yield return new CSSP5_EMULATOR_DeviceConnection(connectionInfo, m_deviceDetection);
						}

						if (connectionInfo.connectionString.StartsWith("BLE_SUS:"))
						{
							yield return new CSSP5_BLE_SUS_DeviceConnection(connectionInfo, m_deviceDetection);
							yield return new CSSP4_BLE_SUS_DeviceConnection(connectionInfo, m_deviceDetection);
						}

						if (connectionInfo.connectionString.StartsWith("UDP:"))
						{
							yield return new CSSP5_UDP_DeviceConnection(connectionInfo, m_deviceDetection);
						}
					}
				}
			}
		}
	}
}
