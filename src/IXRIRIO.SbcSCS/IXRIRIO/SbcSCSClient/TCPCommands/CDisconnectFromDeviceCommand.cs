using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 11 (SbcSCS.TCPCommands)</summary>
	internal class CDisconnectFromDeviceCommand : CTCPCommand
	{
		protected override byte commandCode
		{
			get { return 11; }
		}
	}
}
