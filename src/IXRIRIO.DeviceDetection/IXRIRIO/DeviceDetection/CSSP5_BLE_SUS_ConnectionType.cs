/*
 * Gives SSP5 BLE_SUS probes 13, the highest, so they run first.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_BLE_SUS_ConnectionType : IConnectionType
	{
		public int propability => 13;
	}
}
