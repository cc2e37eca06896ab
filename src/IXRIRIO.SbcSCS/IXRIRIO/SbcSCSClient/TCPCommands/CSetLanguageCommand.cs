using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 2 (SbcSCS.TCPCommands)</summary>
	internal class CSetLanguageCommand : CTCPCommand
	{
		internal string language { private get; set; }

		protected override byte commandCode
		{
			get { return 2; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(language, "Language");
		}
	}
}
