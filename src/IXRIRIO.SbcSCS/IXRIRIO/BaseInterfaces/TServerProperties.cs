/*
 * Holds plain data: a struct of server properties set field by field, an internal GroupAction enum
 * of group activities, and a struct with a client's computer and user name.
 */
using System;

namespace IXRIRIO.BaseInterfaces
{
	public struct TServerProperties
	{
		public int		nSize;
		public bool		bMultiThreaded;
		public int		nSyncTimeout;
		public int		nServerCommandDelay;
		public bool		bAdditionalServices;
		public bool		bWebServer;
		public bool		bMultiSCM;
		public int		nMaxGroups;
		public int		nMaxItems;
		public string	strServer;
		public string	strComputerName;
		public string	strUserName;
		public bool		bReadOnly;
		public int		nPing;
		public int		nSendSpeed;
		public int		nReceiveSpeed;
		public Object[] Reserved;
	}
}

namespace IXRIRIO.SbcSCS
{
	internal enum GroupAction {NOTHING,READ_ASYNC,WRITE_ASYNC,CYCLIC};

	public struct TTCPConnectionInfo
	{
		public string clientComputerName;
		public string clientUserName;
	}
}
