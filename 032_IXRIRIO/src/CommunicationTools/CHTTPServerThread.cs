namespace IXRIRIO.CommunicationTools
{
    using System;
    using System.Threading;
    using System.Diagnostics;

    using IXRIRIO.BaseInterfaces;
    using IXRIRIO.CommunicationUtils.Exceptions;
    using IXRIRIO.HTTPUtils;

    internal class CHTTPServerThread : CHTTPThread
    {
        private const int MAX_WAIT_TIME = 100; // in milli seconds

        private enum TServerStatus : int
        {
            canSendAfterDataReceived=0,
            canSendAfterNODataReceived=1,
            waitingForRequest=2
        }

        private DateTime m_LastReceivedDateTime;

        private bool m_bHTTP1_1;
        private CHTTPServerAnswerBuilder m_HTTPServerAnswerBuilder = null;
        private CHTTPServerThread.TServerStatus m_Status = CHTTPServerThread.TServerStatus.waitingForRequest;

        /// <summary>
        /// CHTTPServerThread constructor
        /// </summary>
        public CHTTPServerThread(
            string a_strMimeType,
            IfSc a_ixririoConnection,
            int a_nTimeout
            )
            : base(a_ixririoConnection, a_nTimeout)
        {
            this.m_HTTPServerAnswerBuilder = new CHTTPServerAnswerBuilder();
            this.m_HTTPServerAnswerBuilder.dontCache = true;
            this.m_HTTPServerAnswerBuilder.mineType = a_strMimeType;
        }

        /// <summary>
        /// Thread main for the CHTTPServer
        /// </summary>
        /// <returns>
        /// 0
        /// </returns>
        protected override int workerMain()
        {
            try
            {
                while (!this.m_bTerminate)
                {
                    switch (this.m_Status)
                    {
                        case (CHTTPServerThread.TServerStatus.canSendAfterNODataReceived):
                            this.sendResponse(this.m_dataToSend);
                            this.m_dataToSend = null;
                            break;

                        case (CHTTPServerThread.TServerStatus.canSendAfterDataReceived):
                            if (this.m_dataToSend != null)
                            {
                                this.sendResponse(this.m_dataToSend);
                                this.m_dataToSend = null;
                            }
                            else
                            {
                                // if we got a response, then wait 100ms for the answer of the next request
                                // so we can combine both, else give answer immediately...
                                if ((DateTime.Now - this.m_LastReceivedDateTime).TotalMilliseconds > MAX_WAIT_TIME)
                                {
                                    this.sendResponse(null);
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(20);
                                }
                            }
                            break;

                        case (CHTTPServerThread.TServerStatus.waitingForRequest):
                            {
                                byte[] result = this.receiveRequest();

                                if (result != null)
                                {
                                    lock (this.m_receivedData)
                                    {
                                        this.m_receivedData.Enqueue(result);
                                    }
                                }
                                
                            }
                            break;
                    }
                }
            }
            catch (System.Exception exc)
            {
                Trace.WriteLine(exc.ToString());
            }
            return 0;
        }

        private void sendResponse(byte[] a_Data)
        {
            byte[] sendData = null;
            string[] header = null;

            this.m_HTTPServerAnswerBuilder.lastModified = DateTime.Now;
            if (a_Data != null)
            {
                this.m_HTTPServerAnswerBuilder.code = 200;
                this.m_HTTPServerAnswerBuilder.codeReason = "OK";
                this.m_HTTPServerAnswerBuilder.contentLength = a_Data.Length;
            }
            else
            {
                this.m_HTTPServerAnswerBuilder.code = 204;
                this.m_HTTPServerAnswerBuilder.codeReason = "NO CONTENT";
                this.m_HTTPServerAnswerBuilder.contentLength = 0;
            }

            this.m_HTTPServerAnswerBuilder.connection = CHTTPUtils.Connection.Close;
            this.m_HTTPServerAnswerBuilder.HTTP1_1 = this.m_bHTTP1_1;

            header = this.m_HTTPServerAnswerBuilder.generate();

            sendData = this.generateSendData(a_Data, header);

            m_ixririoConnectionSync.AcquireReaderLock(-1);
            try
            {
                this.m_ixririoConnection.writeBytes(sendData);
                this.m_ixririoConnection.close();
            }
            finally
            {
                m_ixririoConnectionSync.ReleaseReaderLock();
            }

            this.m_Status = CHTTPServerThread.TServerStatus.waitingForRequest;
        }

        private byte[] receiveRequest()
        {
            m_ixririoConnectionSync.AcquireReaderLock(-1);
            byte[] receivedContent = null;
            try
            {
                if (!m_ixririoConnection.isConnected)
                {
                    Thread.Sleep(20);
                    return null;
                }

                receivedContent = this.m_ixririoConnection.peekBytes(4, true, 20, false);
                if (receivedContent == null)
                {
                    return null;
                }
            }
            catch (CConnectionLostException)
            {
                return null;
            }
            finally
            {
                m_ixririoConnectionSync.ReleaseReaderLock();
            }

            
            int remainingBytesForData = 0;
            
            CHTTPServerHeaderParser requestHeaderParser = new CHTTPServerHeaderParser();
            requestHeaderParser.parse(this.readHeader());
            remainingBytesForData = requestHeaderParser.contentLength;
            this.m_bHTTP1_1 = requestHeaderParser.HTTP1_1;
            int i = requestHeaderParser.URI.LastIndexOf('/') + 1;
            this.m_sessionGuid = new Guid(requestHeaderParser.URI.Substring(i, 32));


            receivedContent = null;
            if (remainingBytesForData > 0)
            {
                m_ixririoConnectionSync.AcquireReaderLock(-1);
                try
                {
                    receivedContent = this.m_ixririoConnection.readBytes(remainingBytesForData, true, m_nTimeout);
                }
                finally
                {
                    m_ixririoConnectionSync.ReleaseReaderLock();
                }
            }

            this.m_LastReceivedDateTime = DateTime.Now;
            if (receivedContent == null)
            {
                this.m_Status = CHTTPServerThread.TServerStatus.canSendAfterNODataReceived;
            }
            else
            {
                this.m_Status = CHTTPServerThread.TServerStatus.canSendAfterDataReceived;
            }

            return receivedContent;
        }

        public void setNewConnection(IfSc a_newConnection)
        {
            m_ixririoConnectionSync.AcquireWriterLock(-1);
            this.m_ixririoConnection = a_newConnection;
            m_ixririoConnectionSync.ReleaseWriterLock();
        }

    }
}
