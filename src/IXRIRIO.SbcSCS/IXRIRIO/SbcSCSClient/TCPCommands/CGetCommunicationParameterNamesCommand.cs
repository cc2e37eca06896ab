using System.Collections.Generic;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 27</summary>
	internal class CGetCommunicationParameterNamesCommand : CTCPCommand
	{
		internal IList<string> parameterNames { get; private set; }

		protected override byte commandCode
		{
			get { return 27; }
		}

		protected override void receive()
		{
			parameterNames = m_tcpClientConnection.sbc.readStringArrayFromInputBuffer("parameterNames");
		}
	}
}
