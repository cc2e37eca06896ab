// Stand-in for the FTDI D2XX driver calls (ftd2xx.dll). There is no D2XX driver and no FTDI
// device on this machine: the device list is empty, and every call on a device reports that it
// is not found / not opened, as the driver does without an attached device.
using System;
using System.Text;

namespace IXRIRIO.BasicSerialComm
{
    public static class CFT232RPInvoke
    {
        public enum FT_STATUS : uint
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_NOT_SUPPORTED,
            FT_OTHER_ERROR
        }

        public const byte FT_BITS_8 = 8;
        public const byte FT_STOP_BITS_1 = 0;
        public const byte FT_PARITY_NONE = 0;
        public const byte FT_PARITY_ODD = 1;
        public const byte FT_PARITY_EVEN = 2;
        public const byte FT_PARITY_MARK = 3;
        public const byte FT_PARITY_SPACE = 4;
        public const ushort FT_FLOW_NONE = 0x0000;
        public const ushort FT_FLOW_RTS_CTS = 0x0100;
        public const uint FT_PURGE_RX = 1;
        public const uint FT_PURGE_TX = 2;

        /// <summary>number of attached FTDI devices: none</summary>
        public static FT_STATUS FT_CreateDeviceInfoList(ref uint a_nNumDevices)
        {
            a_nNumDevices = 0;
            return FT_STATUS.FT_OK;
        }

        public static FT_STATUS FT_GetDeviceInfoDetail(uint a_nIndex, ref uint a_nFlags, ref uint a_nType, ref uint a_nID, ref uint a_nLocId,
            StringBuilder a_serialNumber, StringBuilder a_description, ref uint a_nHandle)
        {
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public static FT_STATUS FT_GetDeviceInfoDetail(uint a_nIndex, ref uint a_nFlags, ref uint a_nType, ref uint a_nID, ref uint a_nLocId,
            StringBuilder a_serialNumber, StringBuilder a_description, ref IntPtr a_handle)
        {
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public static FT_STATUS FT_Open(int a_nIndex, ref IntPtr a_handle)
        {
            a_handle = IntPtr.Zero;
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public static FT_STATUS FT_Close(IntPtr a_handle) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_ResetDevice(IntPtr a_handle) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetBitMode(IntPtr a_handle, byte a_nMask, byte a_nMode) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetLatencyTimer(IntPtr a_handle, byte a_nLatency) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetChars(IntPtr a_handle, byte a_nEventChar, byte a_nEventCharEnabled, byte a_nErrorChar, byte a_nErrorCharEnabled) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetTimeouts(IntPtr a_handle, uint a_nReadTimeout, uint a_nWriteTimeout) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetUSBParameters(IntPtr a_handle, uint a_nInTransferSize, uint a_nOutTransferSize) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetBaudRate(IntPtr a_handle, uint a_nBaud) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetDataCharacteristics(IntPtr a_handle, byte a_nWordLength, byte a_nStopBits, byte a_nParity) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_SetFlowControl(IntPtr a_handle, ushort a_nFlowControl, byte a_nXon, byte a_nXoff) { return FT_STATUS.FT_INVALID_HANDLE; }
        public static FT_STATUS FT_Purge(IntPtr a_handle, uint a_nMask) { return FT_STATUS.FT_INVALID_HANDLE; }

        public static FT_STATUS FT_GetQueueStatus(IntPtr a_handle, out uint a_nRxBytes)
        {
            a_nRxBytes = 0;
            return FT_STATUS.FT_INVALID_HANDLE;
        }

        public static FT_STATUS FT_Read(IntPtr a_handle, byte[] a_buffer, uint a_nBytesToRead, out uint a_nBytesReturned)
        {
            a_nBytesReturned = 0;
            return FT_STATUS.FT_INVALID_HANDLE;
        }

        public static FT_STATUS FT_Write(IntPtr a_handle, byte[] a_buffer, uint a_nBytesToWrite, out uint a_nBytesWritten)
        {
            a_nBytesWritten = 0;
            return FT_STATUS.FT_INVALID_HANDLE;
        }
    }
}
