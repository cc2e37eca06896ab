using System.Threading;
using IXRIRIO.allSbcModules;
using IXRIRIO.BaseInterfaces;
using IXRIRIO.SbcSELF;
using IXRIRIO.sbcTcp;

namespace IXRIRIO.CommunicationTools
{
    /// <summary>
    /// TCP server side of the framed connections: listens on a port (only on 127.0.0.1 when
    /// a_bOnlyLocal) and hands out each accepted client as a framer (SELF frames) with stream 0
    /// open.
    /// </summary>
    public class CGenericServer
    {
        private CScTCP m_listener;
        private string m_strConnectionName;

        public void startServer(int a_nPort, bool a_bOnlyLocal, string a_strConnectionName)
        {
            m_strConnectionName = a_strConnectionName;
            m_listener = new CScTCP();
            m_listener.server((a_bOnlyLocal ? "127.0.0.1:" : "") + a_nPort);
        }

        public void stopServer()
        {
            if (m_listener != null)
            {
                m_listener.close();
                m_listener = null;
            }
        }

        /// <summary>
        /// The next accepted client connection, or null if none is waiting (a_bWait: wait for one).
        /// </summary>
        public IfSbc getServerConnection(bool a_bWait)
        {
            IfSc connection = null;
            while (connection == null)
            {
                CScTCP listener = m_listener;
                if (listener == null)
                    return null;
                connection = listener.getServerConnection();
                if (connection == null)
                {
                    if (!a_bWait)
                        return null;
                    Thread.Sleep(20);
                }
            }
            CFramer framer = new CFramer(new CSELFFormatter(), connection, m_strConnectionName);
            framer.openStream(0, false, 0, 1);
            return framer;
        }
    }
}
