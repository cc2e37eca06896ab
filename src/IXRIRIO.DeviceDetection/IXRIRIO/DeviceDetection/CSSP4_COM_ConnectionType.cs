/*
 * Gives SSP4 COM probes 0, the lowest, so they run last.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP4_COM_ConnectionType : IConnectionType
	{
		public int propability => 0;
	}
}
