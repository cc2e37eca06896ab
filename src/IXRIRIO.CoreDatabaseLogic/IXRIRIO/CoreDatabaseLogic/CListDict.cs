using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>
    /// A list that also holds values as keys in a dictionary. 
    /// Allows fast access returning the index of an object, and fast conditional removal.
    /// </summary>
    public class CListDict<T> : IRemoveSetList<T>
    {
        #region fields

        /// <summary>
        /// The list.
        /// </summary>
        private List<T> m_list = new List<T>();
        /// <summary>
        /// The dictionary.
        /// </summary>
        private Dictionary<T, int> m_dict = new Dictionary<T, int>();

        #endregion

        #region constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public CListDict()
        {
            // The field initialisers already create these; both constructors create them again, so
            // the list and the dictionary always start empty together.
            m_list = new List<T>();
            m_dict = new Dictionary<T, int>();
        }

        /// <summary>
        /// Constructor that specifies the list capacity
        /// </summary>
        /// <param name="a_nCapacity">The list capacity.</param>
        public CListDict(int a_nCapacity)
        {
            // The dictionary is given the same capacity so that adding up to a_nCapacity items
            // resizes neither collection.
            m_list = new List<T>(a_nCapacity);
            m_dict = new Dictionary<T, int>(a_nCapacity);
        }

        /// <summary>
        ///  Removes all elements that are in the set. 
        /// </summary>
        /// <param name="a_set">Set of elements to remove</param>
        public void removeSet(ICollection<T> a_set)
        {
            // The capacity is the size if every removed element is present, floored at 0 when the
            // set is larger than the list.
            List<T> tempList = new List<T>(Math.Max(0, m_list.Count - a_set.Count));
            foreach (T iObj in m_list)
            {
                // Order is kept. All copies of a value in the set are removed, and the indices are
                // rebuilt afterwards.
                if (!a_set.Contains(iObj)) tempList.Add(iObj);
            }
            // The list is replaced as a whole, so any enumerator taken earlier keeps iterating the
            // old list.
            m_list = tempList;
            rebuildDict();
        }

        #endregion

        #region list methods

        /// <summary>
        /// Gets the (zero-based) index of the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The index of the item, or -1 if it is not contained.</returns>
        public int IndexOf(T item)
        {
            // Looking up the index takes constant time and is correct only while the dictionary
            // matches the list, which every mutator keeps true.
            if (m_dict.ContainsKey(item)) return m_dict[item];
            return -1;
        }

        /// <summary>
        /// Inserts the specified item at the given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, T item)
        {
            // Inserting at the end goes through Add and avoids an O(n) rebuild. An insert anywhere
            // else shifts later indices, so the whole dictionary is rebuilt.
            if (index == m_list.Count)
            {
                Add(item);
                return;
            }
            // A duplicate item inserts into the list first and then throws in rebuildDict, leaving
            // the dictionary partly filled.
            m_list.Insert(index, item);
            rebuildDict();
        }

        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            // Every index after the removed one drops by one, so the whole map is rebuilt: O(n)
            // per removal.
            m_list.RemoveAt(index);
            rebuildDict();
        }

        /// <summary>
        /// Gets or sets the item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public T this[int index]
        {
            get { return m_list[index]; }
            // Overwriting a slot can orphan the old value's key, and a duplicate value throws, so
            // the dictionary is rebuilt after the write.
            set { m_list[index] = value; rebuildDict(); }
        }

        /// <summary>
        /// Adds the specified item. Using non unique items may induce unexpected behavior.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(T item)
        {
            // The dictionary is updated first, so a duplicate throws ArgumentException before the
            // list changes and the two stay consistent.
            m_dict.Add(item, m_list.Count);
            m_list.Add(item);
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            m_list.Clear();
            m_dict.Clear();
        }

        /// <summary>
        /// Determines whether the specified item is contained.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>
        /// 	<c>true</c> if the specified item is contained; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(T item)
        {
            // This takes constant time, unlike List.Contains. It relies on T's hash and equality;
            // a null key throws.
            return m_dict.ContainsKey(item);
        }

        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="arrayIndex">Index of the array.</param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            m_list.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count
        {
            // The list is authoritative; the dictionary's count equals it only while items are
            // unique.
            get { return m_list.Count; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is read only.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is read only; otherwise, <c>false</c>.
        /// </value>
        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Removes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns><c>true</c> if the item was removed; otherwise, <c>false</c>.</returns>
        public bool Remove(T item)
        {
            // Removal costs one lookup plus an O(n) rebuild through RemoveAt.
            if (m_dict.ContainsKey(item) == false) return false;
            RemoveAt(m_dict[item]);
            return true;
        }

        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns>The enumerator of the internal list.</returns>
        public IEnumerator<T> GetEnumerator()
        {
            // The list enumerator fails if the collection is changed during enumeration; changes
            // through removeSet instead leave it iterating the old list.
            return m_list.GetEnumerator();
        }

        #endregion

        #region implementation

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_list.GetEnumerator();
        }

        #endregion

        #region properties

        /// <summary>
        /// The capacity of the internal list.
        /// </summary>
        public int Capacity
        {
            get { return m_list.Capacity; }
            set
            {
                // Setting a capacity below Count throws from List before the dictionary is
                // touched.
                m_list.Capacity = value;
                // if you change the capacity of an empty dictionary, then
                // we assume it's meant to be changed capacity of the internal list
                if (m_list.Count == 0) 
                    m_dict = new Dictionary<T, int>(value);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds <see cref="m_dict"/> from scratch, based on <see cref="m_list"/>.
        /// </summary>
        private void rebuildDict()
        {
            // Keys map to positions. For example, the list [a,b,c] gives a→0, b→1, c→2; a
            // duplicate throws partway through.
            m_dict.Clear();
            for (int i = 0; i < m_list.Count; ++i)
                m_dict.Add(m_list[i], i);
        }

        #endregion
    }
}
