using System.Collections.Generic;
using System.Threading;

namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// Flow control of the framer's streams. The reading side counts the packages the application
    /// has read (readPackage) and hands them out as acks with the next frame (takeAcks); the sending
    /// side counts the packages not yet acknowledged and, for a stream opened with acks, waits
    /// before sending while the ack buffer is full (ackRecv frees it).
    /// </summary>
    public class CAckManager
    {
        private readonly Dictionary<int, int> m_readNotAcked = new Dictionary<int, int>();
        private readonly Dictionary<int, int> m_sentNotAcked = new Dictionary<int, int>();
        private readonly Dictionary<int, int> m_ackBufferSize = new Dictionary<int, int>();
        private readonly object m_lock = new object();

        /// <summary>
        /// a_nAckBufferSize &lt;= 0 or a_bSendAck false: the stream sends without waiting for acks.
        /// </summary>
        public void openStream(int a_nStream, bool a_bSendAck, int a_nAckBufferSize)
        {
            lock (m_lock)
            {
                m_readNotAcked[a_nStream] = 0;
                m_sentNotAcked[a_nStream] = 0;
                m_ackBufferSize[a_nStream] = a_bSendAck ? a_nAckBufferSize : 0;
                Monitor.PulseAll(m_lock);
            }
        }

        public void closeStream(int a_nStream)
        {
            lock (m_lock)
            {
                m_readNotAcked.Remove(a_nStream);
                m_sentNotAcked.Remove(a_nStream);
                m_ackBufferSize.Remove(a_nStream);
                Monitor.PulseAll(m_lock);
            }
        }

        /// <summary>
        /// The application has read one whole package of a_nStream.
        /// </summary>
        public void readPackage(int a_nStream)
        {
            lock (m_lock)
            {
                int nCount;
                m_readNotAcked.TryGetValue(a_nStream, out nCount);
                m_readNotAcked[a_nStream] = nCount + 1;
            }
        }

        /// <summary>
        /// The acks to send with the next frame; the counters start again at 0.
        /// </summary>
        public CAck[] takeAcks()
        {
            lock (m_lock)
            {
                List<CAck> acks = new List<CAck>();
                foreach (int nStream in new List<int>(m_readNotAcked.Keys))
                {
                    int nCount = m_readNotAcked[nStream];
                    if (nCount > 0)
                    {
                        acks.Add(new CAck(nStream, nCount));
                        m_readNotAcked[nStream] = 0;
                    }
                }
                return acks.ToArray();
            }
        }

        /// <summary>
        /// The other side has read a_nCount packages of a_nStream.
        /// </summary>
        public void ackRecv(int a_nStream, int a_nCount)
        {
            lock (m_lock)
            {
                int nCount;
                if (m_sentNotAcked.TryGetValue(a_nStream, out nCount))
                {
                    nCount -= a_nCount;
                    m_sentNotAcked[a_nStream] = nCount < 0 ? 0 : nCount;
                }
                Monitor.PulseAll(m_lock);
            }
        }

        /// <summary>
        /// Counts one package to send on a_nStream; waits while the ack buffer is full. Returns false
        /// if the ack did not come within a_nTimeout ms.
        /// </summary>
        public bool sendPackage(int a_nStream, int a_nTimeout)
        {
            lock (m_lock)
            {
                int nBufferSize;
                if (!m_ackBufferSize.TryGetValue(a_nStream, out nBufferSize))
                    return true;
                if (nBufferSize > 0)
                {
                    System.DateTime start = System.DateTime.Now;
                    while (m_sentNotAcked.ContainsKey(a_nStream) && m_sentNotAcked[a_nStream] >= nBufferSize)
                    {
                        int nRest = a_nTimeout - (int)(System.DateTime.Now - start).TotalMilliseconds;
                        if (nRest <= 0)
                            return false;
                        Monitor.Wait(m_lock, nRest);
                    }
                }
                if (m_sentNotAcked.ContainsKey(a_nStream))
                    m_sentNotAcked[a_nStream]++;
                return true;
            }
        }
    }
}
