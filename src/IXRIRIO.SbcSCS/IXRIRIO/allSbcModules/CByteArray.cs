using System.Collections.Generic;

namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// Growing byte buffer used to assemble frames and node encodings.
    /// </summary>
    public class CByteArray
    {
        private List<byte> m_bytes = new List<byte>();

        public void add(byte a_nByte)
        {
            m_bytes.Add(a_nByte);
        }

        public void add(byte[] a_nBytes)
        {
            if (a_nBytes != null)
                m_bytes.AddRange(a_nBytes);
        }

        public int length
        {
            get { return m_bytes.Count; }
        }

        public byte[] getData()
        {
            return m_bytes.ToArray();
        }
    }
}
