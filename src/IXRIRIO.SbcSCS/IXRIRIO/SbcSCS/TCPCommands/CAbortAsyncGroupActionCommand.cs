/*
 * Reads a group name and forwards an abort for it to the client connection. A name unknown to this
 * connection throws ArgumentException, which commandLoop reports as ReturnValue 0.
 */
using System;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CAbortAsyncGroupActionCommand : CTCPCommand
  {
    internal override void execute()
    {
      String l_strGroupName = m_tcpConnection.sbc.readStringFromInputBuffer("groupName");
      if(!m_tcpConnection.groupsDict.ContainsKey(l_strGroupName))
        throw new System.ArgumentException("There is no group:" + l_strGroupName, "strGroupName");

      m_tcpConnection.clientConnnection.abortAsyncGroupAction(l_strGroupName);
    }
  } // class CAbortAsyncGroupActionCommand
}
