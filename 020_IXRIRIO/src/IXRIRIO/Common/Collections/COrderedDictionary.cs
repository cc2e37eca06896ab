#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Implements a data structure that stores ordered key- value pairs of data.
    /// </summary>
    /// <typeparam name="KeyObjectType">The type of the key values.</typeparam>
    /// <typeparam name="ValueObjectType">The type of the stored data.</typeparam>
    public class COrderedDictionary<KeyObjectType, ValueObjectType> : IDictionary<KeyObjectType, ValueObjectType>
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public COrderedDictionary()
        {
            // There are three parallel stores. The dictionary gives key lookup, and the two lists
            // keep order. Every mutating method updates all three so that keys[i] stays paired
            // with values[i].
            dictionary = new Dictionary<KeyObjectType, ValueObjectType>();
            keys = new List<KeyObjectType>();
            values = new List<ValueObjectType>();
        }

        #endregion Construction


        #region Properties (public)

        /// <summary>
        /// Gets the number of entries stored in the dictionary.
        /// </summary>
        public int Count
        {
            get { return dictionary.Count; }
        }

        /// <summary>
        /// Gets a value indicating if the dictionary is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            // Passes through the inner Dictionary's answer.
            get { return ((ICollection<KeyValuePair<KeyObjectType, ValueObjectType>>)dictionary).IsReadOnly; }
        }

        /// <summary>
        /// Gets the keys stored within the dictionary.
        /// </summary>
        public ICollection<KeyObjectType> Keys
        {
            // Returns the live list, not a copy. Changing it directly would no longer match the
            // dictionary or the value list.
            get { return keys; }
        }

        /// <summary>
        /// Gets the values stored within the dictionary.
        /// </summary>
        public ICollection<ValueObjectType> Values
        {
            get { return values; }
        }

        #endregion Properties (public)


        #region Indexers (public)

        /// <summary>
        /// Gets or sets the value associated with the specified key within the dictionary.
        /// </summary>
        /// <param name="key">The key of the value.</param>
        public ValueObjectType this[KeyObjectType key]
        {
            get
            {
                return dictionary[key];
            }
            set
            {
                SetValue(key, value);
            }
        }

        /// <summary>
        /// Gets or sets the key-value pair at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public KeyValuePair<KeyObjectType, ValueObjectType> this[int index]
        {
            // Index access goes through the lists, so it follows list order. An index outside 0 to
            // Count-1 throws ArgumentOutOfRangeException.
            get { return new KeyValuePair<KeyObjectType, ValueObjectType>(keys[index], values[index]); }
            set
            {
                // Keeps the key already at that position and replaces only its value; value.Key is
                // ignored.
                SetValue(keys[index], value.Value);
            }
        }

        #endregion Indexers (public)


        #region Methods (public)

        /// <summary>
        /// Adds the specified entry to the dictionary.
        /// </summary>
        /// <param name="item">The entry to be added.</param>
        public void Add(KeyValuePair<KeyObjectType, ValueObjectType> item)
        {
            Add(item.Key, item.Value);
        }

        /// <summary>
        /// Adds an item to the end of the dictionary.
        /// </summary>
        /// <param name="key">The key of the item to be added.</param>
        /// <param name="value">The value of the item to be added.</param>
        public void Add(KeyObjectType key, ValueObjectType value)
        {
            // The dictionary is written first, so a duplicate key throws ArgumentException before
            // either list changes.
            dictionary.Add(key, value);

            keys.Add(key);
            values.Add(value);
        }

        /// <summary>
        /// Adds an item at a certain index.
        /// </summary>
        /// <param name="insertIndex">The index to insert to.</param>
        /// <param name="key">they key of the item to be added.</param>
        /// <param name="value">The value of the item to be added.</param>
        public void Add(int insertIndex, KeyObjectType key, ValueObjectType value)
        {
            // The dictionary is written first here too, so a duplicate key leaves both lists
            // untouched.
            dictionary.Add(key, value);

            keys.Insert(insertIndex, key);
            values.Insert(insertIndex, value);
        }

        /// <summary>
        /// Clears the dictionary.
        /// </summary>
        public void Clear()
        {
            dictionary.Clear();

            keys.Clear();
            values.Clear();
        }

        /// <summary>
        /// Determines if the dictionary contains the given item.
        /// </summary>
        /// <param name="item">The item to be searched for.</param>
        public bool Contains(KeyValuePair<KeyObjectType, ValueObjectType> item)
        {
            // Only the key is compared. A pair whose key exists with a different value still
            // counts as contained, unlike Remove(item).
            return ContainsKey(item.Key);
        }

        /// <summary>
        /// Determines if the dictionary contains the specified key.
        /// </summary>
        /// <param name="key">The key value to be searched for.</param>
        public bool ContainsKey(KeyObjectType key)
        {
            return dictionary.ContainsKey(key);
        }

        /// <summary>
        /// Copies the content of the dictionary to an array.
        /// </summary>
        /// <param name="array">The array to copy the content to.</param>
        /// <param name="offset">The offset within the dictionary.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public void CopyTo(KeyValuePair<KeyObjectType, ValueObjectType>[] array, int offset)
        {
            if (array == null)
            {
                throw new Exception("Array must not be null.");
            }

            // Example: with Count 3 and offset 2, the array needs at least 5 elements.
            if (array.Length < offset + Count)
            {
                throw new Exception("Array is too small to be copied to at this offset.");
            }

            for (int index = 0; index < Count; index++)
            {
                array[index + offset] = new KeyValuePair<KeyObjectType, ValueObjectType>(keys[index], values[index]);
            }
        }

        /// <summary>
        /// Gets an enumerator.
        /// </summary>
        public IEnumerator<KeyValuePair<KeyObjectType, ValueObjectType>> GetEnumerator()
        {
            // Pairs are yielded in list order, read by index on each step.
            for (int counter = 0; counter < keys.Count; ++counter)
            {
                yield return new KeyValuePair<KeyObjectType, ValueObjectType>(keys[counter], values[counter]);
            }
        }

        /// <summary>
        /// Returns the index of the given key entry.
        /// </summary>
        /// <param name="key">The key of the entry's index should be determined.</param>
        public int IndexOf(KeyObjectType key)
        {
            // Linear search over the key list; returns -1 when the key is absent.
            return keys.IndexOf(key);
        }

        /// <summary>
        /// Removes the specified item from the dictionary.
        /// </summary>
        /// <param name="item">The item to be removed.</param>
        public bool Remove(KeyValuePair<KeyObjectType, ValueObjectType> item)
        {
            ValueObjectType existing;
            // Removes only when both key and value match. The value is compared with the default
            // equality comparer.
            if (!TryGetValue(item.Key, out existing) || !EqualityComparer<ValueObjectType>.Default.Equals(existing, item.Value))
            {
                return false;
            }

            return Remove(item.Key);
        }

        /// <summary>
        /// Removes the item with the specified key from the dictionary.
        /// </summary>
        /// <param name="key">The key of the item to be removed.</param>
        public bool Remove(KeyObjectType key)
        {
            if (dictionary.Remove(key))
            {
                // The index must be looked up while the key is still in the list. Swapping these
                // two lines would make IndexOf return -1.
                values.RemoveAt(IndexOf(key));
                keys.Remove(key);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the value of the specified key entry.
        /// </summary>
        /// <param name="key">The key of the entry to return.</param>
        /// <param name="value">The returned value.</param>
        public bool TryGetValue(KeyObjectType key, out ValueObjectType value)
        {
            return dictionary.TryGetValue(key, out value);
        }

        #endregion Methods (public)


        #region Methods (protected)

        /// <summary>
        /// Sets the value of the entry with the specified key.
        /// </summary>
        /// <param name="key">The key of the entry to be updated.</param>
        /// <param name="value">The value of the entry to be updated.</param>
        protected virtual void SetValue(KeyObjectType key, ValueObjectType value)
        {
            // Linear search using the list's default equality, while the dictionary uses its own
            // comparer.
            int indexOfKey = IndexOf(key);

            if (indexOfKey == -1)
            {
                // Add already writes the dictionary, so the assignment below repeats the same
                // value.
                Add(key, value);
            }
            else
            {
                // The position stays the same; the stored key object is replaced by the one passed
                // in.
                keys[indexOfKey] = key;
                values[indexOfKey] = value;
            }

            dictionary[key] = value;
        }

        #endregion Methods (protected)


        #region Fields (protected)

        readonly Dictionary<KeyObjectType, ValueObjectType> dictionary;
        readonly List<KeyObjectType> keys;
        readonly List<ValueObjectType> values;

        #endregion Fields (protected)


        #region Methods (interface implementation)

        /// <summary>
        /// Gets an enumerator.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator yields values only, in key order, while the generic one
            // yields key-value pairs.
            return keys.Select(key => dictionary[key]).GetEnumerator();
        }
        #endregion Methods (interface implementation)
    }
}
