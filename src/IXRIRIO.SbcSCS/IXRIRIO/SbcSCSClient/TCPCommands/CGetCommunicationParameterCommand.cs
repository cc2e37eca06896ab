using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 9 (SbcSCS.TCPCommands)</summary>
	internal class CGetCommunicationParameterCommand : CTCPCommand
	{
		internal string parameterName { private get; set; }

		internal string parameterValue { get; private set; }

		protected override byte commandCode
		{
			get { return 9; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(parameterName, "parameterName");
		}

		protected override void receive()
		{
			parameterValue = m_tcpClientConnection.sbc.readStringFromInputBuffer("parameterValue");
		}
	}
}
