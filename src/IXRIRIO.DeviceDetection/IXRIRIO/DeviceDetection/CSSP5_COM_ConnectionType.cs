/*
 * Ranks SSP5 COM probes at 5, just above SSP4 COM.
 */
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_COM_ConnectionType : IConnectionType
	{
		public int propability => 5;
	}
}
