/*
 * Ranks emulator probes at 7, after UDP and before COM.
 */
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_EMULATOR_ConnectionType : IConnectionType
	{
		public int propability => 7;
	}
}
