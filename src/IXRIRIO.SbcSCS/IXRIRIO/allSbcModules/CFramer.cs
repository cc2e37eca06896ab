using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using IXRIRIO.BaseInterfaces;
using IXRIRIO.CommunicationUtils.Exceptions;

namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// Stream framer over a byte connection (IfSc, e.g. TCP): splits the byte stream into frames
    /// (4-byte little endian length + formatted frame), keeps up to 256 logical streams with their
    /// input buffers, open/close handshakes, acks and pings, and signs the frames of a stream with an
    /// MD5 over its data and the shared secret once one is set. A read thread (CFramerReadThread)
    /// takes the incoming frames apart; a ping thread (CPingThread) keeps the link alive.
    /// </summary>
    public class CFramer : IfSbc
    {
        [Flags]
        public enum TStatus
        {
            none = 0,
            ack = 1,
            closed = 2
        }

        internal const int STREAM_COUNT = 256;
        private const int FRAME_HEADER_TIMEOUT = 200;

        protected IfSc m_ixririoConnection;
        protected int timeout = 10000;

        private readonly CFormatter m_readFormatter;
        private readonly CFormatter m_writeFormatter;
        private readonly CDataNodeCollection[] m_outputBuffers = new CDataNodeCollection[STREAM_COUNT];
        private readonly object m_sendLock = new object();
        private readonly MD5 m_md5 = MD5.Create();
        private readonly string m_strConnectionName;
        private CFramerReadThread m_readThread;
        private volatile bool m_bClosed;

        public CFramer(CFormatter a_formatter, IfSc a_connection, string a_strConnectionName)
        {
            m_readFormatter = a_formatter;
            m_writeFormatter = (CFormatter)Activator.CreateInstance(a_formatter.GetType());
            m_ixririoConnection = a_connection;
            m_strConnectionName = a_strConnectionName;

            ackManager = new CAckManager();
            inputBuffer = new CInputBuffer[STREAM_COUNT];
            stati = new TStatus[STREAM_COUNT];
            for (int i = 0; i < STREAM_COUNT; i++)
            {
                inputBuffer[i] = new CInputBuffer(ackManager, i);
                m_outputBuffers[i] = new CDataNodeCollection();
                stati[i] = TStatus.none;
            }
            keepAlivePing = true;

            pingThread = new CPingThread();
            pingThread.ifsbc = this;
            m_readThread = new CFramerReadThread(this, a_strConnectionName);
            m_readThread.startThread();
            pingThread.startThread();
        }

        #region used by the read and ping threads

        internal CFormatter readFormatter
        {
            get { return m_readFormatter; }
        }

        internal CPingThread pingThread { get; private set; }

        internal CAckManager ackManager { get; private set; }

        internal CInputBuffer[] inputBuffer { get; private set; }

        internal TStatus[] stati { get; private set; }

        /// <summary>
        /// Reads the next frame into readFormatter; false if none came within a short wait or the
        /// connection is gone.
        /// </summary>
        internal bool readNextFrame()
        {
            try
            {
                if (m_bClosed || !m_ixririoConnection.isConnected)
                    return false;
                byte[] header = m_ixririoConnection.readBytes(4, true, FRAME_HEADER_TIMEOUT);
                if (header == null)
                    return false;
                int nLength = BitConverter.ToInt32(header, 0);
                if (nLength <= 0)
                    return false;
                byte[] frame = m_ixririoConnection.readBytes(nLength, true, timeout);
                if (frame == null)
                    return false;
                m_readFormatter.read(frame);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal void openReceived(int a_nStream, bool a_bSendAck, int a_nAckBufferSize, int a_nPriority)
        {
            ackManager.openStream(a_nStream, a_bSendAck, a_nAckBufferSize);
            sendControlFrame("OpenAck" + a_nStream);
        }

        internal void openAckReceived(int a_nStream)
        {
        }

        internal void closeReceived(int a_nStream)
        {
            ackManager.closeStream(a_nStream);
            sendControlFrame("CloseAck" + a_nStream);
        }

        internal void closeAckReceived(int a_nStream)
        {
            ackManager.closeStream(a_nStream);
        }

        internal string getSharedSecrect(int a_nStream)
        {
            return inputBuffer[a_nStream].sharedSecret;
        }

        /// <summary>
        /// Closes the connection on a pool thread (the read and ping threads call this and must not
        /// wait for themselves).
        /// </summary>
        internal void closeAllAsync()
        {
            ThreadPool.QueueUserWorkItem(o => closeAll());
        }

        /// <summary>
        /// Sends a formatted frame: 4-byte length, then the frame.
        /// </summary>
        protected virtual void sendFrame(CFormatter a_formatter)
        {
            byte[] frame = a_formatter.write();
            byte[] buffer = new byte[frame.Length + 4];
            BitConverter.GetBytes(frame.Length).CopyTo(buffer, 0);
            frame.CopyTo(buffer, 4);
            m_ixririoConnection.writeBytes(buffer);
        }

        private void sendControlFrame(string a_strStreamType)
        {
            lock (m_sendLock)
            {
                m_writeFormatter.ack = ackManager.takeAcks();
                m_writeFormatter.streamType = a_strStreamType;
                m_writeFormatter.data = new CDataNodeCollection();
                sendFrame(m_writeFormatter);
            }
        }

        #endregion

        #region IfSbc

        public void setSharedSecrect(int a_nStream, string a_strSharedSecret)
        {
            inputBuffer[a_nStream].sharedSecret = a_strSharedSecret ?? "";
        }

        /// <summary>
        /// Opens a stream and waits for the other side's OpenAck (or its own Open of that stream).
        /// </summary>
        public void openStream(int a_nStream, bool a_bSendAck, int a_nAckBufferSize, int a_nPriority)
        {
            if ((stati[a_nStream] & TStatus.ack) == TStatus.ack)
            {
                ackManager.openStream(a_nStream, a_bSendAck, a_nAckBufferSize);
                return;
            }
            ackManager.openStream(a_nStream, a_bSendAck, a_nAckBufferSize);
            sendControlFrame("Open;" + a_nStream + ";" + a_bSendAck + ";" + a_nAckBufferSize + ";" + a_nPriority);
            DateTime start = DateTime.Now;
            while ((stati[a_nStream] & TStatus.ack) != TStatus.ack)
            {
                if ((DateTime.Now - start).TotalMilliseconds > timeout || !isConnected)
                    throw new CTimeoutException(this);
                Thread.Sleep(5);
            }
        }

        public void closeStream(int a_nStream)
        {
            sendControlFrame("Close" + a_nStream);
            lock (stati)
            {
                stati[a_nStream] = TStatus.closed;
            }
        }

        public virtual void closeAll()
        {
            if (m_bClosed)
                return;
            m_bClosed = true;
            try
            {
                m_ixririoConnection.close();
            }
            catch (Exception)
            {
            }
            pingThread.stopThread();
            m_readThread.stopThread();
            lock (stati)
            {
                for (int i = 0; i < STREAM_COUNT; i++)
                    stati[i] = TStatus.closed;
            }
        }

        public bool isConnected
        {
            get { return !m_bClosed && m_ixririoConnection.isConnected; }
        }

        public bool isServer
        {
            get { return m_ixririoConnection.isServer; }
        }

        public bool keepAlivePing { get; set; }

        public void writeBYTEToOutputBuffer(int a_nStream, byte a_nByte, string a_strDesc) { addNode(a_nStream, a_nByte, a_strDesc); }
        public void writeInt16ToOutputBuffer(int a_nStream, short a_nWord, string a_strDesc) { addNode(a_nStream, a_nWord, a_strDesc); }
        public void writeInt32ToOutputBuffer(int a_nStream, int a_nDWord, string a_strDesc) { addNode(a_nStream, a_nDWord, a_strDesc); }
        public void writeStringToOutputBuffer(int a_nStream, string a_strString, string a_strDesc) { addNode(a_nStream, a_strString ?? "", a_strDesc); }
        public void writeBYTEArrayToOutputBuffer(int a_nStream, byte[] a_nBytes, string a_strDesc) { addNode(a_nStream, a_nBytes ?? new byte[0], a_strDesc); }
        public void writeInt16ArrayToOutputBuffer(int a_nStream, short[] a_nWords, string a_strDesc) { addNode(a_nStream, a_nWords ?? new short[0], a_strDesc); }
        public void writeInt32ArrayToOutputBuffer(int a_nStream, int[] a_nDWords, string a_strDesc) { addNode(a_nStream, a_nDWords ?? new int[0], a_strDesc); }
        public void writeStringArrayToOutputBuffer(int a_nStream, string[] a_strStrings, string a_strDesc) { addNode(a_nStream, a_strStrings ?? new string[0], a_strDesc); }

        private void addNode(int a_nStream, object a_value, string a_strDesc)
        {
            CDataNode node = m_writeFormatter.createNode();
            node.name = a_strDesc;
            node.value = a_value;
            lock (m_outputBuffers[a_nStream])
            {
                m_outputBuffers[a_nStream].Add(node);
            }
        }

        public void clearWriteBuffer(int a_nStream)
        {
            lock (m_outputBuffers[a_nStream])
            {
                m_outputBuffers[a_nStream].Clear();
            }
        }

        public void writeBuffer(int a_nStream)
        {
            writeBuffer(a_nStream, true);
        }

        /// <summary>
        /// Sends the collected nodes of the stream as one frame and empties the output buffer.
        /// With a shared secret set, a last node "MD5" carries the hash over the data and the secret.
        /// </summary>
        public void writeBuffer(int a_nStream, bool a_bUseSharedSecret)
        {
            CDataNodeCollection data;
            lock (m_outputBuffers[a_nStream])
            {
                data = new CDataNodeCollection();
                data.AddRange(m_outputBuffers[a_nStream]);
                m_outputBuffers[a_nStream].Clear();
            }
            string strSharedSecret = inputBuffer[a_nStream].sharedSecret;
            if (a_bUseSharedSecret && !string.IsNullOrEmpty(strSharedSecret))
            {
                CByteArray array = data.getByteArray();
                array.add(Encoding.UTF8.GetBytes(strSharedSecret));
                byte[] hash;
                lock (m_md5)
                {
                    m_md5.Initialize();
                    hash = m_md5.ComputeHash(array.getData());
                }
                CDataNode md5Node = m_writeFormatter.createNode();
                md5Node.name = "MD5";
                md5Node.value = hash;
                data.Add(md5Node);
            }
            if (!ackManager.sendPackage(a_nStream, timeout))
                throw new CTimeoutException(this);
            lock (m_sendLock)
            {
                m_writeFormatter.ack = ackManager.takeAcks();
                m_writeFormatter.streamType = a_nStream.ToString();
                m_writeFormatter.data = data;
                sendFrame(m_writeFormatter);
            }
        }

        /// <summary>
        /// Sends a ping; true means an answer (Pong) is awaited.
        /// </summary>
        public bool ping()
        {
            sendControlFrame("Ping");
            return true;
        }

        public bool pong()
        {
            sendControlFrame("Pong");
            return true;
        }

        public byte readBYTEFromInputBuffer(int a_nStream, string a_strDesc) { return Convert.ToByte(readNode(a_nStream, a_strDesc).value); }
        public short readInt16FromInputBuffer(int a_nStream, string a_strDesc) { return Convert.ToInt16(readNode(a_nStream, a_strDesc).value); }
        public int readInt32FromInputBuffer(int a_nStream, string a_strDesc) { return Convert.ToInt32(readNode(a_nStream, a_strDesc).value); }
        public string readStringFromInputBuffer(int a_nStream, string a_strDesc) { return (string)readNode(a_nStream, a_strDesc).value; }
        public byte[] readBYTEArrayFromInputBuffer(int a_nStream, string a_strDesc) { return (byte[])readNode(a_nStream, a_strDesc).value; }
        public short[] readInt16ArrayFromInputBuffer(int a_nStream, string a_strDesc) { return (short[])readNode(a_nStream, a_strDesc).value; }
        public int[] readInt32ArrayFromInputBuffer(int a_nStream, string a_strDesc) { return (int[])readNode(a_nStream, a_strDesc).value; }
        public string[] readStringArrayFromInputBuffer(int a_nStream, string a_strDesc) { return (string[])readNode(a_nStream, a_strDesc).value; }

        /// <summary>
        /// The next node of the stream; its name must be the one the reader expects.
        /// </summary>
        private CDataNode readNode(int a_nStream, string a_strDesc)
        {
            CDataNode node = inputBuffer[a_nStream].readNode();
            if (a_strDesc != null && node.name != a_strDesc)
                throw new CComProtokollErrorException(this);
            return node;
        }

        public void dropCurrentBlockInInputBuffer(int a_nStream)
        {
            inputBuffer[a_nStream].dropCurrentBlock();
        }

        public bool isDataAvailable(int a_nStream, int a_nTimeout)
        {
            return inputBuffer[a_nStream].isDataAvailable(a_nTimeout);
        }

        public Type getNextType(int a_nStream)
        {
            return inputBuffer[a_nStream].peekNode().objectType;
        }

        public int getObjectCountInFrame(int a_nStream)
        {
            return inputBuffer[a_nStream].getObjectCountInFrame();
        }

        public string getNextName(int a_nStream)
        {
            return inputBuffer[a_nStream].peekNode().name;
        }

        /// <summary>
        /// Routing streams to another framer is not part of this framer.
        /// </summary>
        public void startRouting(IfSbc a_Framer)
        {
            throw new NotSupportedException();
        }

        public bool stillRouting()
        {
            return false;
        }

        /// <summary>
        /// 1 = stream framer (length-prefixed frames).
        /// </summary>
        public int getProtocolNumber()
        {
            return 1;
        }

        #endregion

        public override string ToString()
        {
            return m_strConnectionName;
        }
    }
}
