using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 6</summary>
	internal class CGetPossibleConnectionsCommand : CTCPCommand
	{
		internal IList<CConnectionInfo> possibleConnections { get; private set; }

		protected override byte commandCode
		{
			get { return 6; }
		}

		protected override void receive()
		{
			string[] connectionStrings = m_tcpClientConnection.sbc.readStringArrayFromInputBuffer("connectionStrings");
			string[] displayNames = m_tcpClientConnection.sbc.readStringArrayFromInputBuffer("connectionDisplayNames");
			List<CConnectionInfo> connections = new List<CConnectionInfo>(connectionStrings.Length);
			for (int i = 0; i < connectionStrings.Length; i++)
				connections.Add(new CConnectionInfo(connectionStrings[i], displayNames[i]));
			possibleConnections = connections;
		}
	}
}
