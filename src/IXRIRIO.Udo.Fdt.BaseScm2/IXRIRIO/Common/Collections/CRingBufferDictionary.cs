using System.Collections.Generic;

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// A dictionary that holds at most a fixed number of entries: adding to a full one drops the oldest entry.
    /// (The FDT SCM2 base keeps its last timed-out transaction requests in one, to recognise their late responses.)
    /// </summary>
    public class CRingBufferDictionary<TKey, TValue>
    {
        private readonly int m_nCapacity;
        private readonly Dictionary<TKey, TValue> m_dictionary;
        private readonly LinkedList<TKey> m_keysInOrder = new LinkedList<TKey>();

        public CRingBufferDictionary(int a_nCapacity)
        {
            m_nCapacity = a_nCapacity;
            m_dictionary = new Dictionary<TKey, TValue>(a_nCapacity);
        }

        public TValue this[TKey a_key]
        {
            get { return m_dictionary[a_key]; }
        }

        public void Add(TKey a_key, TValue a_value)
        {
            m_dictionary.Add(a_key, a_value);
            m_keysInOrder.AddLast(a_key);
            if (m_keysInOrder.Count > m_nCapacity)
            {
                m_dictionary.Remove(m_keysInOrder.First.Value);
                m_keysInOrder.RemoveFirst();
            }
        }

        public bool ContainsKey(TKey a_key)
        {
            return m_dictionary.ContainsKey(a_key);
        }

        public bool Remove(TKey a_key)
        {
            m_keysInOrder.Remove(a_key);
            return m_dictionary.Remove(a_key);
        }
    }
}
