/*
 * Worker thread that calls peek on its IEventLoggingOnlineThread every two seconds until
 * m_bTerminate is set. A CGetLastErrorException from peek only leads to the same two-second wait,
 * so polling goes on; any other exception leaves the loop and workerMain.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationUtils;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    internal class CEventLoggingOnlineThread : CMyWorkerThread
    {
        private IEventLoggingOnlineThread m_eventLoggingOnlineThread;

        private const int SLEEP_TIME = 2000;

        public CEventLoggingOnlineThread(IClientConnection a_protocolAdapter, IEventLoggingOnlineThread a_eventLoggingOnlineThread)
        {
            m_eventLoggingOnlineThread = a_eventLoggingOnlineThread;
        }

        protected override int workerMain()
        {
            while (!m_bTerminate)
            {
                try
                {
                    m_eventLoggingOnlineThread.peek();
                }
                catch (CGetLastErrorException)
                {
                    sleep(SLEEP_TIME);
                    continue;
                }
                sleep(SLEEP_TIME);
            }
            return 0;
        }
    }
}
