/*
 * Server-side handler that reads a type name from the request and hands it to the client
 * connection.
 */
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CSetScmTypeNameCommand : CTCPCommand
	{
		internal override void execute()
		{
			string scmTypeName = m_tcpConnection.sbc.readStringFromInputBuffer("scmTypeName");
			m_tcpConnection.clientConnnection.setScmTypeName(scmTypeName);
		}
	}
}
