using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Serial connection over the FTDI D2XX driver: "USB&lt;n&gt;" is the n-th attached adapter
    /// with the device's USB ids (0403:B4F0, 0403:B4F1), 8 data bits, one stop bit, the protocol's
    /// baud, parity and flow control.
    /// </summary>
    public class CUSBSerialConnection : CSerialConnection
    {
        public const string CONNECTION_HEADER = "USB";

        private static readonly uint[] DEVICE_IDS = { 0x0403B4F0, 0x0403B4F1 };
        private const byte LATENCY_TIMER = 2;

        private IntPtr m_handle = IntPtr.Zero;
        private int m_nTimeout = 1500;

        public CUSBSerialConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol, true)
        {
        }

        protected override void openConnectionInternal()
        {
            string strPort = m_SerialProtocol.connection.Split(';')[0];
            int nDeviceNr = int.Parse(strPort.Substring(CONNECTION_HEADER.Length));
            int[] indexes = getDeviceIndexes();
            if (nDeviceNr >= indexes.Length
                || CFT232RPInvoke.FT_Open(indexes[nDeviceNr], ref m_handle) != CFT232RPInvoke.FT_STATUS.FT_OK)
            {
                m_handle = IntPtr.Zero;
                throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));
            }
            try
            {
                check(CFT232RPInvoke.FT_ResetDevice(m_handle));
                check(CFT232RPInvoke.FT_SetBaudRate(m_handle, (uint)m_SerialProtocol.baud));
                check(CFT232RPInvoke.FT_SetDataCharacteristics(m_handle, CFT232RPInvoke.FT_BITS_8, CFT232RPInvoke.FT_STOP_BITS_1, getParity()));
                check(CFT232RPInvoke.FT_SetFlowControl(m_handle,
                    m_SerialProtocol.flowControl == FlowControl.FlowHW ? CFT232RPInvoke.FT_FLOW_RTS_CTS : CFT232RPInvoke.FT_FLOW_NONE, 0, 0));
                check(CFT232RPInvoke.FT_SetLatencyTimer(m_handle, LATENCY_TIMER));
                check(CFT232RPInvoke.FT_SetTimeouts(m_handle, (uint)m_nTimeout, (uint)m_nTimeout));
                check(CFT232RPInvoke.FT_Purge(m_handle, CFT232RPInvoke.FT_PURGE_RX | CFT232RPInvoke.FT_PURGE_TX));
            }
            catch (Exception)
            {
                CFT232RPInvoke.FT_Close(m_handle);
                m_handle = IntPtr.Zero;
                throw new Exception(m_SerialProtocol.rm.getString("strUnableToOpenUSBPortException"));
            }
        }

        private static void check(CFT232RPInvoke.FT_STATUS a_status)
        {
            if (a_status != CFT232RPInvoke.FT_STATUS.FT_OK)
                throw new InvalidOperationException(a_status.ToString());
        }

        private byte getParity()
        {
            switch (m_SerialProtocol.parity)
            {
                case ParityType.ODD: return CFT232RPInvoke.FT_PARITY_ODD;
                case ParityType.EVEN: return CFT232RPInvoke.FT_PARITY_EVEN;
                case ParityType.MARK: return CFT232RPInvoke.FT_PARITY_MARK;
                case ParityType.SPACE: return CFT232RPInvoke.FT_PARITY_SPACE;
                default: return CFT232RPInvoke.FT_PARITY_NONE;
            }
        }

        protected override void closeConnectionInternal()
        {
            if (m_handle != IntPtr.Zero)
            {
                CFT232RPInvoke.FT_Close(m_handle);
                m_handle = IntPtr.Zero;
            }
        }

        public override void setTimeout(int a_nTimeout)
        {
            m_nTimeout = a_nTimeout;
            if (m_handle != IntPtr.Zero)
                CFT232RPInvoke.FT_SetTimeouts(m_handle, (uint)a_nTimeout, (uint)a_nTimeout);
        }

        public override bool clearCommunication()
        {
            return CFT232RPInvoke.FT_Purge(m_handle, CFT232RPInvoke.FT_PURGE_RX | CFT232RPInvoke.FT_PURGE_TX) == CFT232RPInvoke.FT_STATUS.FT_OK;
        }

        public override bool sendData(byte[] a_nData)
        {
            uint nWritten;
            return CFT232RPInvoke.FT_Write(m_handle, a_nData, (uint)a_nData.Length, out nWritten) == CFT232RPInvoke.FT_STATUS.FT_OK
                && nWritten == a_nData.Length;
        }

        /// <summary>
        /// Reads exactly a_nCount bytes within the timeout; otherwise reports the timeout to the
        /// protocol and returns false.
        /// </summary>
        public override bool receiveData(byte[] a_nArray, uint a_nCount)
        {
            byte[] buffer = new byte[a_nCount];
            uint nRead;
            if (CFT232RPInvoke.FT_Read(m_handle, buffer, a_nCount, out nRead) != CFT232RPInvoke.FT_STATUS.FT_OK || nRead < a_nCount)
            {
                m_SerialProtocol.onMonitorTimeout();
                m_SerialProtocol.addLogLine("receiveData from device FAILED !", 1);
                return false;
            }
            Array.Copy(buffer, a_nArray, a_nCount);
            return true;
        }

        /// <summary>
        /// "USB&lt;n&gt;" for every attached adapter with the device's USB ids.
        /// </summary>
        public static IEnumerable<CConnectionInfo> detectUSBPorts()
        {
            return Enumerable.Range(0, getDeviceIndexes().Length).Select(i => new CConnectionInfo(CONNECTION_HEADER + i, null)).ToArray();
        }

        private static int[] getDeviceIndexes()
        {
            List<int> indexes = new List<int>();
            uint nDevices = 0;
            if (CFT232RPInvoke.FT_CreateDeviceInfoList(ref nDevices) != CFT232RPInvoke.FT_STATUS.FT_OK)
                return new int[0];
            for (uint i = 0; i < nDevices; i++)
            {
                uint nFlags = 0, nType = 0, nId = 0, nLocId = 0, nHandle = 0;
                StringBuilder serialNumber = new StringBuilder(128);
                StringBuilder description = new StringBuilder(128);
                if (CFT232RPInvoke.FT_GetDeviceInfoDetail(i, ref nFlags, ref nType, ref nId, ref nLocId, serialNumber, description, ref nHandle) == CFT232RPInvoke.FT_STATUS.FT_OK
                    && DEVICE_IDS.Contains(nId))
                {
                    indexes.Add((int)i);
                }
            }
            return indexes.ToArray();
        }
    }
}
