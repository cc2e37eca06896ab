/*
 * Server-side handler that reads a count, then that many name/value string pairs, and passes them
 * to the client connection as one list sorted by name.
 */
using System.Collections.Generic;
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CSetCommunicationParametersCommand : CTCPCommand
	{
		internal override void execute()
		{
			int count = m_tcpConnection.sbc.readInt32FromInputBuffer("count");
			// A negative count is rejected before any pair is read. A count of zero passes an
			// empty list.
			if (count < 0)
			{
				throw new System.ArgumentOutOfRangeException("count");
			}
			System.Collections.Generic.SortedList<string, string> sortedList = new System.Collections.Generic.SortedList<string, string>();
			for (int i = 0; i < count; i++)
			{
				string key = m_tcpConnection.sbc.readStringFromInputBuffer("parameterName");
				string value = m_tcpConnection.sbc.readStringFromInputBuffer("parameterValue");
				// SortedList.Add throws ArgumentException on a repeated name, so a request with a
				// duplicate name never reaches setCommunicationParameters.
				sortedList.Add(key, value);
			}
			m_tcpConnection.clientConnnection.setCommunicationParameters(sortedList);
		}
	}
}
