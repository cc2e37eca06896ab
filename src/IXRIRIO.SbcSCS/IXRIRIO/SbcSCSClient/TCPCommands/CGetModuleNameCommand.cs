using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 5 (SbcSCS.TCPCommands)</summary>
	internal class CGetModuleNameCommand : CTCPCommand
	{
		internal string moduleName { get; private set; }

		protected override byte commandCode
		{
			get { return 5; }
		}

		protected override void receive()
		{
			moduleName = m_tcpClientConnection.sbc.readStringFromInputBuffer("moduleName");
		}
	}
}
