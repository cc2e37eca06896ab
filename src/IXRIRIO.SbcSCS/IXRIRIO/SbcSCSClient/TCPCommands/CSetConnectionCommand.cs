using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 7 (SbcSCS.TCPCommands)</summary>
	internal class CSetConnectionCommand : CTCPCommand
	{
		internal string connection { private get; set; }

		protected override byte commandCode
		{
			get { return 7; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(connection, "connection");
		}
	}
}
