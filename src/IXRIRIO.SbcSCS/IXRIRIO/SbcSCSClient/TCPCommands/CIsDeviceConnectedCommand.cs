using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 12 (SbcSCS.TCPCommands)</summary>
	internal class CIsDeviceConnectedCommand : CTCPCommand
	{
		internal bool connected { get; private set; }

		protected override byte commandCode
		{
			get { return 12; }
		}

		protected override void receive()
		{
			connected = m_tcpClientConnection.sbc.readBOOLFromInputBuffer("connected");
		}
	}
}
