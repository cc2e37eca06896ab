/*
 * Server-side handler that fetches the properties of the underlying client connection and writes
 * them into the reply buffer as labelled fields. The order is fixed: four flags, then three
 * integers, then three strings.
 */
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CReceiveServerPropertiesCommand : CTCPCommand
	{
		internal override void execute()
		{
			BaseInterfacesAndTypes.TServerProperties tServerProperties = m_tcpConnection.clientConnnection.getServerProperties();
			m_tcpConnection.sbc.writeBOOLToSendBuffer(tServerProperties.bAdditionalServices, "bAdditionalServices");
			m_tcpConnection.sbc.writeBOOLToSendBuffer(tServerProperties.bMultiSCM, "bMultiSCM");
			// A read-only TCP connection is reported as read-only even when the underlying server
			// properties allow writes, so the client sees the stricter of the two.
			m_tcpConnection.sbc.writeBOOLToSendBuffer(tServerProperties.bReadOnly || m_tcpConnection.isReadOnly, "bReadOnly");
			m_tcpConnection.sbc.writeBOOLToSendBuffer(tServerProperties.bWebServer, "bWebServer");
			m_tcpConnection.sbc.writeInt32ToSendBuffer(tServerProperties.nMaxGroups, "nMaxGroups");
			m_tcpConnection.sbc.writeInt32ToSendBuffer(tServerProperties.nMaxItems, "nMaxItems");
			m_tcpConnection.sbc.writeInt32ToSendBuffer(tServerProperties.nServerCommandDelay, "nServerCommandDelay");
			m_tcpConnection.sbc.writeStringToSendBuffer(tServerProperties.strComputerName, "strComputerName");
			m_tcpConnection.sbc.writeStringToSendBuffer(tServerProperties.strServer, "strServer");
			m_tcpConnection.sbc.writeStringToSendBuffer(tServerProperties.strUserName, "strUserName");
		}
	}
}
