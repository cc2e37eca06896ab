/*
 * Pipe types numbered as in the USB endpoint transfer type.
 */
namespace MadWizard.WinUSBNet.API
{
    internal enum USBD_PIPE_TYPE : int
    {
        UsbdPipeTypeControl = 0,
        UsbdPipeTypeIsochronous = 1,
        UsbdPipeTypeBulk = 2,
        UsbdPipeTypeInterrupt = 3
    }
}
