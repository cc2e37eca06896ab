/*
 * Platform provider that wraps every protocol in a CGenericSerialConnection, shows connection
 * strings unchanged and reports no detectable connections, since getPossibleConnections returns an
 * empty array.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.BasicSerialComm
{
    public class CGenericBasicSerialCommProvider : IBasicSerialCommPlatformProvider
    {
        public CSerialConnection createNewConnectionInstance(ISerialProtocol a_protocol)
        {
            return new CGenericSerialConnection(a_protocol);
        }

        public string getConnectionDisplayName(string a_strConnection)
        {
            return a_strConnection;
        }

        public IList<CConnectionInfo> getPossibleConnections()
        {
            return new CConnectionInfo[0];
        }
    }
}
