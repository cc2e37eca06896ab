using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.DeviceIntegration
{
    /// <summary>
    /// Process-wide store of objects grouped per plugin identifier; it has no locking, so
    /// concurrent callers must synchronise themselves.
    /// </summary>
    public static class CStaticObjectsDictionary
    {
        /// <summary>
        /// A dictionary holding the static objects that should be available globally for each plugin.
        /// </summary>
        private static Dictionary<Guid, Dictionary<string, object>> m_staticObjects = new Dictionary<Guid, Dictionary<string, object>>();

        /// <summary>
        /// Cleans the stored static objects for the given identifier.
        /// </summary>
        /// <param name="a_guid">the identifier for which the static objects are to be erased</param>
        public static void clean(Guid a_guid) => m_staticObjects.Remove(a_guid);

        /// <summary>
        /// Gets an object associated with the given key in the static objects dictionary of the given identifier. If the
        /// dictionary does not include an object with the given key, null will be returned.
        /// </summary>
        /// <param name="a_guid">the identifier for which the static objects are to be searched</param>
        /// <param name="a_strKey">the key to find the object for</param>
        /// <returns>the object with the given key, or null</returns>
        [DebuggerStepThrough]
        public static object getObject(Guid a_guid, string a_strKey) => getObject(a_guid, a_strKey, null);

        /// <summary>
        /// Gets an object associated with the given key in the static objects dictionary of the given identifier. If the
        /// dictionary does not include an object with the given key, the default value will be returned.
        /// </summary>
        /// <param name="a_guid">the identifier for which the static objects are to be searched</param>
        /// <param name="a_strKey">the key to find the object for</param>
        /// <param name="a_defaultValue">the default value to return, if no object is found</param>
        /// <returns>the object with the given key, or the default value</returns>
        public static object getObject(Guid a_guid, string a_strKey, object a_defaultValue)
        {
            // An unknown identifier is not created on lookup, so reading never adds an empty
            // dictionary to the store.
            if (m_staticObjects.ContainsKey(a_guid))
            {
                Dictionary<string, object> objectDictionary = m_staticObjects[a_guid];
                // Keys are compared in lower invariant case, so "Name" and "name" address the same
                // entry; a null key throws here.
                a_strKey = a_strKey.ToLowerInvariant();
                if (objectDictionary.ContainsKey(a_strKey))
                {
                    return objectDictionary[a_strKey];
                }
            }

            return a_defaultValue;
        }

        /// <summary>
        /// Sets an object, overriding one associated with the same key or adds a new one.
        /// </summary>
        /// <param name="a_guid">the identifier for which the static objects are to be set</param>
        /// <param name="a_strKey">the key to set the object for</param>
        /// <param name="a_value">the value of the object</param>
        public static void setObject(Guid a_guid, string a_strKey, object a_value)
        {
            // The per-identifier dictionary is created lazily on the first write and stays until
            // clean is called for that identifier.
            Dictionary<string, object> objectDictionary;
            if (m_staticObjects.ContainsKey(a_guid))
            {
                objectDictionary = m_staticObjects[a_guid];
            }
            else
            {
                objectDictionary = new Dictionary<string, object>();
                m_staticObjects.Add(a_guid, objectDictionary);
            }

            // Lowered the same way as in getObject so stored keys can be found again regardless of
            // the caller's casing.
            a_strKey = a_strKey.ToLowerInvariant();
            // A repeated key replaces the earlier value instead of throwing, so setObject can be
            // called again for an existing key.
            if (!objectDictionary.ContainsKey(a_strKey))
            {
                objectDictionary.Add(a_strKey, a_value);
            }
            else
            {
                objectDictionary[a_strKey] = a_value;
            }
        }
    }
}
