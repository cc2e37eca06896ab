namespace IXRIRIO.Common.Collections
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a dictionary where the elements are in said order.
    /// </summary>
    /// <typeparam name="TKey">Key type.</typeparam>
    /// <typeparam name="TValue">Value type.</typeparam>
    /// <remarks>
    /// <para>
    /// Unlike the generic Dictionary, this collection keeps its keys and values in the same order as they have been
    /// added with the Add() method.
    /// </para>
    /// <para>An alternative to this is to copy the dictionary into a List and iterate over this.</para>
    /// <para>
    /// This collection is not sorted in the sense of changing the value order when editing a value; only in the
    /// sense that the added elements stay in the order they were added.
    /// </para>
    /// </remarks>
    public class COrderedDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        #region Constructors & Destructors

        /// <summary>
        /// Creates a new ordered dictionary.
        /// </summary>
        public COrderedDictionary()
        {
            // Three parallel stores are kept. The dictionary gives keyed lookup, and the two lists
            // keep insertion order. The lists must always stay index-aligned: keysList[i] belongs
            // with valuesList[i].
            this.m_dictionary = new Dictionary<TKey, TValue>();
            this.m_keysList = new List<TKey>();
            this.m_valuesList = new List<TValue>();
        }

        /// <summary>
        /// Creates a new ordered dictionary with given capacity.
        /// </summary>
        /// <param name="a_nCapacity">Initial capacity.</param>
        public COrderedDictionary(int a_nCapacity)
        {
            // The same capacity is applied to all three stores, so they grow together.
            this.m_dictionary = new Dictionary<TKey, TValue>(a_nCapacity);
            this.m_keysList = new List<TKey>(a_nCapacity);
            this.m_valuesList = new List<TValue>(a_nCapacity);
        }

        #endregion Constructors & Destructors

        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the enumerator mode.
        /// </summary>
        public EEnumeratorModes enumeratorMode { get; set; }
        
        #endregion Public Properties



        #region Public Methods

        #region Implementation of IDictionary<TKey,TValue>
        
        /// <summary>
        /// The dictionary is added to first. A duplicate or null key throws there, before either
        /// list changes, which keeps the stores aligned.
        /// </summary>
        public void Add(TKey a_key, TValue a_value)
        {
            this.m_dictionary.Add(a_key, a_value);
            this.m_keysList.Add(a_key);
            this.m_valuesList.Add(a_value);
        }
        
        public bool ContainsKey(TKey a_key)
        {
            return this.m_dictionary.ContainsKey(a_key);
        }

        /// <summary>
        /// Returns a list of all keys in their order.
        /// </summary>
        public ICollection<TKey> Keys
        {
            // The view is read-only and live. It reflects later adds and removes but rejects
            // modification through the view.
            get { return this.m_keysList.AsReadOnly(); }
        }

        /// <summary>
        /// The dictionary check comes first, so a missing key returns false without a linear search
        /// of the list.
        /// </summary>
        public bool Remove(TKey a_key)
        {
            if (!this.m_dictionary.ContainsKey(a_key))
            {
                return false;
            }

            // IndexOf is a linear search, so Remove costs O(n). Keys are unique, so the index
            // found is the only one.
            int index = this.m_keysList.IndexOf(a_key);

            // Both lists are removed at the same index to keep them aligned.
            this.m_valuesList.RemoveAt(index);
            this.m_dictionary.Remove(a_key);
            this.m_keysList.RemoveAt(index);

            return true;
        }

        public bool TryGetValue(TKey a_key, out TValue a_value)
        {
            // On a miss, the out value is the default of TValue, for example 0 for int or null for
            // reference types.
            a_value = default(TValue);

            if (this.m_dictionary.ContainsKey(a_key))
            {
                a_value = this.m_dictionary[a_key];

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a list of all values in their order.
        /// </summary>
        public ICollection<TValue> Values
        {
            get { return this.m_valuesList.AsReadOnly(); }
        }

        public TValue this[TKey key]
        {
            get
            {
                return this.m_dictionary[key];
            }

            set
            {
                // Setting an existing key replaces its value in place and keeps its position.
                if (!this.m_dictionary.ContainsKey(key))
                {
                    this.Add(key, value);
                    return;
                }

                this.m_dictionary[key] = value;
                this.m_valuesList[this.m_keysList.IndexOf(key)] = value;
            }
        }
        
        #endregion



        #region Implementation of ICollection<KeyValuePair<TKey,TValue>>
        
        public void Add(KeyValuePair<TKey, TValue> a_item)
        {
            this.Add(a_item.Key, a_item.Value);
        }

        public void Clear()
        {
            // All three stores are cleared together so that they stay consistent.
            this.m_dictionary.Clear();
            this.m_keysList.Clear();
            this.m_valuesList.Clear();
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            // This member is not supported; callers must use ContainsKey or TryGetValue instead.
            throw new System.NotSupportedException();
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            throw new System.NotSupportedException();
        }

        public int Count
        {
            // Count comes from the dictionary. The lists always hold the same number of elements.
            get { return this.m_dictionary.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        #region Implementation of IEnumerable<KeyValuePair<TKey,TValue>>

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            // In TopDown mode, the aligned lists are walked from the first element to the last. In
            // BottomUp mode, they are walked from the last element to the first.
            if (this.enumeratorMode == EEnumeratorModes.TopDown)
            {
                return this.getTopDownEnumerator();
            }
            else
            {
                return new CBottomUpEnumerator(this);
            }
        }
        
        #endregion

        #region Implementation of Explicit IEnumerable

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            if (this.enumeratorMode == EEnumeratorModes.TopDown)
            {
                return this.getTopDownEnumerator();
            }
            else
            {
                return new CBottomUpEnumerator(this);
            }
        }
        
        #endregion
        
        #region Utility Methods

        /// <summary>
        /// Gets the index of an element with key.
        /// </summary>
        /// <param name="a_key">Key</param>
        /// <returns>Index of element with key; -1 if key not found.</returns>
        public int indexOfKey(TKey a_key)
        {
            // Contains and IndexOf each scan the list, so the lookup is O(n).
            if (this.m_keysList.Contains(a_key))
            {
                return this.m_keysList.IndexOf(a_key);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Gets the index of an element with value.
        /// </summary>
        /// <param name="a_value">Value</param>
        /// <returns>Index of element with value; -1 if value not found.</returns>
        public int indexOfValue(TValue a_value)
        {
            // Values may repeat. This returns the first matching position in insertion order.
            if (this.m_valuesList.Contains(a_value))
            {
                return this.m_valuesList.IndexOf(a_value);
            }
            else
            {
                return -1;
            }
        }

        #endregion

        #endregion

        #region Private Members

        private Dictionary<TKey, TValue> m_dictionary;
        private List<TKey> m_keysList;
        private List<TValue> m_valuesList;

        private IEnumerator<KeyValuePair<TKey, TValue>> getTopDownEnumerator()
        {
            for (int i = 0; i < this.m_keysList.Count; i++)
            {
                yield return new KeyValuePair<TKey, TValue>(this.m_keysList[i], this.m_valuesList[i]);
            }
        }

        /// <summary>
        /// Represents an enumerator for the ordered dictionary using a bottom-up approach.
        /// </summary>
        private class CBottomUpEnumerator : IEnumerator<KeyValuePair<TKey, TValue>>
        {
            #region Constructors & Destructors

            /// <summary>
            /// Creates a new bottom-up enumerator.
            /// </summary>
            /// <param name="a_dictionary">Dictionary to enumerate.</param>
            internal CBottomUpEnumerator(COrderedDictionary<TKey, TValue> a_dictionary)
            {
                this.m_dictionary = a_dictionary;
                // Reset places the index one past the last element, so the first MoveNext lands on
                // Count - 1.
                this.Reset();
            }

            #endregion Constructors & Destructors



            #region Public Methods

            #region Implementation of IEnumerator<T>
            
            public object Current
            {
                // The non-generic Current returns only the value, not a key/value pair.
                get { return this.m_dictionary.m_valuesList[this.m_nIndex]; }
            }

            public bool MoveNext()
            {
                // The index stops at 0. For example, with 3 elements, MoveNext visits indexes 2, 1
                // and 0 and then returns false.
                if (this.m_nIndex > 0)
                {
                    this.m_nIndex--;
                    
                    return true;
                }
                
                return false;
            }

            public void Reset()
            {
                // The count is taken when Reset is called. Adding or removing elements during
                // enumeration is not detected.
                this.m_nIndex = this.m_dictionary.Count;
            }

            KeyValuePair<TKey, TValue> IEnumerator<KeyValuePair<TKey, TValue>>.Current
            {
                get { return new KeyValuePair<TKey, TValue>(this.m_dictionary.m_keysList[this.m_nIndex], this.m_dictionary.m_valuesList[this.m_nIndex]); }
            }
            
            #region Implementation of IDisposable
            
            public void Dispose()
            {
            }
            #endregion
            #endregion

            #endregion Public Methods

            

            #region Private Members
           
            private COrderedDictionary<TKey, TValue> m_dictionary;
            private int m_nIndex;

            #endregion
        }
        #endregion

    }
}
