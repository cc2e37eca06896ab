/*
 * Probes one connection with a single read of the firmware parameter at 9600 baud, with one error
 * retry and a 500 standard-command timeout. A successful read returns matchDetectedDevice's
 * result; any failure, including a non-numeric firmware value that makes UInt16.Parse throw,
 * yields an empty array.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5DeviceDetection : CSSPDeviceDetectionBase
	{
		private CSSP5DeviceDetection()
		{
		}


		internal static IEnumerable<CDetectedDeviceInfo> detectDevices(CDeviceDetection a_deviceDetection, CConnectionInfo a_connectionInfo)
		{
			try
			{
				CSSP ssp = new CSSP();
				ssp.connection = a_connectionInfo.connectionString;
				ssp.baud = 9600;

				ssp.deviceType = UInt16.MaxValue;
				ssp.serialNumber = -1;

                ssp.standardCommandsTimeout = 500;
                ssp.maxErrorRetries = 1;   // Thats sufficient for device detection

				try
				{
					ssp.openConnection();

					CReadWriteParameter[] dtparameter = new[] { new CReadWriteParameter() { id = "$$DEVICE_FIRMWARE" } };

					ssp.readParametersFromDevice(dtparameter, false);

					if (!dtparameter[0].error.hasError)
					{
						// The device type passed on comes from the answer, not from a setting.
						return matchDetectedDevice(a_deviceDetection, UInt16.Parse(dtparameter[0].data), ssp.lastAnswerDeviceType, ssp.lastAnswerSerialNumber, a_connectionInfo);
					}
				}
				finally
				{
					ssp.closeConnection();
				}
			}
			catch (Exception)
			{ }
			finally
			{ }

			return new CDetectedDeviceInfo[0];
		}
	}
}
