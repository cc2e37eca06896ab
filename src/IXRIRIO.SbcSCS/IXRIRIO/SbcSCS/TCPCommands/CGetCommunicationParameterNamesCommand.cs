/*
 * Returns the client connection's communication parameter names as one string array field. The
 * list is copied into an array first because the writer takes an array.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CGetCommunicationParameterNamesCommand : CTCPCommand
  {
    internal override void execute()
    {
      IList<String> l_strParameterNames = m_tcpConnection.clientConnnection.getCommunicationParameterNames();
      String[] l_strParameterNamesArray = new String[l_strParameterNames.Count];
      l_strParameterNames.CopyTo(l_strParameterNamesArray, 0);
      m_tcpConnection.sbc.writeStringArrayToSendBuffer(l_strParameterNamesArray, "parameterNames");
    }
  }
}
