/*
 * Forwards the connect request to the client connection. The reply holds only ReturnValue, or the
 * error fields on failure.
 */
using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CConnectToDeviceCommand : CTCPCommand
  {
    internal override void execute()
    {
      m_tcpConnection.clientConnnection.connectToDevice();
    }
  } // class CConnectToDeviceCommand
}
