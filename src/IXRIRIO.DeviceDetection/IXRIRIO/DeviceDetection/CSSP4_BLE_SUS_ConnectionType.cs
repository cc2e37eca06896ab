/*
 * Ranks SSP4 BLE_SUS probes at 12; higher values run earlier.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP4_BLE_SUS_ConnectionType : IConnectionType
	{
		public int propability => 12;
	}
}
