/*
 * Ranks SSP5 WINUSB probes at 11, right after both BLE_SUS groups.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_WINUSB_ConnectionType : IConnectionType
	{
		public int propability => 11;
	}
}
