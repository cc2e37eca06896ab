/*
 * Ranks SSP4 WINUSB probes at 9, between USB and UDP.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP4_WINUSB_ConnectionType : IConnectionType
	{
		public int propability => 9;
	}
}
