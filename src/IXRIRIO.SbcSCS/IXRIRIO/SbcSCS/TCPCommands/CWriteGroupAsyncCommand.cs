/*
 * Server-side handler that starts an asynchronous write of a registered group on the client
 * connection and marks WRITE_ASYNC as its action. It is refused on read-only connections.
 */
using System;
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CWriteGroupAsyncCommand : CTCPCommand
	{
		internal override void execute()
		{
			string strGroupName = m_tcpConnection.sbc.readStringFromInputBuffer("groupName");
			// The group name is read from the input buffer before the read-only check, so the
			// request is fully consumed even when the write is refused.
			if (m_tcpConnection.isReadOnly)
			{
				throw new InvalidOperationException("This is a read-only connection.");
			}
			if (!m_tcpConnection.groupsDict.ContainsKey(strGroupName))
			{
				throw new ArgumentException("There is no group:" + strGroupName, "strGroupName");
			}
			CTCPGroup cTCPGroup = m_tcpConnection.groupsDict[strGroupName];
			m_tcpConnection.clientConnnection.writeGroupAsync(cTCPGroup.groupName, cTCPGroup.parameters);
			cTCPGroup.groupAction = GroupAction.WRITE_ASYNC;
		}
	}
}
