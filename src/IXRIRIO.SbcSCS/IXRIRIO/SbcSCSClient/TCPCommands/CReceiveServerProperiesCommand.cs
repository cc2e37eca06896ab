using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 1 (SbcSCS.TCPCommands.CReceiveServerPropertiesCommand)</summary>
	internal class CReceiveServerProperiesCommand : CTCPCommand
	{
		internal TServerProperties serverProperties { get; private set; }

		protected override byte commandCode
		{
			get { return 1; }
		}

		protected override void receive()
		{
			TServerProperties properties;
			properties.bAdditionalServices = m_tcpClientConnection.sbc.readBOOLFromInputBuffer("bAdditionalServices");
			properties.bMultiSCM = m_tcpClientConnection.sbc.readBOOLFromInputBuffer("bMultiSCM");
			properties.bReadOnly = m_tcpClientConnection.sbc.readBOOLFromInputBuffer("bReadOnly");
			properties.bWebServer = m_tcpClientConnection.sbc.readBOOLFromInputBuffer("bWebServer");
			properties.nMaxGroups = m_tcpClientConnection.sbc.readInt32FromInputBuffer("nMaxGroups");
			properties.nMaxItems = m_tcpClientConnection.sbc.readInt32FromInputBuffer("nMaxItems");
			properties.nServerCommandDelay = m_tcpClientConnection.sbc.readInt32FromInputBuffer("nServerCommandDelay");
			properties.strComputerName = m_tcpClientConnection.sbc.readStringFromInputBuffer("strComputerName");
			properties.strServer = m_tcpClientConnection.sbc.readStringFromInputBuffer("strServer");
			properties.strUserName = m_tcpClientConnection.sbc.readStringFromInputBuffer("strUserName");
			serverProperties = properties;
		}
	}
}
