/*
 * Buffers received data for one stream as a queue of node collections, read node by node through a
 * cursor into the current collection. When a reader consumes or drops a collection, the ack
 * manager is told that a package was read. addCollection signals an event so that isDataAvailable
 * can wait with a timeout. Reads throw CNotEnoughDataException when nothing is left.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using IXRIRIO.CommunicationUtils.Exceptions;

namespace IXRIRIO.allSbcModules
{
	public class CInputBuffer : IDisposable
	{
		private CDataNodeCollection m_currentDataCollection=null;
		private Queue m_Queue=new Queue();
		private int m_nCurrentPos;

		private AutoResetEvent	m_inputEvent=new AutoResetEvent(false);
		private CAckManager		m_ackManager;
		private int				m_nStream;

		private volatile string m_strSharedSecret;
		private volatile byte[] m_SharedSecretBytes;

		public CInputBuffer(CAckManager a_ackManager,int a_nStream)
		{
			m_nStream=a_nStream;
			m_ackManager=a_ackManager;
			m_strSharedSecret="";
		}

		public string sharedSecret
		{
			set
			{
				m_strSharedSecret=value;
				if(m_strSharedSecret!="")
				{
					m_SharedSecretBytes=Encoding.UTF8.GetBytes(m_strSharedSecret);
				}
			}
			get{return m_strSharedSecret;}
		}

		public byte[] sharedSecretBytes
		{
			get{return m_SharedSecretBytes;}
		}

		public void addCollection(CDataNodeCollection a_Collection)
		{
			lock(this)
			{
				m_Queue.Enqueue(a_Collection);
				m_inputEvent.Set();
			}
		}

		public CDataNode readNode()
		{
			lock(this)
			{
				checkNextBlock();
				
				CDataNode aNode=m_currentDataCollection[m_nCurrentPos];
				m_nCurrentPos++;

				// Reaching the end of a collection counts as one package read; with a null ack
				// manager nothing is reported.
				if(m_nCurrentPos==m_currentDataCollection.Count && m_ackManager!=null)
				{
					m_ackManager.readPackage(m_nStream);
				}

				return aNode;
			}
		}

		public CDataNode peekNode()
		{
			lock(this)
			{
				checkNextBlock();

				CDataNode aNode=m_currentDataCollection[m_nCurrentPos];
				
				return aNode;
			}
		}

		private void checkNextBlock()
		{
			// Keeps the current collection while it still has unread nodes, otherwise switches to
			// the next queued one at position zero.
			if(m_currentDataCollection!=null && m_currentDataCollection.Count>m_nCurrentPos)
				return;
			if(m_Queue.Count==0)
				throw new CNotEnoughDataException(this);			
			m_currentDataCollection=(CDataNodeCollection)m_Queue.Dequeue();
			m_nCurrentPos=0;
		}

		public void dropCurrentBlock()
		{
			lock(this)
			{
				if(m_currentDataCollection==null && m_Queue.Count==0)
					throw new CNotEnoughDataException(this);
				if(m_currentDataCollection!=null && m_currentDataCollection.Count==m_nCurrentPos && m_Queue.Count==0)
					return;
			
				// A partly read block was not yet reported by readNode, so it is reported here
				// before it is discarded; a fully read block already was.
				if(m_currentDataCollection!=null && m_nCurrentPos<m_currentDataCollection.Count && m_ackManager!=null)
				{
					m_ackManager.readPackage(m_nStream);
				}

				m_currentDataCollection=null;
				m_nCurrentPos=0;
				if(m_Queue.Count>0)
					m_currentDataCollection=(CDataNodeCollection)m_Queue.Dequeue();
			}
		}

		private bool isDataAvailable()
		{
			lock(this)
			{
				if((m_currentDataCollection!=null && m_nCurrentPos<m_currentDataCollection.Count) || m_Queue.Count>0)
					return true;
				return false;
			}
		}

		public bool isDataAvailable(int a_nTimeout)
		{
			if(isDataAvailable())
				return true;

			if(a_nTimeout>0)
			{
				DateTime start=DateTime.Now;

				// The timeout is in milliseconds and one millisecond is 10000 ticks, so 1500 gives
				// 1.5 s, checked after each wait of up to 500 ms.
				TimeSpan endTime=new TimeSpan(a_nTimeout*10000L);

				while(DateTime.Now-start<endTime)
				{
					m_inputEvent.WaitOne(500,false);
					if(isDataAvailable())
						return true;
				}
			}

			return false;
		}

		public void clear()
		{
			lock(this)
			{
				m_nCurrentPos=0;
				m_currentDataCollection=null;
				m_Queue.Clear();
			}
		}

		public int getObjectCountInFrame()
		{
			// Moves to the next queued collection if the current one is used up, and throws if
			// none is queued.
			checkNextBlock();
			return m_currentDataCollection.Count;
		}

		#region IDisposable-Member

		public void Dispose()
		{
			m_inputEvent.Close();
		}

		#endregion
	}
}
