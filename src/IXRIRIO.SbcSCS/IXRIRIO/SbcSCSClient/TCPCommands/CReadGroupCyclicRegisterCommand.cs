using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 24 (SbcSCS.TCPCommands)</summary>
	internal class CReadGroupCyclicRegisterCommand : CTCPCommand
	{
		internal string groupName { private get; set; }

		protected override byte commandCode
		{
			get { return 24; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(groupName, "groupName");
		}
	}
}
