/*
 * Removes one named group and throws ArgumentException for an unknown name.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CClearGroupCommand : CTCPCommand
  {
    internal override void execute()
    {
      String l_strGroupName = m_tcpConnection.sbc.readStringFromInputBuffer("groupName");
      if (!m_tcpConnection.groupsDict.ContainsKey(l_strGroupName))
        throw new ArgumentException("There is no group:" + l_strGroupName, "strGroupName");
      CTCPGroup l_group = m_tcpConnection.groupsDict[l_strGroupName];
      m_tcpConnection.groupsDict.Remove(l_strGroupName);
      // Groups still at action NOTHING exist only in the local dictionary, so only groups with an
      // action are cleared on the client connection.
      if (l_group.groupAction != GroupAction.NOTHING)
      {
        m_tcpConnection.clientConnnection.clearGroup(l_strGroupName);
      }
    }
  } // class CClearGroupCommand
}
