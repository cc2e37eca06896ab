using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// The positional access the communication code (056) uses on its ordered dictionaries
    /// (it wrote the type as COrderdDictionary): the value at an index, and insertion at an index.
    /// </summary>
    internal static class COrderedDictionaryPositionExtensions
    {
        public static TValue GetValueAt<TKey, TValue>(this COrderedDictionary<TKey, TValue> a_dict, int a_nIndex)
        {
            return a_dict.Values.ElementAt(a_nIndex);
        }

        public static void Insert<TKey, TValue>(this COrderedDictionary<TKey, TValue> a_dict, int a_nIndex, TKey a_key, TValue a_value)
        {
            // move the tail behind the new entry, keeping its order
            List<TKey> tailKeys = a_dict.Keys.Skip(a_nIndex).ToList();
            List<TValue> tailValues = tailKeys.Select(key => a_dict[key]).ToList();
            foreach (TKey key in tailKeys)
            {
                a_dict.Remove(key);
            }

            a_dict.Add(a_key, a_value);
            for (int i = 0; i < tailKeys.Count; i++)
            {
                a_dict.Add(tailKeys[i], tailValues[i]);
            }
        }
    }
}
