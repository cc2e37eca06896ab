/*
 * Base of the server-side commands. setTCPConnection must be called before execute, which reads
 * and writes through that connection and throws NotSupportedException unless overridden.
 */
using System;
namespace IXRIRIO.SbcSCS.TCPCommands
{
	internal class CTCPCommand
	{
		protected CTCPConnectionThread m_tcpConnection;
		internal void setTCPConnection(CTCPConnectionThread a_TCPConnection)
		{
			m_tcpConnection = a_TCPConnection;
		}
		internal virtual void execute()
		{
			throw new NotSupportedException();
		}
	}
}
