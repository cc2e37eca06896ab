/*
 * Ranks SSP5 USB probes at 10, right after SSP5 WINUSB.
 */
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
	internal class CSSP5_USB_ConnectionType : IConnectionType
	{
		public int propability => 10;
	}
}
