/*
 * Removes all of this connection's groups, both from the local dictionary and from the client
 * connection.
 */
using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CClearAllGroupsCommand : CTCPCommand
  {
    internal override void execute()
    {
      m_tcpConnection.groupsDict.Clear();
      m_tcpConnection.clientConnnection.clearAllGroups();
    }
  } // class CClearAllGroupsCommand
}
