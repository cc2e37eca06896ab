/*
 * Exchanges byte messages with an emulator over a loopback TCP socket, behind an abstract
 * serial-connection interface. Opening only sets a flag, and the socket is created on demand by
 * sendData, with a port taken from the protocol's connection string. Each message in either
 * direction is framed by a four-byte length prefix, and received payloads are buffered in a byte
 * queue so receiveData can return any byte count, whatever the frame boundaries. Send and receive
 * failures close the socket, so the next sendData reconnects. A static helper offers sixteen
 * emulator connection names when a registry key is present.
 */
using System;
using System.Resources;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using Microsoft.Win32;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Base for connection types; the protocol object held here supplies the connection string,
    /// localized strings, logging and timeout notification.
    /// </summary>
    public abstract class CSerialConnection
    {
        protected ISerialProtocol m_SerialProtocol;

        public abstract void openConnectionInternal();
        public abstract void closeConnectionInternal();
        public abstract void setTimeout(int a_nTimeout);
        public abstract bool clearCommunication();
        public abstract bool sendData(byte[] a_nData);
        public abstract bool receiveData(byte[] a_nArray, uint a_nCount);

        /// <summary>
        /// Extra delay a connection asks for; the base and emulator versions report zero.
        /// </summary>
        public virtual int timeoutDelay { get { return 0; } }

        protected CSerialConnection(ISerialProtocol a_SerialProtocol)
        {
            m_SerialProtocol = a_SerialProtocol;
        }
    }

    public class CEmulatorSerialConnection : CSerialConnection
    {

        private TcpClient m_tcpClient;
        private NetworkStream m_tcpStream;
        private BinaryReader m_binaryReader;
        private bool m_bConnected;
        /// <summary>
        /// Bytes from frames already read but not yet returned; a frame's surplus is kept for the
        /// next receiveData call.
        /// </summary>
        private Queue<byte> m_receiveQueue = new Queue<byte>(256);
        /// <summary>
        /// Milliseconds used as the socket read and write timeouts whenever a socket is opened.
        /// </summary>
        private int m_nTimeout = 1500;

        public const string CONNECTION_HEADER = "EMULATOR";

        #region CSerialConnection Member

        public CEmulatorSerialConnection(ISerialProtocol a_SerialProtocol):base(a_SerialProtocol)
        {
        }

        /// <summary>
        /// No socket is opened here; sendData opens one when none is connected.
        /// </summary>
        public override void openConnectionInternal()
        {
            m_bConnected = true;
        }

        private void openTCPConnection()
        {
            if (m_tcpClient != null && m_tcpClient.Connected)
                closeConnectionInternal();
            m_tcpClient = new TcpClient();
            try
            {
                // Example: connection "EMULATOR3;…" splits to "EMULATOR3", the text after the
                // header gives 3, so the port is 54333. A parse error is not caught here and
                // reaches sendData's handler.
                int nPort = int.Parse(m_SerialProtocol.connection.Split(';')[0].Substring(CONNECTION_HEADER.Length));
                m_tcpClient.Connect(IPAddress.Loopback, 54330 + nPort);
                m_tcpClient.ReceiveTimeout = m_nTimeout;
                m_tcpClient.SendTimeout = m_nTimeout;
                m_tcpStream = m_tcpClient.GetStream();
                m_binaryReader = new BinaryReader(m_tcpStream);
            }
            catch (SocketException)
            {
                m_tcpClient = null;
                // Turns the socket error into an exception with a localized message, which
                // sendData catches.
                throw new Exception(m_SerialProtocol.rm.getString("strUnableToConnectToEmulatorException"));
            }
        }

        public override void closeConnectionInternal()
        {
            m_bConnected = false;
            closeTCPConnection();
        }

        private void closeTCPConnection()
        {
            if (m_tcpClient != null)
            {
                if (m_tcpClient.Connected)
                    m_tcpClient.Close();
                m_tcpClient = null;
                m_tcpStream.Close();
                m_tcpStream = null;
            }
        }

        public override void setTimeout(int a_nTimeout)
        {
            m_nTimeout = a_nTimeout;
            // Without a live socket the value is only stored and applied by the next
            // openTCPConnection.
            if (m_bConnected && m_tcpClient != null)
            {
                m_tcpClient.ReceiveTimeout = a_nTimeout;
                m_tcpClient.SendTimeout = a_nTimeout;
            }
        }

        /// <summary>
        /// Discard all data pending on the connection.
        /// </summary>
        public override bool clearCommunication()
        {
            m_receiveQueue.Clear();
            // Reads only bytes that have already arrived, so this never waits for the peer.
            while (m_tcpClient != null && m_tcpStream.DataAvailable)
                m_tcpStream.ReadByte();
            return true;
        }

        public override bool sendData(byte[] a_nData)
        {
            try
            {
                // Connects on demand, including after an earlier failure closed the socket.
                if (m_tcpClient == null || !m_tcpClient.Connected)
                    openTCPConnection();
                sendTCPData (a_nData);
            }
            catch (System.Exception)
            {
                // Any failure drops the socket; the method still reports true.
                closeTCPConnection();
            }
            return true;
        }
        
        private void sendTCPData(byte[] a_nData)
        {
            // Frame layout: the payload length as four bytes in BitConverter's byte order, then
            // the payload itself.
            m_tcpStream.Write(BitConverter.GetBytes(a_nData.Length), 0, 4);
            m_tcpStream.Write(a_nData, 0, a_nData.Length);
        }


        public override bool receiveData(byte[] a_nArray, uint a_nCount)
        {
            try
            {
                // Whole frames are read until enough bytes are queued; e.g. asking for 4 with
                // frames of 3 and 3 leaves 2 bytes queued.
                while(a_nCount > m_receiveQueue.Count)
                    readIntoQueue();
                for(int i = 0; i < a_nCount; ++i)
                    a_nArray[i] = m_receiveQueue.Dequeue();
            }
            catch (Exception)
            {
                // A timeout, end of stream or other read error discards buffered bytes and closes
                // the socket, so partial frames are not reused.
                m_SerialProtocol.onMonitorTimeout();
                m_SerialProtocol.addLogLine("receiveData from device FAILED !", 1);
                m_receiveQueue.Clear();
                closeTCPConnection();
                return false;
            }
            return true;
        }

        private void readIntoQueue()
        {
            int nNumBytesToRead = m_binaryReader.ReadInt32();
            byte[] readBuffer = m_binaryReader.ReadBytes(nNumBytesToRead);
            for(int i = 0; i < nNumBytesToRead; ++i)
                m_receiveQueue.Enqueue(readBuffer[i]);
        }

        #endregion

        /// <summary>
        /// Checks three registry locations; if any exists, returns EMULATOR0 to EMULATOR15,
        /// otherwise an empty list.
        /// </summary>
        public static IEnumerable<string> detectEmulatorPorts()
        {
            List<string> lstPorts = new List<string>();
            bool bDetectEmulatorPorts = false;
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\IXRIRIO AG\SDE");
            if (regKey != null)
            {
                bDetectEmulatorPorts = true;
                regKey.Close();
            }

            regKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\IXRIRIO AG\SDE");
            if (regKey != null)
            {
                bDetectEmulatorPorts = true;
                regKey.Close();
            }

            regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\IXRIRIO AG\SDE");
            if (regKey != null)
            {
                bDetectEmulatorPorts = true;
                regKey.Close();
            }

            if(bDetectEmulatorPorts)
                for(int i = 0; i < 16; ++i)
                    lstPorts.Add(CONNECTION_HEADER + i);
            return lstPorts;
        }
    }
}
