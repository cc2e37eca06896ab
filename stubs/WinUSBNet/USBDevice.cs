// Stand-in for WinUSBNet's USBDevice/USBDeviceInfo/USBPipe (WinUSB driver access on Windows).
// There is no WinUSB on this platform: no device is ever found, and opening one fails like a
// device that is not attached. Only the members the code calls are here.
using System;
using System.Collections.Generic;

namespace MadWizard.WinUSBNet
{
    public class USBException : Exception
    {
        public USBException(string a_strMessage) : base(a_strMessage) { }
    }

    /// <summary>
    /// Identity of a USB device with a WinUSB interface.
    /// </summary>
    public class USBDeviceInfo
    {
        internal USBDeviceInfo(API.DeviceDetails a_details)
        {
            m_details = a_details;
        }

        private API.DeviceDetails m_details;

        public int VID { get { return m_details.VID; } }
        public int PID { get { return m_details.PID; } }
        public string DevicePath { get { return m_details.DevicePath; } }
        public string Manufacturer { get { return m_details.Manufacturer; } }
        public string DeviceDescription { get { return m_details.DeviceDescription; } }
    }

    /// <summary>
    /// USB device descriptor fields the code reads.
    /// </summary>
    public class USBDeviceDescriptor
    {
        public int bcdDevice { get; internal set; }
        public byte iSerialNumber { get; internal set; }
    }

    /// <summary>
    /// One endpoint of the device.
    /// </summary>
    public class USBPipe
    {
        public IAsyncResult BeginRead(byte[] a_buffer, int a_nOffset, int a_nLength, AsyncCallback a_callback, object a_state)
        {
            throw new USBException("The USB device is not available.");
        }

        public int EndRead(IAsyncResult a_result)
        {
            throw new USBException("The USB device is not available.");
        }

        public void Write(byte[] a_buffer)
        {
            throw new USBException("The USB device is not available.");
        }
    }

    public class USBDevice : IDisposable
    {
        /// <summary>
        /// The attached devices with the given device interface GUID: none without WinUSB.
        /// </summary>
        public static USBDeviceInfo[] GetDevices(string a_strGuid)
        {
            return new USBDeviceInfo[0];
        }

        public USBDevice(USBDeviceInfo a_deviceInfo)
        {
            throw new USBException("Failed to open the USB device " + (a_deviceInfo == null ? "" : a_deviceInfo.DevicePath) + ": WinUSB is not available.");
        }

        public int ControlPipeTimeout { get; set; }

        public USBDeviceDescriptor Descriptor { get; private set; }

        public IDictionary<byte, USBPipe> Pipes { get; private set; }

        public void ControlTransfer(byte a_nRequestType, byte a_nRequest, int a_nValue, int a_nIndex)
        {
            throw new USBException("The USB device is not available.");
        }

        public void Dispose()
        {
        }
    }
}

namespace MadWizard.WinUSBNet
{
    /// <summary>
    /// Arrival or removal of a USB device (notifications never come without WinUSB).
    /// </summary>
    public class USBEvent : EventArgs
    {
        public USBEvent(USBEventType a_type, string a_strDevicePath)
        {
            Type = a_type;
            DevicePath = a_strDevicePath;
        }

        public USBEventType Type { get; private set; }
        public string DevicePath { get; private set; }
    }
}
