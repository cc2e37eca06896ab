// Stand-in for a HART communication DTM (the modem/multiplexer DTM a device DTM talks through in an FDT frame):
// IFdtCommunication. It takes the FDT HART connect/transaction/disconnect requests, sends the HART frames to the
// HART device stand-in (TCP 127.0.0.1:54330+n, 4-byte little-endian length + frame) and answers on the caller's
// IFdtCommunicationEvents from another thread, as a frame does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using Jigfdt.Fdt100;

namespace FdtFrame
{
    public class CHartCommunicationDtm : IFdtCommunication, IDisposable
    {
        /// <summary>FDT bus category of HART.</summary>
        public const string HART_BUS_CATEGORY = "036D1498-387B-11D4-86E1-00E0987270B9";
        private const string NAMESPACES = "xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"";

        private readonly int m_nPort;
        private readonly object m_lock = new object();
        private TcpClient m_client;
        private IFdtCommunicationEvents m_sink;
        private string m_strCommunicationReference;
        private byte[] m_longAddress;

        public CHartCommunicationDtm(int a_nEmulatorPort)
        {
            m_nPort = a_nEmulatorPort;
        }

        /// <summary>HART commands sent to the device so far.</summary>
        public List<byte> commandsSent { get; } = new List<byte>();

        public string GetSupportedProtocols()
        {
            return "<FDT xmlns=\"x-schema:DTMProtocolsSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                   "<fdt:BusCategories><fdt:BusCategory busCategory=\"" + HART_BUS_CATEGORY + "\" busCategoryName=\"HART\"/></fdt:BusCategories></FDT>";
        }

        public bool ConnectRequest(IFdtCommunicationEvents a_sink, string a_strInvokeId, string a_strProtocolId, string a_strRequest)
        {
            if (!string.Equals(a_strProtocolId, HART_BUS_CATEGORY, StringComparison.OrdinalIgnoreCase))
                return false;
            XmlElement request = element(a_strRequest, "ConnectRequest");
            if (request == null)
                return false;
            XmlElement shortAddress = request.GetElementsByTagName("ShortAddress").OfType<XmlElement>().FirstOrDefault();
            byte nPollingAddress = shortAddress == null ? (byte)0 : byte.Parse(shortAddress.GetAttribute("shortAddress"));
            string strTag = request.GetAttribute("fdt:tag");
            answer(() =>
            {
                // command 0 at the polling address gives the long address for all further frames
                byte nResponseCode, nDeviceStatus;
                byte[] identity = transfer(new byte[] { (byte)(0x80 | nPollingAddress) }, false, 0, new byte[0], out nResponseCode, out nDeviceStatus);
                if (identity == null || identity.Length < 12)
                {
                    a_sink.OnConnectResponse(a_strInvokeId, error("Device does not answer"));
                    return;
                }
                lock (m_lock)
                {
                    m_sink = a_sink;
                    m_longAddress = new byte[] { (byte)(0x80 | (identity[1] & 0x3F)), identity[2], identity[9], identity[10], identity[11] };
                    m_strCommunicationReference = Guid.NewGuid().ToString();
                }
                a_sink.OnConnectResponse(a_strInvokeId,
                    "<FDT " + NAMESPACES + "><ConnectResponse communicationReference=\"" + m_strCommunicationReference + "\" fdt:tag=\"" + strTag +
                    "\" preambleCount=\"5\" primaryMaster=\"1\"><Address><ShortAddress shortAddress=\"" + nPollingAddress + "\"/></Address></ConnectResponse></FDT>");
            });
            return true;
        }

        public bool DisconnectRequest(string a_strInvokeId, string a_strRequest)
        {
            XmlElement request = element(a_strRequest, "DisconnectRequest");
            IFdtCommunicationEvents sink = m_sink;
            if (request == null || sink == null || request.GetAttribute("communicationReference") != m_strCommunicationReference)
                return false;
            answer(() =>
            {
                lock (m_lock)
                {
                    m_sink = null;
                    m_client?.Close();
                    m_client = null;
                }
                sink.OnDisconnectResponse(a_strInvokeId, "<FDT " + NAMESPACES + "><DisconnectResponse communicationReference=\"" + request.GetAttribute("communicationReference") + "\"/></FDT>");
            });
            return true;
        }

