/*
 * Reports whether the client connection currently has a device connected, as the boolean field
 * connected after ReturnValue.
 */
using System;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CIsDeviceConnectedCommand : CTCPCommand
  {
    internal override void execute()
    {
      Boolean l_bResult = m_tcpConnection.clientConnnection.isDeviceConnected;
      m_tcpConnection.sbc.writeBOOLToSendBuffer(l_bResult, "connected");
    }
  } // class CIsDeviceConnectedCommand
}
