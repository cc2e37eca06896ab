/*
 * Stores the device's connection string as the Connection value of a per-user registry key,
 * creating the key if needed, and closes it.
 */
using IXRIRIO.SSP;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSPDetectedDeviceInfo : CDetectedDeviceInfo
	{
		public override void setConnectionAsCurrent()
		{
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\IXRIRIO AG\\SdcSSP5GUI");
			try
			{
				key.SetValue("Connection", connectionInfo.connectionString);
			}
			finally
			{
				key.Close();
			}
		}
	}
}
