using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 19: creates the group on the server (ids, and the
	/// values for a write group)</summary>
	internal class CAddGroupCommand : CTCPCommand
	{
		internal string groupName { private get; set; }

		internal bool sendData { private get; set; }

		internal IList<CReadWriteParameter> parameters { private get; set; }

		protected override byte commandCode
		{
			get { return 19; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(groupName, "groupName");
			m_tcpClientConnection.sbc.writeBOOLToSendBuffer(sendData, "sendData");
			m_tcpClientConnection.sbc.writeStringArrayToSendBuffer(parameters.Select(p => p.id).ToArray(), "parameterIDs");
			if (sendData)
			{
				m_tcpClientConnection.sbc.writeStringArrayToSendBuffer(parameters.Select(p => p.data).ToArray(), "data");
			}
		}
	}
}
