using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 4 (SbcSCS.TCPCommands)</summary>
	internal class CSetScmTypeNameCommand : CTCPCommand
	{
		internal string scmTypeName { private get; set; }

		protected override byte commandCode
		{
			get { return 4; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(scmTypeName, "scmTypeName");
		}
	}
}
