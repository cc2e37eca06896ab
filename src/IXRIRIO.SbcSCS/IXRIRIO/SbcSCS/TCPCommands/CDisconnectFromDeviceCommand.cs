/*
 * Forwards the disconnect-from-device request to the client connection; the TCP connection itself
 * stays open.
 */
using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CDisconnectFromDeviceCommand : CTCPCommand
  {
    internal override void execute()
    {
      m_tcpConnection.clientConnnection.disconnectFromDevice();
    }
  } // class CDisconnectFromDeviceCommand
}
