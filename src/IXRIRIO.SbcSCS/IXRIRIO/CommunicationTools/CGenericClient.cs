using System;
using System.Threading;
using IXRIRIO.allSbcModules;
using IXRIRIO.BaseInterfaces;
using IXRIRIO.CommunicationUtils.Exceptions;
using IXRIRIO.SbcSELF;
using IXRIRIO.sbcTcp;

namespace IXRIRIO.CommunicationTools
{
    /// <summary>
    /// TCP client side of the framed connections: connects to a server started by CGenericServer
    /// and returns the framer (SELF frames) with stream 0 open.
    /// </summary>
    public static class CGenericClient
    {
        /// <param name="a_bSecure">connect to the secure port instead of the unsecure one</param>
        public static IfSbc connectToServer(string a_strHost, int a_nPortUnsecure, int a_nPortSecure, int a_nTimeout, bool a_bSecure, string a_strConnectionName)
        {
            CScTCP connection = new CScTCP();
            connection.client(a_strHost + ":" + (a_bSecure ? a_nPortSecure : a_nPortUnsecure));
            DateTime start = DateTime.Now;
            while (!connection.isConnected)
            {
                if ((DateTime.Now - start).TotalMilliseconds > a_nTimeout)
                {
                    connection.close();
                    throw new CNoAnswerException(connection);
                }
                Thread.Sleep(10);
            }
            CFramer framer = new CFramer(new CSELFFormatter(), connection, a_strConnectionName);
            try
            {
                framer.openStream(0, false, 0, 1);
            }
            catch (Exception)
            {
                framer.closeAll();
                throw;
            }
            return framer;
        }
    }
}
