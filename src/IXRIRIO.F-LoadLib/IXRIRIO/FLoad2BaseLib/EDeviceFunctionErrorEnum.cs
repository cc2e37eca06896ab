/*
 * Lists the result codes a device function can end with; NoError is zero, and the others follow in
 * declaration order.
 */
namespace IXRIRIO.FLoad2BaseLib
{
  public enum EDeviceFunctionErrorEnum
  {
    NoError = 0,
    OtherError,
    Exception,
    Cancelled,
    CommunicationError,
    DeviceRangeViolation,
    FirmwareRangeOverlapping,
    ChecksumError,
    UnknownChecksumStatus,
    IncompatibleFirmware,
    FirmwareAreaNotEmpty,
    NoFirmwareAvailable,
    Timeout,
    NotSupported,
    NotConnected
  }
}
