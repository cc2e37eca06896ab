/*
 * Extends the Windows serial provider so that HART connections can also run over HART-IP. Creating
 * a connection dispatches on the connection string, and listing connections merges the base serial
 * connections with the HART-IP ones.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.BaseInterfacesAndTypes;
using System.Linq;

namespace IXRIRIO.HART
{
    public class CHARTWindowsSerialCommProvider : CWindowsBasicSerialCommProvider
    {
        public CHARTWindowsSerialCommProvider()
            : base(new string[] { "EMULATOR", "COM" })
        {
        }

        public override CSerialConnection createNewConnectionInstance(ISerialProtocol a_protocol)
        {
            // This prefix check is case-sensitive, so "HART-IP:..." gets an IP connection while
            // "COM3" goes to the base provider.
            if (a_protocol.connection.StartsWith("HART-IP:")) return new CHARTIPConnection(a_protocol);
            return base.createNewConnectionInstance(a_protocol);
        }
        public override IList<CConnectionInfo> getPossibleConnections()
        {
            IList<CConnectionInfo> ips = CHARTIPConnection.getPossibleConnections();
            return base.getPossibleConnections().Concat(ips).ToList();
        }
    }
}
