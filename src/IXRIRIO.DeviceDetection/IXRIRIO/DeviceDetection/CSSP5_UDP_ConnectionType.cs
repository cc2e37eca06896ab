/*
 * Ranks SSP5 UDP probes at 8; higher values run earlier.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_UDP_ConnectionType : IConnectionType
	{
		public int propability => 8;
	}
}
