/*
 * Schedules sending among three numbered streams so that they take turns. A sender calls sendData,
 * which records it as waiting and blocks until the management thread grants it, and calls
 * dataSended when done so the next grant can follow. Among open waiting streams, the manager picks
 * the one with the fewest bytes sent in the last five seconds divided by its priority, so a higher
 * priority counts as less used.
 */
using System;
using System.Collections;
using System.Threading;

namespace IXRIRIO.allSbcModules
{
	public class CQoSManager
	{
		private struct TStreamDesc
		{
			public int nPriority;
			/// <summary>
			/// times and sizes are parallel lists with one entry per send, pruned to the last five
			/// seconds by makeStatistic.
			/// </summary>
			public ArrayList times;
			public ArrayList  sizes;
		}

		private struct TWaitingStream
		{
			public int nStream;
			public DateTime waitBegin;
		}

		/// <summary>
		/// These arrays are indexed by stream number, so only streams 0 to 2 exist.
		/// </summary>
		private volatile bool[] m_bCanSend=new bool[3];
		private volatile bool[] m_bOpend=new bool[3];

		private AutoResetEvent[] m_CanSendEvent=new AutoResetEvent[3];
		private AutoResetEvent m_SendingEvent=new AutoResetEvent(false);
		private volatile bool m_bSending=false;

		private ArrayList m_waitingStreams=new ArrayList();
		private Hashtable m_StreamDesc=new Hashtable();
		private Thread m_ManageThread;
		private volatile bool m_bTerminate;

		public CQoSManager()
		{
			for(int loop=0;loop<3;loop++)
			{
				m_CanSendEvent[loop]=new AutoResetEvent(false);
				m_bCanSend[loop]=false;
				m_bOpend[loop]=false;
			}

			m_ManageThread=new Thread(new ThreadStart(manageThread));
		}

		public void startQoSThread()
		{
			m_bTerminate=false;
			// A thread can be started only once, so this is called once per instance;
			// stopQoSThread only sets the flag, and the loop sees it within about 100 ms.
			m_ManageThread.Start();
		}

		public void stopQoSThread()
		{
			m_bTerminate=true;
		}

		public void openStream(int a_nStream,int a_nPriority)
		{
			try
			{
				if(a_nPriority<=0)
				{
					throw new ArgumentOutOfRangeException
						("a_nPriority",a_nPriority,"Es sind nur Werte >0 erlaubt.");
				}

				TStreamDesc sd;
				sd.nPriority=a_nPriority;
				sd.times=new ArrayList();
				sd.sizes=new ArrayList();

				// Indexing first throws for a stream number out of range, before the entry is added.
				m_bOpend[a_nStream]=m_bOpend[a_nStream];
				lock(m_StreamDesc)
				{
					m_StreamDesc.Add(a_nStream,sd);
				}
				m_bOpend[a_nStream]=true;
			}
			catch(ArgumentException e)
			{
				// A duplicate stream number makes Hashtable.Add throw ArgumentException, which is
				// reported as already open; the priority error derives from ArgumentException too,
				// so it is rethrown as is.
				if(e is ArgumentOutOfRangeException)
					throw;
				throw new IXRIRIO.CommunicationUtils.Exceptions.CStreamAlreadyOpenException(this);
			}
		}

		public void closeStream(int a_nStream)
		{
			lock(m_StreamDesc)
			{
				m_bOpend[a_nStream]=false;
				removeFromWaitingStreams(a_nStream);
				if(!m_StreamDesc.ContainsKey(a_nStream))
					throw new IXRIRIO.CommunicationUtils.Exceptions.CStreamNotOpenException(this);
				m_StreamDesc.Remove(a_nStream);
			}
		}

