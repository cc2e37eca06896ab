/*
 * Returns the client connection's module name as the moduleName field of the reply.
 */
using System;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CGetModuleNameCommand : CTCPCommand
  {
    internal override void execute()
    {
      String l_strModuleName = m_tcpConnection.clientConnnection.moduleName;
      m_tcpConnection.sbc.writeStringToSendBuffer(l_strModuleName, "moduleName");
    }
  }
}
