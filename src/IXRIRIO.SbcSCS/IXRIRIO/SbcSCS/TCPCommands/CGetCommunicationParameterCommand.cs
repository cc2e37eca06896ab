/*
 * Looks up one communication parameter by the name read from the input block and returns its value
 * as the parameterValue field.
 */
using System;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CGetCommunicationParameterCommand : CTCPCommand
  {
    internal override void execute()
    {
      String l_strParameterName = m_tcpConnection.sbc.readStringFromInputBuffer("parameterName");
      String l_strParameter = m_tcpConnection.clientConnnection.getCommunicationParameter(l_strParameterName);
      m_tcpConnection.sbc.writeStringToSendBuffer(l_strParameter, "parameterValue");
    }
  }
}
