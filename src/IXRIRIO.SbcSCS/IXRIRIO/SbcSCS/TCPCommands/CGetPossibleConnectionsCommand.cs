using System.Collections.Generic;
using System.Linq;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  /// <summary>
  /// This class represents the GetPossibleConnections command.
  /// </summary>
  /// <seealso cref="CTCPCommand" />
  internal class CGetPossibleConnectionsCommand : CTCPCommand
  {
    /// <summary>
    /// This function executes the IClientDeviceCommunication::getPossibleConnections function.
    /// </summary>
    internal override void execute()
    {
      IList<CConnectionInfo> l_connections = m_tcpConnection.clientConnnection.getPossibleConnections();

      // Two parallel arrays in the same order, so index i in connectionStrings and
      // connectionDisplayNames describes one connection; an empty list sends two empty arrays.
      m_tcpConnection.sbc.writeStringArrayToSendBuffer(l_connections.Select(ci => ci.connectionString).ToArray(), "connectionStrings");
      m_tcpConnection.sbc.writeStringArrayToSendBuffer(l_connections.Select(ci => ci.connectionDisplayName).ToArray(), "connectionDisplayNames");
    }
  } // class CGetPossibleConnectionsCommand
}
