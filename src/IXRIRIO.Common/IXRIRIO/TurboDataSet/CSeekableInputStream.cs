/*
 * Makes a forward-only input stream seekable backwards. While seeking is allowed, every byte read
 * from the inner stream is also kept in m_nSeekData, and Position indexes that record so earlier
 * bytes can be replayed. After stopSeeking, new bytes are no longer kept and setting Position
 * throws; a seekable inner stream is passed straight through.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXRIRIO.TurboDataSet
{
	//!	\cond EXCLUDE_FROM_DOCUMENTATION
	class CSeekableInputStream : Stream
	{
		private Stream m_stream;
		private int m_nPos = 0;
		private bool m_bCanSeek = true;

		private List<byte> m_nSeekData = new List<byte>();

		public CSeekableInputStream(Stream a_stream)
		{
			m_stream = a_stream;
		}

		public override bool CanRead
		{
			get
			{
				return true;
			}
		}

		public override bool CanSeek
		{
			get
			{
				if (m_stream.CanSeek)
				{
					return true;
				}
				return m_bCanSeek;
			}
		}

		public void stopSeeking()
		{
			m_bCanSeek = false;
		}

		public override bool CanWrite
		{
			get
			{
				return false;
			}
		}

		public override long Length
		{
			get
			{
				return m_stream.Length;
			}
		}

		public override long Position
		{
			get
			{
				// Before stopSeeking the position is the local index into the record; afterwards
				// it is the inner stream's own.
				if (m_bCanSeek && !m_stream.CanSeek)
				{
					return m_nPos;
				}
				return m_stream.Position;
			}
			set
			{
				if (m_stream.CanSeek)
				{
					m_stream.Position = value;
				}
				else
				{
					if(!m_bCanSeek)
					{
						throw new NotSupportedException();
					}
					m_nPos = (int)value;
				}
			}
		}

		public override void Flush()
		{
			m_stream.Flush();
		}

		public override Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
		{
			if (m_stream.CanSeek)
			{
				return m_stream.Read(buffer, offset, count);
			}

			// Example: with 10 bytes recorded, m_nPos 6 and count 8, four bytes come from the
			// record. The remaining four are requested from the inner stream at offset + 4 and
			// appended to the record, and the result is 4 plus what was read.
			int nBufferedCount = m_nSeekData.Count - m_nPos;
			int nStreamCount = count;
			int i = 0;

			if (nBufferedCount > 0)
			{
				int nCount = count;
				if (nCount > nBufferedCount)
				{
					nCount = nBufferedCount;
				}

				for (i = 0; i < nCount; i++)
				{
					buffer[i + offset] = m_nSeekData[m_nPos + i];
				}

				m_nPos += nCount;
				nStreamCount -= nCount;

				if (nStreamCount == 0)
				{
					// Returns early so no inner read is made when the record alone satisfies the
					// request.
					return count;
				}
			}

			int nReadCount = m_stream.Read(buffer, offset + i, nStreamCount);

			if (m_bCanSeek)
			{
				for (int k = 0; k < nReadCount; k++)
				{
					m_nSeekData.Add(buffer[k + offset + i]);
				}
			}

			m_nPos += nReadCount;
			return nReadCount + i;
		}

		public override long Seek(Int64 offset, SeekOrigin origin)
		{
			if (m_stream.CanSeek)
			{
				return m_stream.Seek(offset, origin);
			}

			// Only SeekOrigin.Current is accepted here: the offset moves from the current Position.
			if (origin == SeekOrigin.Current)
			{
				Position += offset;
			}
			else
			{
				throw new NotSupportedException();
			}

			return Position;
		}

		public override void SetLength(Int64 value)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Not available in CSeekableInputStream
		/// </summary>
		public override void Write(Byte[] buffer, Int32 offset, Int32 count)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Closes the inner stream too, so the wrapper owns it.
		/// </summary>
		public override void Close()
		{
			m_stream.Close();
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_stream.Dispose();
			}
			base.Dispose(disposing);
		}

	}
	//!	\endcond
}
