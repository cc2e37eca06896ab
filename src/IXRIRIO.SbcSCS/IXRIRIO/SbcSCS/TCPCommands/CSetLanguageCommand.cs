/*
 * Server-side handler that reads a language string from the request and assigns it to the client
 * connection.
 */
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CSetLanguageCommand : CTCPCommand
	{
		internal override void execute()
		{
			string language = m_tcpConnection.sbc.readStringFromInputBuffer("Language");
			m_tcpConnection.clientConnnection.language = language;
		}
	}
}
