/*
 * Server-side handler that reads a connection string from the request and assigns it to the client
 * connection.
 */
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CSetConnectionCommand : CTCPCommand
	{
		internal override void execute()
		{
			string connection = m_tcpConnection.sbc.readStringFromInputBuffer("connection");
			m_tcpConnection.clientConnnection.connection = connection;
		}
	}
}