        public bool TransactionRequest(string a_strInvokeId, string a_strRequest)
        {
            XmlElement request = element(a_strRequest, "DataExchangeRequest");
            IFdtCommunicationEvents sink = m_sink;
            if (request == null || sink == null || request.GetAttribute("communicationReference") != m_strCommunicationReference)
                return false;
            byte nCommand = byte.Parse(request.GetAttribute("commandNumber"));
            XmlElement data = request.GetElementsByTagName("fdt:CommunicationData").OfType<XmlElement>().FirstOrDefault();
            byte[] requestData = data == null ? new byte[0] : hexToBytes(data.GetAttribute("byteArray"));
            answer(() =>
            {
                byte nResponseCode, nDeviceStatus;
                byte[] responseData = transfer(m_longAddress, true, nCommand, requestData, out nResponseCode, out nDeviceStatus);
                if (responseData == null)
                {
                    sink.OnTransactionResponse(a_strInvokeId, error("Device does not answer"));
                    return;
                }
                sink.OnTransactionResponse(a_strInvokeId,
                    "<FDT " + NAMESPACES + "><DataExchangeResponse communicationReference=\"" + m_strCommunicationReference + "\" commandNumber=\"" + nCommand + "\">" +
                    "<Status deviceStatus=\"" + nDeviceStatus + "\"><CommandResponse value=\"" + nResponseCode + "\"/></Status>" +
                    "<fdt:CommunicationData byteArray=\"" + bytesToHex(responseData) + "\"/></DataExchangeResponse></FDT>");
            });
            return true;
        }

        public void Dispose()
        {
            lock (m_lock)
            {
                m_client?.Close();
                m_client = null;
            }
        }

        private static void answer(Action a_action)
        {
            ThreadPool.QueueUserWorkItem(_ => a_action());
        }

        private static string error(string a_strText)
        {
            return "<FDT " + NAMESPACES + "><fdt:CommunicationError communicationError=\"" + a_strText + "\"/></FDT>";
        }

        private static XmlElement element(string a_strXml, string a_strName)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(a_strXml);
            return doc.GetElementsByTagName(a_strName).OfType<XmlElement>().FirstOrDefault();
        }

        /// <summary>
        /// One HART master frame to the device and its answer: returns the answer's data (null without an answer).
        /// </summary>
        private byte[] transfer(byte[] a_address, bool a_bLong, byte a_nCommand, byte[] a_data, out byte a_nResponseCode, out byte a_nDeviceStatus)
        {
            a_nResponseCode = 0;
            a_nDeviceStatus = 0;
            List<byte> frame = new List<byte> { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            int nStart = frame.Count;
            frame.Add(a_bLong ? (byte)0x82 : (byte)0x02);
            frame.AddRange(a_address);
            frame.Add(a_nCommand);
            frame.Add((byte)a_data.Length);
            frame.AddRange(a_data);
            frame.Add(checksum(frame, nStart));
            byte[] response;
            lock (m_lock)
            {
                commandsSent.Add(a_nCommand);
                try
                {
                    if (m_client == null)
                        m_client = new TcpClient("127.0.0.1", m_nPort) { ReceiveTimeout = 2000 };
                    NetworkStream stream = m_client.GetStream();
                    stream.Write(BitConverter.GetBytes(frame.Count), 0, 4);
                    stream.Write(frame.ToArray(), 0, frame.Count);
                    byte[] length = readExactly(stream, 4);
                    response = readExactly(stream, BitConverter.ToInt32(length, 0));
                }
                catch (IOException)
                {
                    m_client?.Close();
                    m_client = null;
                    return null;
                }
            }
            // preambles, delimiter, address, command, byte count, response code, device status, data, checksum
            int nPos = 0;
            while (nPos < response.Length && response[nPos] == 0xFF) nPos++;
            nPos += 1 + a_address.Length + 1;
            int nByteCount = response[nPos++];
            a_nResponseCode = response[nPos];
            a_nDeviceStatus = response[nPos + 1];
            return response.Skip(nPos + 2).Take(nByteCount - 2).ToArray();
        }

        private static byte checksum(List<byte> a_frame, int a_nStart)
        {
            byte nChecksum = 0;
            for (int i = a_nStart; i < a_frame.Count; i++) nChecksum ^= a_frame[i];
            return nChecksum;
        }

        private static byte[] readExactly(Stream a_stream, int a_nCount)
        {
            byte[] buffer = new byte[a_nCount];
            int nRead = 0;
            while (nRead < a_nCount)
            {
                int n = a_stream.Read(buffer, nRead, a_nCount - nRead);
                if (n <= 0) throw new IOException("connection closed");
                nRead += n;
            }
            return buffer;
        }

        internal static byte[] hexToBytes(string a_strHex)
        {
            byte[] bytes = new byte[a_strHex.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = Convert.ToByte(a_strHex.Substring(2 * i, 2), 16);
            return bytes;
        }

        internal static string bytesToHex(byte[] a_bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in a_bytes) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }
}