		public void sendData(int a_nStream, int a_nSize)
		{
			TWaitingStream wsa;

			lock(m_waitingStreams)
			{
				wsa=new TWaitingStream();
				wsa.nStream=a_nStream;
				wsa.waitBegin=DateTime.Now;
				m_waitingStreams.Add(wsa);
			}

			m_SendingEvent.Set();

			//Warten, bis auf diesem Stream gesendet werden darf.
			while(!m_bCanSend[a_nStream])
			{
				// Polls every 100 ms and throws CStreamNotOpenException if the stream is closed
				// meanwhile.
				m_CanSendEvent[a_nStream].WaitOne(100,false);
				if(!m_bOpend[a_nStream])
					throw new IXRIRIO.CommunicationUtils.Exceptions.CStreamNotOpenException(this);
			}

			// Consumes the grant and marks a send in progress, so the manager grants nothing more
			// until dataSended.
			m_bCanSend[a_nStream]=false;
			m_bSending=true;

			lock(m_StreamDesc)
			{
				if(m_StreamDesc.ContainsKey(a_nStream))
				{
					// TStreamDesc is a struct copied out of the table, but its lists are
					// references, so adding to them updates the stored entry.
					TStreamDesc sd=(TStreamDesc)m_StreamDesc[a_nStream];
					sd.times.Add(DateTime.Now);
					sd.sizes.Add(a_nSize);
				}
			}
		}

		public void dataSended(int a_nStream)
		{
			m_bSending=false;
			m_SendingEvent.Set();
		}

		private void removeFromWaitingStreams(int a_nStream)
		{
			lock(m_waitingStreams)
			{
				for(int loop=0; loop<m_waitingStreams.Count; loop++)
				{
					if(((TWaitingStream)m_waitingStreams[loop]).nStream==a_nStream)
					{
						m_waitingStreams.RemoveAt(loop);
						return;
					}
				}
			}
		}

		private int[] makeStatistic()
		{
			int[] values=new int[3];
			for(int loop=0;loop<values.Length;loop++)
			{
				values[loop]=0;
			}

			lock(m_StreamDesc)
			foreach(DictionaryEntry de in m_StreamDesc)
			{
				TStreamDesc sd=(TStreamDesc)de.Value;
				int nKey=(int)de.Key;

				values[nKey]=0;

				// For example, with priority 2 and sends of 3000 and 1000 bytes in the last five
				// seconds the value is 2000; older entries are removed first.
				while(sd.times.Count>0 && (DateTime.Now-((DateTime)sd.times[0])).TotalSeconds>=5)
				{
					sd.times.RemoveAt(0);
					sd.sizes.RemoveAt(0);
				}
				
				for(int loop=0;loop<sd.times.Count;loop++)
				{
					values[nKey]+=(int)sd.sizes[loop];
				}
                values[nKey]=values[nKey]/sd.nPriority;
			}

			return values;
		}

		private void manageThread()
		{
			while(!m_bTerminate)
			{
				m_SendingEvent.WaitOne(100,false);

				if(!m_bSending)
				{
					lock(m_waitingStreams)
					{
						if(m_waitingStreams.Count==0)
							continue;
					}

					int[] values=makeStatistic();

					//Zuerst muss nach "ausgehungerten" geschaut werden.
					int nKeyMin=-1;
					int nValueMin=int.MaxValue;

					for(int loop=0;loop<values.Length;loop++)
					{
						if(m_bOpend[loop])
						{
							bool bWaiting=false;
							lock(m_waitingStreams)
							{
								foreach(TWaitingStream ws in m_waitingStreams)
								{
									if(ws.nStream==loop)
									{
										bWaiting=true;
										// A stream that has waited over 2000 ms becomes the
										// candidate as soon as it is seen, before the usage
										// comparison below.
										if((DateTime.Now-ws.waitBegin).TotalMilliseconds>2000)
										{
											nKeyMin=loop;
											break;
										}
									}
								}
							}
						
							if(bWaiting && nValueMin>values[loop])
							{
								nValueMin=values[loop];
								nKeyMin=loop;
							}
						}
					}

					//Wenn ein Stream gefunden wurde, darf dieser senden.
					if(nKeyMin>=0)
					{
						// The grant removes one waiting entry for that stream and wakes its
						// sendData.
						removeFromWaitingStreams(nKeyMin);
						m_bCanSend[nKeyMin]=true;
						m_CanSendEvent[nKeyMin].Set();
					}
				}
			}
		}
	}
}
