/*
 * Registers a new group for this connection only. It reads the name, the sendData flag, the
 * parameter IDs and, when the flag is set, the initial data, in that order. Empty or duplicate
 * names throw ArgumentException before anything is stored.
 */
using System;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CAddGroupCommand : CTCPCommand
  {
    internal override void execute()
    {
      String l_strGroupName = m_tcpConnection.sbc.readStringFromInputBuffer("groupName");
      Boolean l_bSendData = m_tcpConnection.sbc.readBOOLFromInputBuffer("sendData");
      String[] l_strParameterIDs = m_tcpConnection.sbc.readStringArrayFromInputBuffer("parameterIDs");
      String[] l_strData = null;
      if (l_bSendData)
      {
        l_strData = m_tcpConnection.sbc.readStringArrayFromInputBuffer("data");
      }

      if(String.IsNullOrEmpty(l_strGroupName))
        throw new ArgumentException("An empty group name is not allowed.", "strGroupName");
      if(m_tcpConnection.groupsDict.ContainsKey(l_strGroupName))
        throw new ArgumentException("There is already a group:" + l_strGroupName, "a_strGroupName");

      // The group starts with action NOTHING; the client connection is not told about it here.
      CTCPGroup l_group = new CTCPGroup(l_strGroupName, l_strParameterIDs, l_strData);
      m_tcpConnection.groupsDict.Add(l_strGroupName, l_group);
    }
  } // class CAddGroupCommand
}
