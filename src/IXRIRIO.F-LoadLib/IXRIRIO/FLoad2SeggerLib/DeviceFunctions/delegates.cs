/*
 * Signature of handlers notified when a device function has finished.
 */
namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
  public delegate void DeviceFunctionFinishedEventHandler(object a_sender, CDeviceFunctionFinishedEventArgs a_deviceFunctionFinishedEventArgs);
}
