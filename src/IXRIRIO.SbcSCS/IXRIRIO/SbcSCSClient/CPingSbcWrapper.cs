/*
 * Send wrapper that keeps an idle connection alive. A background thread wakes every second and
 * checks how long it has been since the last outgoing buffer. After 15 seconds without a write it
 * sends a ping through the owning connection. If the ping fails, it disconnects and stops. Writes
 * are counted while in progress so the idle check never pings in the middle of one.
 */
using IXRIRIO.CommunicationTools;
using IXRIRIO.SbcSCSClient.TCPCommands;
using System;
using System.Threading;
namespace IXRIRIO.SbcSCSClient
{
	internal class CPingSbcWrapper : CSbcWrapper, System.IDisposable
	{
		private CTCPClientConnection m_TCPClientConnection;
		private Thread m_IdleThread;
		/// <summary>
		/// Count of writeBuffer calls in progress, changed with Interlocked. The idle thread skips
		/// pinging while it is above zero.
		/// </summary>
		private int m_nLocked;
		/// <summary>
		/// Set by Dispose. The idle loop sees it within about one second and exits.
		/// </summary>
		private volatile bool m_bTerminate;
		/// <summary>
		/// Time the last writeBuffer finished, measured by the idle thread against the 15-second
		/// limit.
		/// </summary>
		private System.DateTime m_lastCommunication = System.DateTime.Now;
		internal CPingSbcWrapper(CTCPClientConnection a_TCPClientConnection) : base(0)
		{
			m_TCPClientConnection = a_TCPClientConnection;
			m_IdleThread = new Thread(new ThreadStart(checkIdle));
			m_IdleThread.Start();
			m_IdleThread.IsBackground = true;
		}
		public override void writeBuffer()
		{
			Interlocked.Increment(ref m_nLocked);
			base.writeBuffer();
			Interlocked.Decrement(ref m_nLocked);
			// The timestamp is updated only after the write returns, so a write that throws leaves
			// the previous time in place.
			m_lastCommunication = System.DateTime.Now;
		}
		public void Dispose()
		{
			m_bTerminate = true;
		}
		[System.MTAThread]
		internal void checkIdle()
		{
			// Each pass sleeps one second, then skips everything while the connection is still
			// being set up or a write is in progress.
			while (!m_bTerminate)
			{
				Thread.Sleep(1000);
				if (!m_TCPClientConnection.isServerConnecting())
				{
					if (m_nLocked <= 0)
					{
						// Ends the thread once the server connection is reported lost. Reading
						// isServerConnected can itself tear down a dead connection.
						if (!m_TCPClientConnection.isServerConnected)
						{
							break;
						}
						if ((System.DateTime.Now - m_lastCommunication).TotalSeconds >= 15.0)
						{
							try
							{
								// Dispose may have run during the sleep, so the flag is checked
								// again right before pinging.
								if (!m_bTerminate)
								{
									m_TCPClientConnection.ping(0, 0);
								}
							}
							catch (System.Exception)
							{
								// A failed ping drops the connection. Errors from the disconnect
								// are ignored and the thread ends either way.
								try
								{
									m_TCPClientConnection.disconnectFromServer();
								}
								catch (System.Exception)
								{
								}
								break;
							}
						}
					}
				}
			}
		}
	}
}
