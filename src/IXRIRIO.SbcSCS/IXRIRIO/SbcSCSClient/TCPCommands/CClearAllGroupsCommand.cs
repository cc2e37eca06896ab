using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 21 (SbcSCS.TCPCommands)</summary>
	internal class CClearAllGroupsCommand : CTCPCommand
	{
		protected override byte commandCode
		{
			get { return 21; }
		}
	}
}
