/*
 * Client command that asks the server to abort the asynchronous action of a named group. It sends
 * the base command data followed by the group name.
 */
namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	internal class CAbortAsyncGroupActionCommand : CTCPCommand
	{
		internal string groupName
		{
			private get;
			set;
		}
		/// <summary>
		/// Code 25 identifies this command to the server.
		/// </summary>
		protected override byte commandCode
		{
			get
			{
				return 25;
			}
		}
		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(groupName, "groupName");
		}
	}
}
