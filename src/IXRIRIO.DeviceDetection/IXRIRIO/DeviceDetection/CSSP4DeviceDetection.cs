/*
 * Probes one connection by walking a fixed table in order, opening the port with each entry's baud
 * rate, type and timing and reading that entry's parameter. The first entry that reads without
 * error ends the scan: its value, parsed as a number, goes to matchDetectedDevice with the
 * answer's serial number. Any exception ends the scan with an empty result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP4DeviceDetection : CSSPDeviceDetectionBase
	{
		private struct TSSP4DeviceInfo
		{
			public int baud;
			public string parameterID;
			public UInt16 deviceType;
			public int maxErrorRetries;
			public int openWaitTime;
		}

		/// <summary>
		/// Table order is probe order, and each entry pairs the parameter to read with the port
		/// settings used to read it.
		/// </summary>
		private static TSSP4DeviceInfo[] m_ssp4Devices = new []
		{
			new TSSP4DeviceInfo
			{
				 baud = 4800,
				 parameterID = "3730_81",
				 deviceType = 3730,
				 maxErrorRetries = 1,
				 openWaitTime = 50
			},
			new TSSP4DeviceInfo
			{
				baud = 2400,
				parameterID = "5006_121",
				deviceType = 5006,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5724_3_6611",
				deviceType = 5724,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5757_3_6611",
				deviceType = 5757,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5724_8_6611",
				deviceType = 57248,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5824_6611",
				deviceType = 5824,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5857_6611",
				deviceType = 5857,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5724_7_6611",
				deviceType = 57247,
				maxErrorRetries = 0,
				openWaitTime = 0
			},
			new TSSP4DeviceInfo
			{
				baud = 9600,
				parameterID = "5757_7_6611",
				deviceType = 57577,
				maxErrorRetries = 0,
				openWaitTime = 0
			}
		};


		private CSSP4DeviceDetection()
		{
		}


		internal static IEnumerable<CDetectedDeviceInfo> detectDevices(CDeviceDetection a_deviceDetection, CConnectionInfo a_connectionInfo)
		{
			try
			{
				CSSP ssp = new CSSP();
				ssp.connection = a_connectionInfo.connectionString;
				ssp.loadDatabase(new MemoryStream(SSP4Data.SSP4Database, false));

				ssp.serialNumber = -1;

				foreach (TSSP4DeviceInfo ssp4Device in m_ssp4Devices)
				{
					// Checked before each entry, so Dispose stops the scan between probes.
					if (a_deviceDetection.isDisposed)
					{
						break;
					}

					// Entries whose type maps to no installed module family are skipped without
					// opening the port.
					if (isAnyDeviceFamilyInstalled(ssp4Device.deviceType))
					{
						ssp.baud = ssp4Device.baud;
						ssp.deviceType = ssp4Device.deviceType;
						ssp.maxErrorRetries = ssp4Device.maxErrorRetries;
						ssp.openWaitTime = ssp4Device.openWaitTime;

						try
						{
							// An exception here or in the read closes the port, then leaves
							// through the outer catch, so later entries are not tried.
							ssp.openConnection();

							CReadWriteParameter[] dtparameter = new[] { new CReadWriteParameter() { id = ssp4Device.parameterID } };

							ssp.readParametersFromDevice(dtparameter, false);

							if (!dtparameter[0].error.hasError)
							{
								// A comma becomes a point before invariant parsing, so "1,5"
								// parses as 1.5; a non-numeric reply throws and gives the empty
								// result.
								return matchDetectedDevice(a_deviceDetection, double.Parse(dtparameter[0].data.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture), ssp4Device.deviceType, ssp.lastAnswerSerialNumber, a_connectionInfo);
							}
						}
						finally
						{
							// Closing after each attempt lets the next entry reopen the port with
							// its own settings.
							ssp.closeConnection();
						}
					}
				}
			}
			catch(Exception)
			{ }
			finally
			{ }

			return new CDetectedDeviceInfo[0];
		}

		private static bool isAnyDeviceFamilyInstalled(UInt16 a_nDeviceType)
		{
			if (!m_deviceTypeDict.ContainsKey(a_nDeviceType))
			{
				return false;
			}

			// True only if the type is in m_deviceTypeDict and one of its module keys yields a
			// non-null full key.
			foreach (String strModuleKey in m_deviceTypeDict[a_nDeviceType])
			{
				if (getFullModuleKey(strModuleKey) != null)
				{
					return true;
				}
			}

			return false;
		}
	}
}
