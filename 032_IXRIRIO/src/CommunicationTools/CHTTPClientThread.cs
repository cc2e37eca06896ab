namespace IXRIRIO.CommunicationTools
{
    using System;
    using System.Diagnostics;
    using System.Threading;

    using IXRIRIO.BaseInterfaces;
    using IXRIRIO.CommunicationUtils.Exceptions;
    using IXRIRIO.HTTPUtils;
    using IXRIRIO.sbcTcp;

    internal class CHTTPClientThread : CHTTPThread
    {
        private const int MAX_IDLE_TIME = 250; // in milli seconds

        private enum TClientStatus : int
        {
            canSend  =0,
            waitingForResponse=1
        }

        private CHTTPClientRequestBuilder m_HTTPClientRequestBuilder = null;

        private long m_nPackedNr;

        private CHTTPClientThread.TClientStatus m_Status;

        private string m_strServerAddress;

        private DateTime m_lastActionTime = DateTime.Now;

        /// <summary>
        /// CHTTPClientThread constructor
        /// </summary>
        public CHTTPClientThread(
            Guid a_sessionGuid, 
            string a_strMimeType,
            string a_strServerAddress,
            IfSc a_ixririoConnection,
            int a_nTimeout
            )
            : base(a_ixririoConnection, a_nTimeout)
        {
            this.m_sessionGuid = a_sessionGuid;

            this.m_HTTPClientRequestBuilder = new CHTTPClientRequestBuilder();
            this.m_HTTPClientRequestBuilder.HTTP1_1 = true;
            this.m_HTTPClientRequestBuilder.host = a_strServerAddress;
            this.m_HTTPClientRequestBuilder.connection = CHTTPUtils.Connection.Keep_Alive;
            this.m_HTTPClientRequestBuilder.acceptedMimeTypes = new string[] { "text/xml", "application/octet-stream" };
            this.m_HTTPClientRequestBuilder.mimeType = a_strMimeType;

            this.m_strServerAddress = a_strServerAddress;

            Random r = new Random();
            this.m_nPackedNr = r.Next(16777216);
        }

        /// <summary>
        /// Thread main for the CHTTPClient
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
                        case (CHTTPClientThread.TClientStatus.canSend):
                            if (this.m_dataToSend != null)
                            {
                                this.sendRequest(this.m_dataToSend);
                                this.m_dataToSend = null; 
                            }
                            else
                            {
                                if ((DateTime.Now - this.m_lastActionTime).TotalMilliseconds > MAX_IDLE_TIME)
                                {
                                    this.sendRequest(null);
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(20);
                                }
                            }
                            break;

                        case (CHTTPClientThread.TClientStatus.waitingForResponse):
                            {
                                byte[] result = this.receiveResponse();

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

        private void sendRequest(byte[] a_Data)
        {
            byte[] sendData = null;
            string[] header = null;

            //
            // provide uniq URI
            // 
            this.m_HTTPClientRequestBuilder.URI = "HTTP://" + this.m_strServerAddress + "/"
                + this.m_sessionGuid.ToString("N") + this.m_nPackedNr.ToString();
            if (this.m_HTTPClientRequestBuilder.mimeType == "text/xml")
            {
                this.m_HTTPClientRequestBuilder.URI += ".xml";
            }
            this.m_nPackedNr++;


            //
            // Generate HTTP_GET/HTTP_POST
            // 
            if (a_Data == null)
            {
                this.m_HTTPClientRequestBuilder.HTTPCommand = CHTTPUtils.HTTPCommands.GET;
                this.m_HTTPClientRequestBuilder.contentLength = 0;
            }
            else
            {
                this.m_HTTPClientRequestBuilder.HTTPCommand = CHTTPUtils.HTTPCommands.POST;
                this.m_HTTPClientRequestBuilder.contentLength = a_Data.Length;
            }
            header = this.m_HTTPClientRequestBuilder.generate();
            sendData = this.generateSendData(a_Data, header);


            //
            // Send request to SC_HTTP
            // 
            m_ixririoConnectionSync.AcquireReaderLock(-1);
            try
            {
                this.m_ixririoConnection.writeBytes(sendData);
            }
            finally
            {
                m_ixririoConnectionSync.ReleaseReaderLock();
            }
            this.m_lastActionTime = DateTime.Now;
            this.m_Status = CHTTPClientThread.TClientStatus.waitingForResponse;
        }

        private byte[] receiveResponse()
        {
            m_ixririoConnectionSync.AcquireReaderLock(-1);

            byte[] answerBuffer = null;
            try
            {
                answerBuffer = this.m_ixririoConnection.peekBytes(4, true, 100, false);
                if (answerBuffer == null)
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
            bool connectionNeedsReset = false;

            CHTTPClientResponseParser responseParser = new CHTTPClientResponseParser();
            responseParser.parse(this.readHeader());
            remainingBytesForData = responseParser.contentLength;

            if ((responseParser.code / 100) != 2)
            {
                // we have a not knowing client
                m_ixririoConnection.close();
                throw new CConnectionLostException(this);
            }

            if (responseParser.HTTP1_1)
            {
                connectionNeedsReset = (responseParser.connection == CHTTPUtils.Connection.Close);
            }
            else
            {
                connectionNeedsReset = !(responseParser.connection == CHTTPUtils.Connection.Keep_Alive);
            }


            answerBuffer = null;

            if (remainingBytesForData > 0)
            {
                m_ixririoConnectionSync.AcquireReaderLock(-1);
                try
                {
                    answerBuffer = this.m_ixririoConnection.readBytes(remainingBytesForData, true, m_nTimeout);
                }
                finally
                {
                    m_ixririoConnectionSync.ReleaseReaderLock();
                }
            }

            if (connectionNeedsReset)
            {
                ((CScTCP)m_ixririoConnection).reconnect();
            }

            this.m_lastActionTime = DateTime.Now;
            this.m_Status = CHTTPClientThread.TClientStatus.canSend;
            return answerBuffer;
        }
    }
}
