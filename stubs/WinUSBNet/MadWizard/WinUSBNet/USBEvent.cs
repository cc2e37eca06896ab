/*
 * Handler signature and kinds of device arrival and removal events.
 */
namespace MadWizard.WinUSBNet
{
    public delegate void USBEventHandler(object sender, USBEvent e);
    public enum USBEventType
    {
        DeviceArrival,
        DeviceRemoval
    }
}
