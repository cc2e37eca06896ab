using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 23 (SbcSCS.TCPCommands)</summary>
	internal class CReadGroupAsyncCommand : CTCPCommand
	{
		internal string groupName { private get; set; }

		protected override byte commandCode
		{
			get { return 23; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(groupName, "groupName");
		}
	}
}
