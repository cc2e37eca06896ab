/*
 * Watches liveness every 100 ms from the time of last communication, which the read thread resets
 * on each frame. A server calls closeAllAsync after 30 s of silence. A client pings once after 15
 * s idle, and calls closeAllAsync if the ping throws or silence reaches 30 s.
 */
using System;
using IXRIRIO.PureBaseTools;
using IXRIRIO.BaseInterfaces;

namespace IXRIRIO.allSbcModules
{
	internal class CPingThread:CMyBaseWorkerThread
	{
		private static TimeSpan MAX_IDLE_TIME=new TimeSpan(0,0,0,15,0);
		private static TimeSpan MAX_PING_TIME=new TimeSpan(0,0,0,30,0);

		private DateTime m_lastCommunicationTime=DateTime.Now;
		private volatile bool m_bPingWaiting=false;

		private IfSbc m_IfSbc;

		internal void communicationNow()
		{
			m_lastCommunicationTime=DateTime.Now;
			m_bPingWaiting=false;
		}

		/// <summary>
		/// Must be set before the thread runs, since the loop uses it on every pass.
		/// </summary>
		internal IfSbc ifsbc
		{
			set{m_IfSbc=value;}
		}

		protected override int workerMain()
		{
			while(!m_bTerminate)
			{
				System.Threading.Thread.Sleep(100);

				if(m_IfSbc.isServer)
				{
					if(DateTime.Now-m_lastCommunicationTime>MAX_PING_TIME)
					{
						((CFramer)m_IfSbc).closeAllAsync();
						return 0;
					}
				}
				else
				{
					if(DateTime.Now-m_lastCommunicationTime>MAX_IDLE_TIME && !m_bPingWaiting)
					{
						bool bWaiting=false;

						try
						{
							bWaiting=m_IfSbc.ping();
						}
						catch
						{
							((CFramer)m_IfSbc).closeAllAsync();
							return 0;
						}

						m_bPingWaiting=bWaiting;
					}

					if(DateTime.Now-m_lastCommunicationTime>MAX_PING_TIME)
					{
						((CFramer)m_IfSbc).closeAllAsync();
						return 0;
					}

					if(!m_IfSbc.isConnected)
					{
						return 0;
					}
				}
			}

			return 0;
		}
	}
}
