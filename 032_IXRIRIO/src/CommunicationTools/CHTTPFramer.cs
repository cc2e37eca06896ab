namespace IXRIRIO.CommunicationTools
{
    using System;

    using IXRIRIO.BaseInterfaces;
    using IXRIRIO.sbcTcp;
    using IXRIRIO.SbcXML;
    using IXRIRIO.allSbcModules;

    /// <summary>
    /// Description of CHTTPFramer.
    /// </summary>
    public class CHTTPFramer : CFramer
    {
        private enum TConnectState
        {
            notConnected=0,
            connected=1, 
            wasConnected=2
        }

        private CHTTPThread m_thread = null;

        private Guid m_sessionGuid;

        private DateTime m_firstNotConnected = DateTime.Now;

        private CHTTPFramer.TConnectState m_connectState = TConnectState.connected;

        /// <summary>
        /// CHTTPFramer constructor.
        /// This constructor will connect the given SC to the next SBC module.
        /// </summary>
        /// <param name="a_Formatter">The Formatter to connect.</param>
        /// <param name="a_IfSc">The IfSc to connect.</param>
        /// <param name="a_strServerAddress">the server address to use when client</param>
        /// <param name="a_nServerPort">the server port to use when client</param>
        /// <param name="a_strConnectionName">the name of the connection</param>
        public CHTTPFramer(CFormatter a_Formatter, IfSc a_IfSc, string a_strServerAddress, int a_nServerPort, string a_strConnectionName)
            : base(a_Formatter, a_IfSc, a_strConnectionName)
        {
            string strMimeType = "application/octet-stream";
            if (a_Formatter.GetType() == typeof(CXmlFormatter))
            {
                strMimeType = "text/xml";
            }

            if (a_IfSc.isServer)
            {
                m_thread = new CHTTPServerThread(strMimeType, m_ixririoConnection, timeout);
            }
            else
            {
                m_sessionGuid = Guid.NewGuid();
                m_thread = new CHTTPClientThread(m_sessionGuid, strMimeType, a_strServerAddress + ":" + a_nServerPort.ToString(), m_ixririoConnection, timeout);
            }

            this.m_thread.startThread();
        }


        /// <summary>
        /// Shutdown the framer
        /// </summary>
        public override void closeAll()
        {
            lock (this)
            {
                base.closeAll();

                if (this.m_thread != null)
                {
                    this.m_thread.stopThread();
                    this.m_thread.waitForTerminate();
                    this.m_thread = null;
                }
            }
        }


        /// <summary>
        /// Sends a previously created frame from writeFormatter
        /// </summary>
        public override void sendFrame()
        {
            byte[] data = this.writeFormatter.write();
            this.m_thread.sendData(data);
        }


        /// <summary>
        /// Read the next frame from the framer into readFormatter
        /// </summary>
        /// <returns>True when frame read, otherwise false.</returns>
        public override bool readNextFrame()
        {
            if (this.m_thread == null)
            {
                return false;
            }

            byte[] readBuffer = this.m_thread.readData();
            if (readBuffer == null)
            {
                System.Threading.Thread.Sleep(20);
                readBuffer = this.m_thread.readData();
            }
            if (readBuffer == null)
            {
                return false;
            }

            this.readFormatter.read(readBuffer);
            return true;
        }

        /// <summary>
        /// Set a new connection, this will be used by Framer
        /// </summary>
        public void setNewConnection(IfSc a_newConnection)
        {
            if (this.m_thread == null)
            {
                return;
            }

            this.m_ixririoConnectionSync.AcquireWriterLock(-1);
            this.m_ixririoConnection = a_newConnection;
            ((CHTTPServerThread)this.m_thread).setNewConnection(a_newConnection);
            this.m_ixririoConnectionSync.ReleaseWriterLock();
        }



        private bool isConnectedInternal()
        {
            bool cur = this.m_ixririoConnection.isConnected;
            if (cur)
            {
                this.m_connectState = TConnectState.connected;
                return true;
            }

            // else we are not connected, but we return that we are, when we have just disconnected, 
            // because the CInputOutputThread needs some more iterations
            switch (this.m_connectState)
            {
                case (TConnectState.wasConnected):
                    if ((DateTime.Now - this.m_firstNotConnected).TotalMilliseconds > 5000)
                    {
                        this.m_connectState = TConnectState.notConnected;
                        goto case TConnectState.notConnected;
                    }
                    goto case TConnectState.notConnected;

                case (TConnectState.connected):
                    this.m_connectState = TConnectState.wasConnected;
                    this.m_firstNotConnected = DateTime.Now;
                    goto case TConnectState.notConnected;

                case (TConnectState.notConnected):
                    if (this.m_connectState == TConnectState.notConnected)
                    {
                        return false;
                    }
                    return true;

                default:
                    throw new Exception();
            }
        }

        /// <summary>
        /// Returns true if the actual connection is connected
        /// </summary>
        public override bool isConnected
        {
            get
            {
                bool result = this.isConnectedInternal();
                return result;
            }
        }

        /// <summary>
        /// Return the protocol type
        /// </summary>
        /// <returns>
        /// 1
        /// </returns>
        public override int getProtocolNumber()
        {
            return 1;
        }
      


    }
}
