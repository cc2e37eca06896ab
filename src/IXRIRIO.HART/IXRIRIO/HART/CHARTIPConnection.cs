using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;

namespace IXRIRIO.HART
{
    /// <summary>
    /// HART-IP transport: connection "HART-IP:&lt;host&gt;[:&lt;port&gt;]" (port 5094 by default), TCP.
    /// Opening starts a HART-IP session (session initiate as primary master), closing ends it.
    /// Each frame CHART sends goes out without its preambles as a token-passing PDU; each PDU
    /// received is handed to CHART with preambles in front, as a modem would deliver it.
    /// Message header: version 1, message type, message id, status, sequence number (2), byte count
    /// (2, header included), big endian.
    /// </summary>
    public class CHARTIPConnection : CSerialConnection
    {
        public const string CONNECTION_HEADER = "HART-IP:";
        public const int DEFAULT_PORT = 5094;

        private const byte VERSION = 1;
        private const byte MESSAGE_TYPE_REQUEST = 0;
        private const byte MESSAGE_TYPE_RESPONSE = 1;
        private const byte MESSAGE_ID_SESSION_INITIATE = 0;
        private const byte MESSAGE_ID_SESSION_CLOSE = 1;
        private const byte MESSAGE_ID_TOKEN_PASSING_PDU = 3;
        private const byte PRIMARY_MASTER = 1;
        private static readonly int INACTIVITY_CLOSE_TIME_MS = 60000;
        private const int HEADER_SIZE = 8;
        private const int RECEIVED_PREAMBLES = 5;

        private TcpClient m_tcpClient;
        private NetworkStream m_stream;
        private readonly Queue<byte> m_receiveQueue = new Queue<byte>(256);
        private ushort m_nSequenceNumber;
        private int m_nTimeout = 1500;

        public CHARTIPConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol, false)
        {
        }

        /// <summary>
        /// HART-IP devices are not searched for: the user enters their address.
        /// </summary>
        public static IList<CConnectionInfo> getPossibleConnections()
        {
            return new List<CConnectionInfo>();
        }

        protected override void openConnectionInternal()
        {
            string strAddress = m_SerialProtocol.connection.Split(';')[0].Substring(CONNECTION_HEADER.Length);
            int nPort = DEFAULT_PORT;
            int nColon = strAddress.LastIndexOf(':');
            if (nColon > 0)
            {
                nPort = int.Parse(strAddress.Substring(nColon + 1));
                strAddress = strAddress.Substring(0, nColon);
            }
            m_tcpClient = new TcpClient();
            m_tcpClient.Connect(strAddress, nPort);
            m_tcpClient.ReceiveTimeout = m_nTimeout;
            m_tcpClient.SendTimeout = m_nTimeout;
            m_stream = m_tcpClient.GetStream();
            m_receiveQueue.Clear();

            byte[] body = new byte[5];
            body[0] = PRIMARY_MASTER;
            body[1] = (byte)(INACTIVITY_CLOSE_TIME_MS >> 24);
            body[2] = (byte)(INACTIVITY_CLOSE_TIME_MS >> 16);
            body[3] = (byte)(INACTIVITY_CLOSE_TIME_MS >> 8);
            body[4] = (byte)INACTIVITY_CLOSE_TIME_MS;
            sendMessage(MESSAGE_ID_SESSION_INITIATE, body);
            byte[] header;
            byte[] answer;
            do
            {
                readMessage(out header, out answer);
            } while (header[2] != MESSAGE_ID_SESSION_INITIATE);
            if (header[1] != MESSAGE_TYPE_RESPONSE)
            {
                closeTCP();
                throw new IOException("HART-IP session refused (message type " + header[1] + ", status " + header[3] + ").");
            }
        }

        protected override void closeConnectionInternal()
        {
            try
            {
                if (m_stream != null)
                {
                    sendMessage(MESSAGE_ID_SESSION_CLOSE, new byte[0]);
                }
            }
            catch (Exception)
            {
                // the session ends with the socket anyway
            }
            closeTCP();
        }

        private void closeTCP()
        {
            if (m_tcpClient != null)
            {
                m_tcpClient.Close();
                m_tcpClient = null;
                m_stream = null;
            }
        }

        public override void setTimeout(int a_nTimeout)
        {
            m_nTimeout = a_nTimeout;
            if (m_tcpClient != null)
            {
                m_tcpClient.ReceiveTimeout = a_nTimeout;
                m_tcpClient.SendTimeout = a_nTimeout;
            }
        }

        public override bool clearCommunication()
        {
            m_receiveQueue.Clear();
            if (m_stream == null)
                return false;
            while (m_stream.DataAvailable)
            {
                m_stream.ReadByte();
            }
            return true;
        }

        public override bool sendData(byte[] a_nData)
        {
            try
            {
                // the PDU starts at the delimiter
                sendMessage(MESSAGE_ID_TOKEN_PASSING_PDU, a_nData.SkipWhile(b => b == 0xFF).ToArray());
                return true;
            }
            catch (Exception)
            {
                m_SerialProtocol.addLogLine("HART-IP sendData FAILED !", 1);
                return false;
            }
        }

        public override bool receiveData(byte[] a_nArray, uint a_nCount)
        {
            try
            {
                while (m_receiveQueue.Count < a_nCount)
                {
                    byte[] header;
                    byte[] body;
                    readMessage(out header, out body);
                    if (header[1] != MESSAGE_TYPE_RESPONSE || header[2] != MESSAGE_ID_TOKEN_PASSING_PDU)
                        continue;
                    for (int i = 0; i < RECEIVED_PREAMBLES; i++)
                        m_receiveQueue.Enqueue(0xFF);
                    foreach (byte b in body)
                        m_receiveQueue.Enqueue(b);
                }
                for (int i = 0; i < a_nCount; i++)
                {
                    a_nArray[i] = m_receiveQueue.Dequeue();
                }
                return true;
            }
            catch (Exception)
            {
                m_SerialProtocol.onMonitorTimeout();
                m_SerialProtocol.addLogLine("HART-IP receiveData FAILED !", 1);
                return false;
            }
        }

        /// <summary>
        /// The network has no wire time worth simulating.
        /// </summary>
        public override double getEffectiveBaud()
        {
            return 1000000;
        }

        private void sendMessage(byte a_nMessageID, byte[] a_body)
        {
            int nLength = HEADER_SIZE + a_body.Length;
            byte[] message = new byte[nLength];
            message[0] = VERSION;
            message[1] = MESSAGE_TYPE_REQUEST;
            message[2] = a_nMessageID;
            message[3] = 0;
            message[4] = (byte)(m_nSequenceNumber >> 8);
            message[5] = (byte)m_nSequenceNumber;
            message[6] = (byte)(nLength >> 8);
            message[7] = (byte)nLength;
            a_body.CopyTo(message, HEADER_SIZE);
            m_nSequenceNumber++;
            m_stream.Write(message, 0, message.Length);
        }

        private void readMessage(out byte[] a_header, out byte[] a_body)
        {
            a_header = readExactly(HEADER_SIZE);
            int nLength = (a_header[6] << 8) | a_header[7];
            a_body = readExactly(Math.Max(0, nLength - HEADER_SIZE));
        }

        private byte[] readExactly(int a_nCount)
        {
            byte[] buffer = new byte[a_nCount];
            int nRead = 0;
            while (nRead < a_nCount)
            {
                int n = m_stream.Read(buffer, nRead, a_nCount - nRead);
                if (n <= 0)
                    throw new EndOfStreamException();
                nRead += n;
            }
            return buffer;
        }
    }
}
