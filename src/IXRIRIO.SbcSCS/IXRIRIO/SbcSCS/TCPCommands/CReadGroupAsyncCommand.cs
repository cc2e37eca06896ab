/*
 * Server-side handler that reads a group name from the request and starts an asynchronous read of
 * that registered group on the client connection. It then marks READ_ASYNC as the group's current
 * action.
 */
using System;
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CReadGroupAsyncCommand : CTCPCommand
	{
		internal override void execute()
		{
			string strGroupName = m_tcpConnection.sbc.readStringFromInputBuffer("groupName");
			// An unknown group name throws here, before any read is started or the action changes.
			if (!m_tcpConnection.groupsDict.ContainsKey(strGroupName))
			{
				throw new ArgumentException("There is no group:" + strGroupName, "strGroupName");
			}
			CTCPGroup cTCPGroup = m_tcpConnection.groupsDict[strGroupName];
			m_tcpConnection.clientConnnection.readGroupAsync(cTCPGroup.groupName, cTCPGroup.parameters);
			cTCPGroup.groupAction = GroupAction.READ_ASYNC;
		}
	}
}
