/*
 * Emulates a serial link by exchanging data with a local emulator process over TCP on the loopback
 * address. Opening the connection only marks it live and creates the sleeper. The socket itself is
 * opened lazily by the first sendData, and a failed send or receive drops it so the next send
 * reconnects. Every message in both directions is a four-byte length followed by that many payload
 * bytes. Received payloads are buffered in a byte queue, so reads of any size can be served
 * regardless of how the emulator framed them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;
using Microsoft.Win32;

namespace IXRIRIO.BasicSerialComm
{    
    public class CEmulatorSerialConnection : CSerialConnection
    {
        private TcpClient? m_tcpClient = null;
        private NetworkStream? m_tcpStream = null;
        private BinaryReader? m_binaryReader = null;

        /// <summary>
        /// True between openConnectionInternal and closeConnectionInternal, independent of whether
        /// a socket currently exists.
        /// </summary>
        private bool m_bConnected = false;

        private CMMSleep m_sleep = null;

        /// <summary>
        /// Holds bytes already read from emulator frames but not yet handed out by receiveData;
        /// surplus from one frame stays here for later calls.
        /// </summary>
        private Queue<byte> m_receiveQueue = new Queue<byte>(256);

        public const string CONNECTION_HEADER = "EMULATOR";

        public CEmulatorSerialConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol, true)
        {

        }

        protected override void openConnectionInternal()
        {
            m_bConnected = true;

            m_sleep = new CMMSleep();
        }

        private void openTCPConnection()
        {
            if (m_tcpClient != null && m_tcpClient.Connected)
            {
                closeConnectionInternal();
            }

            m_tcpClient = new TcpClient();
            try
            {
                string strPort = m_SerialProtocol.connection.Split(';')[0];
                // With a connection string like "EMULATOR3;x", the text before ';' is "EMULATOR3",
                // stripping the eight-character header leaves 3, and the port becomes 54333.
                int nPort = int.Parse(strPort.Substring(CONNECTION_HEADER.Length));

                m_tcpClient.Connect(IPAddress.Loopback, 54330 + nPort);
                // The stored timeout is applied here, so a value set while disconnected takes
                // effect on the next connect.
                m_tcpClient.ReceiveTimeout = m_nTimeout;
                m_tcpClient.SendTimeout = m_nTimeout;
                m_tcpStream = m_tcpClient.GetStream();
                m_binaryReader = new BinaryReader(m_tcpStream);
            }
            catch (SocketException)
            {
                m_tcpClient = null;
                throw new Exception(m_SerialProtocol.rm.getString("strUnableToConnectToEmulatorException"));
            }
        }

        protected override void closeConnectionInternal()
        {
            m_bConnected = false;
            // Requires a prior openConnectionInternal, since that is where m_sleep is created.
            m_sleep.Dispose();
            m_sleep = null;

            closeTCPConnection();
        }

        private void closeTCPConnection()
        {
            if (m_tcpClient != null)
            {
                if (m_tcpClient.Connected)
                {
                    m_tcpClient.Close();
                }
                m_tcpClient = null;

                // The stream is only touched when a client exists, so repeated calls after a
                // failure do nothing.
                m_tcpStream!.Close();
                m_tcpStream = null;
            }
        }

        private int m_nTimeout = 1500;
        public override void setTimeout(int a_nTimeout)
        {
            m_nTimeout = a_nTimeout;
            if (m_bConnected && m_tcpClient!=null)
            {
                m_tcpClient.ReceiveTimeout = a_nTimeout;
                m_tcpClient.SendTimeout = a_nTimeout;
            }
        }

        public override bool clearCommunication()
        {
            // Bytes buffered from earlier frames are discarded along with anything still waiting
            // on the socket.
            m_receiveQueue.Clear();

            if (m_tcpClient == null)
                return true;
            while (m_tcpStream!.DataAvailable)
            {
                m_tcpStream.ReadByte();
            }
            return true;
        }

        public override bool sendData(byte[] a_nData)
        {
            try
            {
                // Reconnects on demand, which is how the socket comes back after an error closed
                // it.
                if (m_tcpClient == null || !m_tcpClient.Connected)
                {
                    openTCPConnection();
                }

                sendTCPData(a_nData);
            }
            catch (Exception)
            {
                // Errors are absorbed by dropping the socket; the method reports true in every
                // case.
                closeTCPConnection();
            }

            return true;
        }

        private void sendTCPData(byte[] a_nData)
        {
            // Simulates wire time: 10 bytes at 9600 baud gives 10 * 1e7 / 9600 ≈ 10417 µs of
            // sleep, while delays of 5 µs or less are skipped.
            double dByteTime = a_nData.Length * (1e6 * 10) / getEffectiveBaud(); //us per bit, 10 bits per byte
            if (dByteTime > 5)
            {
                m_sleep!.sleepUs((long)dByteTime);
            }

            // This four-byte length prefix is the framing that readIntoQueue expects on the
            // receive side via ReadInt32.
            byte[] nLength = BitConverter.GetBytes(a_nData.Length);

            m_tcpStream!.Write(nLength, 0, 4);
            m_tcpStream.Write(a_nData, 0, a_nData.Length);
        }

        public override bool receiveData(byte[] a_nArray, uint a_nCount)
        {
            try
            {
                // Whole frames are pulled until enough bytes are queued; a read timeout throws and
                // lands in the catch below.
                while (a_nCount > m_receiveQueue.Count)
                {
                    readIntoQueue();
                }

                for (int i = 0; i < a_nCount; i++)
                {
                    a_nArray[i] = m_receiveQueue.Dequeue();
                }
            }
            catch (Exception)
            {
                m_SerialProtocol.onMonitorTimeout();
                m_SerialProtocol.addLogLine("receiveData from device FAILED !", 1);
                // Clearing the queue and dropping the socket prevents a half-read frame from
                // misaligning the next receive.
                m_receiveQueue.Clear();
                closeTCPConnection();
                return false;
            }

            double dByteTime = a_nCount * (1e6 * 10) / getEffectiveBaud(); //us per bit, 10 bits per byte
            if (dByteTime > 5)
            {
                m_sleep!.sleepUs((long)dByteTime);
            }
            return true;
        }

        private void readIntoQueue()
        {
            // Blocks until a full length prefix arrives or the receive timeout expires.
            int nLength = m_binaryReader!.ReadInt32();
            byte[] nBuffer = m_binaryReader.ReadBytes(nLength);

            for (int i = 0; i < nLength; i++)
            {
                m_receiveQueue.Enqueue(nBuffer[i]);
            }
        }

        public static IEnumerable<CConnectionInfo> detectEmulatorPorts()
        {
            List<string> arrRes = new List<string>();

            bool bEmulatorInstalled = false;
            // The emulator counts as installed if any of the three registry keys checked below
            // exists.
            RegistryKey k = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\IXRIRIO AG\SDE");
            if (k != null)
            {
                bEmulatorInstalled = true;
                k.Close();
            }

            // also check CurrentUser key, due to possible administrator issues
            k = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\IXRIRIO AG\SDE");
            if (k != null)
            {
                bEmulatorInstalled = true;
                k.Close();
            }

            // Plugins are 32Bit only, so also check key with "Wow6432Node\" if installed on 64 bit OS
            k = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\IXRIRIO AG\SDE");
            if (k != null)
            {
                bEmulatorInstalled = true;
                k.Close();
            }

            if (bEmulatorInstalled)
            {
                // Offers EMULATOR0 through EMULATOR15, which map to TCP ports 54330 to 54345; with
                // no key found the result is empty.
                for (int i = 0; i < 16; i++)
                {
                    arrRes.Add(CONNECTION_HEADER + i);
                }
            }

            return arrRes.Select(s => new CConnectionInfo(s, null)).ToArray();
        }
    }
}
