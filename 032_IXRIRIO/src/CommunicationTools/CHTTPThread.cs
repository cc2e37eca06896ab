using System;

namespace IXRIRIO.CommunicationTools
{
    using System;
    using System.Collections;
    using System.Text;
    using System.Threading;

    using IXRIRIO.CommunicationUtils.Exceptions;
    using IXRIRIO.BaseInterfaces;
    using IXRIRIO.PureBaseTools;

    internal abstract class CHTTPThread : CMyBaseWorkerThread
    {
        protected int m_nTimeout = -1;
        protected IfSc m_ixririoConnection = null;
        protected byte[] m_dataToSend = null;
        protected Guid m_sessionGuid;
        public Guid sessionGuid
        {
             get { return m_sessionGuid; }
             set { m_sessionGuid = value; }
        }
        protected Queue m_receivedData = new Queue();
        protected ReaderWriterLock m_ixririoConnectionSync = new ReaderWriterLock();

        /// <summary>
        /// CHTTPThread constructor
        /// </summary>
        public CHTTPThread(IfSc a_ixririoConnection, int a_nTimeout)
        {
            this.m_nTimeout = a_nTimeout;
            this.m_ixririoConnection = a_ixririoConnection;
        }

        protected byte[] generateSendData(byte[] a_Data, string[] a_strHeader)
        {
            int Length = 0;
            if (a_Data != null)
            {
                Length = a_Data.Length;
            }

            foreach (string h in a_strHeader)
            {
                Length += Encoding.ASCII.GetByteCount(h);
                Length += 2; // \r\n
            }
            Length += 2; // \r\n

            byte[] sendData = new byte[Length];
            int pos = 0;

            foreach (string h in a_strHeader)
            {
                byte[] Temp = Encoding.ASCII.GetBytes(h + "\r\n");
                Temp.CopyTo(sendData, pos);
                pos += Temp.Length;
            }
            //Header ends with extra \r\n
            sendData[pos] = CMessageBases.CARRIAGE_RETURN; pos++;
            sendData[pos] = CMessageBases.LINE_FEED; pos++;

            if (a_Data != null)
            {
                a_Data.CopyTo(sendData, pos);
            }

            return sendData;
        }

        protected string[] readHeader()
        {
            m_ixririoConnectionSync.AcquireReaderLock(-1);
            try
            {
                ArrayList headerList = new ArrayList();
                StringBuilder curString = new StringBuilder();
                bool CRLFTwice = false;
                int size = 0; // positon in peeked buffer
                byte[] peekedBytes = this.m_ixririoConnection.peekBytes(4, true, m_nTimeout, true);
                while (!CRLFTwice)
                {
                    for (int i = 0; i < peekedBytes.Length; i++)
                    {
                        curString.Append((char)peekedBytes[i]);
                        size++;
                        if (curString.Length >= 2)
                        {
                            if (curString[curString.Length - 2] == CMessageBases.CARRIAGE_RETURN
                                && curString[curString.Length - 1] == CMessageBases.LINE_FEED)
                            {
                                curString.Length = curString.Length - 2;

                                if (curString.Length == 0)
                                {
                                    // found end of header;
                                    CRLFTwice = true;
                                    break;
                                }
                                // found end of header line;
                                headerList.Add(curString.ToString());
                                curString.Length = 0;
                            }
                        }
                    }
                    if (!CRLFTwice)
                    {
                        this.m_ixririoConnection.readBytes(peekedBytes.Length, true, 100); // we send 100 ms request answer response after this call, so it doesn't matter, if this read really works or not
                        peekedBytes = this.m_ixririoConnection.peekBytes(100, false, m_nTimeout, true);
                        size = 0;
                    }
                }
                this.m_ixririoConnection.readBytes(size, true, 100); // we send 100 ms request answer response after this call, so it doesn't matter, if this read really works or not

                return (string[])headerList.ToArray(typeof(string));
            }
            finally
            {
                m_ixririoConnectionSync.ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Send some data
        /// </summary>
        /// <param name="a_Data">the data to send</param>
        public void sendData(byte[] a_Data)
        {
            while (this.m_dataToSend != null)
            {
                Thread.Sleep(20);
            }
            this.m_dataToSend = a_Data;
        }

        /// <summary>
        /// Try to read next received data
        /// </summary>
        /// <returns>null when there is no data</returns>
        public byte[] readData()
        {
            lock (this.m_receivedData)
            {
                if (this.m_receivedData.Count == 0)
                {
                    return null;
                }
                return (byte[])this.m_receivedData.Dequeue();
            }
        }
    }
}
