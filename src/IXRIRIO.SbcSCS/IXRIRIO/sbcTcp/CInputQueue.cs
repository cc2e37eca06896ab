using System;

namespace IXRIRIO.sbcTcp
{
	/// <summary>
	/// Growable byte queue for received data; bytes can also be put back at the front.
	/// </summary>
	public class CInputQueue
	{
		private int m_nSize;
		private int m_nOffset;

		/// <summary>
		/// Starts small and grows by doubling; the live bytes lie between m_nOffset and m_nOffset +
		/// m_nSize.
		/// </summary>
		private byte[] m_buffer = new byte[0x40];

		public CInputQueue()
		{
			m_nSize = 0;
			// Leaves 16 free bytes in front so enqueueAtExit can put bytes back without shifting.
			m_nOffset = 16;//arbitrary number
		}

		public int count
		{
			get{ return m_nSize; }
		}

		public void enqueue( byte a_Value)
		{
			// Writing first is possible because doubleCapacity keeps more than 16 spare bytes at
			// the end after every insert.
			m_buffer[m_nOffset+m_nSize] = a_Value;
			m_nSize++;
			doubleCapacity();
		}

		public void enqueueAtExit( byte a_Value)
		{
			// Makes sure there is room before the front, since the offset is decremented next.
			incOffset(); 

			m_nOffset--;
			m_nSize++;
			m_buffer[m_nOffset] = a_Value;

			doubleCapacity();
		}

		/// <summary>
		/// There is no check for an empty queue; callers check count first.
		/// </summary>
		public byte dequeue()
		{
			byte ret = m_buffer[m_nOffset];
			m_nOffset++;
			m_nSize--;
			
			reduceOffset();
			return ret;
		}

		private void doubleCapacity()
		{
			// Grows once fewer than 16 bytes remain after the data. The copy keeps the same
			// offsets.
			if( m_nOffset + m_nSize > m_buffer.Length-16 )
			{
				byte[] tmp = new byte[ m_buffer.Length*2];
				m_buffer.CopyTo(tmp,0);
				m_buffer = tmp;
			}
		}

		/// <summary>
		/// Satz Speicher in unteren Bereich kopieren, um die 
		/// freien Bytes im Aktuellen zu nutzen.
		/// </summary>
		private void reduceOffset()
		{
			// Reclaims space freed at the front by moves of 4096 bytes, so the offset stays at 904
			// or more and front room is kept.
			if( m_nOffset >= 5000 )
			{
				int nNewStart = m_nOffset-4096;

				for( int i=0; i < m_nSize; i ++)
				{
					m_buffer[nNewStart+i] = m_buffer[m_nOffset + i];
				}
				m_nOffset = nNewStart;
			}
		}

		
		private void incOffset()
		{
			if( m_nOffset < 16 )
			{
				int nNewStart = m_nOffset+16;

				// The copy runs backwards because the target overlaps the source 16 bytes higher.
				for( int i=m_nSize-1;i >= 0; i--)
				{
					m_buffer[nNewStart + i] = m_buffer[m_nOffset +i];
				}
				m_nOffset = nNewStart;				
			}
		}

	}
}
