using System;

using IXRIRIO.PureBaseTools;

using System.Windows.Forms;

using System.Diagnostics;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// The serial connection over an IO device under Linux
    /// </summary>
    public class CLinuxNativeSerialConnection : CSerialConnection
    {
        /// <summary>
        /// The device modem
        /// </summary>
        private CSerialLinuxPInvoke m_device;

        /// <summary>
        /// parity
        /// </summary>
        private CSerialLinuxPInvoke.Parity m_parity;

        /// <summary>
        /// flowControll
        /// </summary>
        private FlowControl m_flowControl;

        /// <summary>
        /// number of bits to send/receive : number of bits including start and stop one.
        /// </summary>
        private int m_nBitCount = 10;

        /// <summary>
        /// sleep to wait on receiving data
        /// </summary>
        private CMMSleep m_sleep;

        /// <summary>
        /// timeout
        /// </summary>
        private int m_nTimeout;

        /// <summary>
        /// receive buffer
        /// </summary>
        private Byte[] m_nReceiveBuffer = new Byte[256];

        /// <summary>
        /// the connection header to identify connections made with this class
        /// </summary>
        public const String CONNECTION_HEADER = "tty";

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="a_SerialProtocol"></param>
        public CLinuxNativeSerialConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol, true)
        {
            // Starts from no parity with a 10-bit frame (start, 8 data, stop); each parity case
            // adds one bit, giving 11, which drives the send and receive timing.
            m_parity = CSerialLinuxPInvoke.Parity.None;
            switch (a_SerialProtocol.parity)
            {
                case ParityType.NONE:
                    m_parity = CSerialLinuxPInvoke.Parity.None;
                    break;
                case ParityType.EVEN:
                    m_parity = CSerialLinuxPInvoke.Parity.Even;
                    m_nBitCount = 11;
                    break;
                case ParityType.ODD:
                    m_parity = CSerialLinuxPInvoke.Parity.Odd;
                    m_nBitCount = 11;
                    break;
                case ParityType.MARK:
                    m_parity = CSerialLinuxPInvoke.Parity.Mark;
                    m_nBitCount = 11;
                    break;
                case ParityType.SPACE:
                    m_parity = CSerialLinuxPInvoke.Parity.Space;
                    m_nBitCount = 11;
                    break;
                default:
                   // Any other parity value is rejected here, before a port is opened.
                   throw new NotImplementedException();
            }

            // initialize the flow control
            m_flowControl = a_SerialProtocol.flowControl;
        }

        /// <summary>
        /// open the given serial device
        /// </summary>
        protected override void openConnectionInternal()
        {
            m_device = new CSerialLinuxPInvoke();
            // take care of /dev/ and device number
            m_device.devicename = "/dev/" + m_SerialProtocol.connection;
            // Line settings are applied after the port is opened; each setter throws
            // Win32Exception if the native call fails.
            m_device.open();

            // only one, 8 databits, no hand shake. We'll handle this manually
            m_device.stopbits = CSerialLinuxPInvoke.StopBits.One;
            m_device.handshake = CSerialLinuxPInvoke.Handshake.None;
            m_device.databits = 8;

            m_device.baud = m_SerialProtocol.baud;
            m_device.parity = m_parity;

            m_device.dtr = true;
            // Without flow control RTS stays raised for the whole connection; otherwise it starts
            // low and sendData raises it only while transmitting.
            if (m_flowControl == FlowControl.FlowNone)
                m_device.rts = true;
            else
                m_device.rts = false;

            m_sleep = new CMMSleep();
        }

        /// <summary>
        /// closes the com port
        /// </summary>
        protected override void closeConnectionInternal()
        {
            // Both handles are released and set to null under the lock, so a second close finds
            // nothing to release.
            lock (this)
            {
                if (m_device != null)
                {
                    m_device.close();
                    m_device.Dispose();
                    m_device = null;
                }

                if (m_sleep != null)
                {
                    m_sleep.Dispose();
                    m_sleep = null;
                }
            }
        }

        /// <summary>
        /// set the timeout
        /// </summary>
        /// <param name="a_nTimeout"></param>
        public override void setTimeout(System.Int32 a_nTimeout)
        {
            m_nTimeout = a_nTimeout;
        }

        /// <summary>
        /// clear com port
        /// </summary>
        /// <returns></returns>
        public override Boolean clearCommunication()
        {
            // Nothing is flushed; this always reports success.
            return true;
        }

        /// <summary>
        /// sends data
        /// </summary>
        /// <param name="a_nData"></param>
        /// <returns></returns>
        public override Boolean sendData(Byte[] a_nData)
        {
            // With hardware flow control RTS is raised before writing and lowered only after the
            // computed wire time has passed.
            if (m_flowControl == FlowControl.FlowHW)
                m_device.rts = true;   // request to send...

            Stopwatch _stopwatch = new Stopwatch();
            _stopwatch.Start();

            m_device.write(a_nData);

            if (m_flowControl == FlowControl.FlowHW)
            {
                // Expected wire time of the frame plus one extra character, minus the time write
                // already took, plus 2 ms margin. Example: 10 bytes, 11 bits, 9600 baud gives 11 *
                // 11 * 1000 / 9600 = 12 ms before the subtraction.
                int waitTime = (int)((a_nData.Length + 1) * m_nBitCount * 1000 / m_SerialProtocol.baud - _stopwatch.ElapsedMilliseconds) + 2;
                m_sleep.sleep(waitTime);
                m_device.rts = false;
            }

            _stopwatch.Stop();

            return true;
        }

        /// <summary>
        /// receives data
        /// </summary>
        /// <param name="a_nArray"></param>
        /// <param name="a_nCount"></param>
        /// <returns></returns>
        public override Boolean receiveData(Byte[] a_nArray, uint a_nCount)
        {
            int nTotalSize = 0; // the sum of byte read
            Stopwatch _stopwatch = new Stopwatch();
            _stopwatch.Start();

            // a_nArray must hold a_nCount bytes, and a_nCount may not exceed the 256-byte receive
            // buffer, or read throws ArgumentException.
            while (nTotalSize < a_nCount)
            {
                int nDataSize = (int)a_nCount - nTotalSize;
                // Asks only for the bytes still missing, so the read never takes more than
                // a_nCount bytes in total.
                int nBufferSize = m_device.read(m_nReceiveBuffer, nDataSize);

                // read returns 0 both when nothing is waiting and when the native read reported
                // -1.
                if (nBufferSize == 0)
                {
                    // no data
                    // check timeout
                    if (_stopwatch.ElapsedMilliseconds > m_nTimeout)
                    {
                        m_SerialProtocol.onMonitorTimeout();
                        m_SerialProtocol.addLogLine("receiveData from device FAILED !", 1);
                        return false;
                    }

                    // wait for the device to send remaining data
                    int timeout = (nDataSize * m_nBitCount * 1000 / m_SerialProtocol.baud);
                    timeout = (timeout / 10) + 10; // timeout = 1/10 transmittion time + compensation average delay per character

                    // but don't wait more than the timeout
                    if (timeout > (m_nTimeout - _stopwatch.ElapsedMilliseconds))
                        timeout = (int)(m_nTimeout - _stopwatch.ElapsedMilliseconds);

                    System.Threading.Thread.Sleep(timeout);
                }
                else
                {
                    _stopwatch.Restart();
                    Array.Copy(m_nReceiveBuffer, 0, a_nArray, nTotalSize, nBufferSize);
                    nTotalSize = nTotalSize + nBufferSize;
                }
            }

            return true;
        }
    }
}
