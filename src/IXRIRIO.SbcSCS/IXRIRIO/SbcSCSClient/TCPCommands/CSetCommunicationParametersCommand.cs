using System.Collections.Generic;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 8</summary>
	internal class CSetCommunicationParametersCommand : CTCPCommand
	{
		internal SortedList<string, string> parameters { private get; set; }

		protected override byte commandCode
		{
			get { return 8; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeInt32ToSendBuffer(parameters.Count, "count");
			foreach (KeyValuePair<string, string> parameter in parameters)
			{
				m_tcpClientConnection.sbc.writeStringToSendBuffer(parameter.Key, "parameterName");
				m_tcpClientConnection.sbc.writeStringToSendBuffer(parameter.Value, "parameterValue");
			}
		}
	}
}
