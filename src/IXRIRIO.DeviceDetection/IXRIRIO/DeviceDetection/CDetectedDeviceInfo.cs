/*
 * Defines the record each probe reports for a found device, plus the argument types for the found
 * and completed events. ToString joins description, version text and connection, so "X 1.2 @COM3"
 * comes from deviceDesc "X", deviceVersionDesc "1.2" and connection "COM3". Subclasses decide how
 * setConnectionAsCurrent stores the connection.
 */
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	public abstract class CDetectedDeviceInfo
	{
		protected CDetectedDeviceInfo()
		{
		}

		/// <summary>
		/// Connection of the device will be set as current connection
		/// </summary>
		public abstract void setConnectionAsCurrent();

		public string deviceDesc { get; set; }

		public string deviceVersionDesc { get; set; }

		public CConnectionInfo connectionInfo { get; set; }

		/// <summary>
		/// Together with version and serialNr, this decides whether CDeviceDetection treats a find
		/// as already reported and skips its event.
		/// </summary>
		public string moduleKey { get; set; }

		public int version { get; set; }

		public string connection { get; set; }

		public string serialNr { get; set; }

		public override string ToString()
		{
			return deviceDesc + " " + deviceVersionDesc + " @" + connection;
		}
	}

	public class CDetectedDeviceInfoEventArgs : System.EventArgs
	{
		internal CDetectedDeviceInfoEventArgs(CDetectedDeviceInfo a_detectedDevice)
		{
			detectedDevice = a_detectedDevice;
		}

		public CDetectedDeviceInfo detectedDevice { get; private set; }
	}

	public class CDetectionCompletedEventArgs : System.EventArgs
	{
		internal CDetectionCompletedEventArgs(System.Exception a_exception)
		{
			exception = a_exception;
		}

		public System.Exception exception { get; private set; }
	}
}
