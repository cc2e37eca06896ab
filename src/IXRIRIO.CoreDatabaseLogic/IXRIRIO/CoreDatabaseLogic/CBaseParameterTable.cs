/*
 * Gives a database's parameters by integer ID, and also makes array parameters reachable under the
 * IDs of their later elements. Derived classes fill m_parameters with base entries only. On the
 * first read of parameters, the nested dictionary wraps that map and builds a second map of
 * element links from each array's dimension and dimensionIDInc. Lookups, counts and enumeration
 * then span both maps, and adding, setting or removing a base entry through the wrapper keeps its
 * element entries in step. Status parameters are kept separately in an array that derived classes
 * set.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IXRIRIO.CoreObjects;

#endregion

namespace IXRIRIO.CoreDatabaseLogic
{
    public abstract class CBaseParameterTable : IBaseParameterTable
    {
        protected CBaseDatabase m_database = null;

        /// <summary>
        /// Holds base entries only. Every value must be a CBaseParameter, because the wrapper casts
        /// each value when it builds and when it enumerates. It must be assigned before parameters
        /// is first read, or building the wrapper throws NullReferenceException.
        /// </summary>
        protected Dictionary<int, IBaseParameter> m_parameters = null;
        protected IBaseParameter[] m_statusParameters;

        /// <summary>
        /// Created once on first access and reused afterwards; it shares the m_parameters
        /// dictionary instance rather than copying it.
        /// </summary>
        CVirtualParameterDictionary m_virtParametersDict = null;

        /// <summary>
        /// Only stores the database; the parameter maps come from derived classes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseParameterTable(CBaseDatabase a_database) {
            m_database = a_database;
        }

        /// <summary>
        /// Returns the array itself, which stays null until a derived class sets
        /// m_statusParameters.
        /// </summary>
        public IBaseParameter[] statusParameters { get { return m_statusParameters; } }
        public IDictionary<int, IBaseParameter> parameters {
            get {
                // The element map is built only at this point. Entries put into m_parameters
                // directly afterwards get no element entries; entries added or set through
                // parameters do.
                return m_virtParametersDict ?? (m_virtParametersDict = new CVirtualParameterDictionary(m_parameters));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseDatabase database { get { return m_database; } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public abstract string name { get; }

        /// <summary>
        /// Implements a Dictionary with virtual parameters for arrays
        /// 
        /// Array parameters are stored as several parameters with consecutive IDs.
        /// However, in IXRIRIO parameters with ID+1*n are virtual references to the base array. (thus ID+2*n, ID+3*n whereas ID+1*1 is the base array)
        /// <br></br>
        /// This Dictionary hides the storage specific for arrays and enables a virtual view.
        /// </summary>
        private class CVirtualParameterDictionary : IDictionary<int, IBaseParameter>
        {
            /// <summary>
            /// The same dictionary instance as the table's m_parameters, so writes through the
            /// wrapper also change the table's map.
            /// </summary>
            private Dictionary<int, IBaseParameter> m_parameters;
            /// <summary>
            /// Maps each element key of an array parameter, except the base ID itself, to the link
            /// object that createArrayLinkParameter returns for that element.
            /// </summary>
            private Dictionary<int, IBaseParameter> m_arrayParameters;

            public CVirtualParameterDictionary(Dictionary<int, IBaseParameter> m_parameters) {
                this.m_parameters = m_parameters;

                m_arrayParameters = new Dictionary<int, IBaseParameter>();
                // Only parameters with a dimension above 1 get element entries. For example, id
                // 100, dimension 3 and dimensionIDInc 5 give key 105 for element 1 and key 110 for
                // element 2; element 0 is the base entry at 100.
                foreach (CBaseParameter arrayParameter in m_parameters.Values.Where(p => ((CBaseParameter)p).dimension > 1).Cast<CBaseParameter>()) {
                    for (int i = 1; i < arrayParameter.dimension; i++) {
                        int id = arrayParameter.id + i * arrayParameter.dimensionIDInc;
                        IBaseParameter p = arrayParameter.createArrayLinkParameter(i);
                        // Add throws ArgumentException if two arrays produce the same element key.
                        m_arrayParameters.Add(id, p);
                    }
                }
            }

            private bool isKeyInArrayDimensionOfParameter(CBaseParameter a_parameter, int a_nKey) {
                if (a_parameter == null) {
                    return false;
                }

                if (a_parameter.id > a_nKey) {
                    return false;
                }
                if (a_parameter.id + (a_parameter.dimension-1) * a_parameter.dimensionIDInc < a_nKey) {
                    return false;
                }

                return ((a_nKey - a_parameter.id) % a_parameter.dimensionIDInc) == 0;
            }

            #region IDictionary<int,IBaseParameter> Members

            public IBaseParameter this[int key] {
                get {
                    // A base entry wins over an element entry with the same key; a key found in
                    // neither map throws KeyNotFoundException from the element map.
                    if (m_parameters.ContainsKey(key)) {
                        return m_parameters[key];
                    } else {
                        return m_arrayParameters[key];
                    }
                }
                set {
                    // Dropping any element entry under this key keeps the key from living in both
                    // maps once it becomes a base entry.
                    if (m_arrayParameters.ContainsKey(key)) {
                        m_arrayParameters.Remove(key);
                    }
                    m_parameters[key] = value;

                    if (value is CBaseParameter && ((CBaseParameter)value).dimension > 1) {
                        // The element entries are created under the array's element keys.
                        addArrayElements((CBaseParameter)value);
                    }
                }
            }

            #endregion

            #region ICollection<KeyValuePair<int,IBaseParameter>> Members

            /// <summary>
            /// Counts base and element entries together; the array in the example above adds 1 + 2
            /// = 3.
            /// </summary>
            public int Count {
                get { 
                     int countParameters = m_parameters.Count;
                     int countArrayParameters = m_arrayParameters.Count;
                     return countParameters + countArrayParameters; 
                }
            }

            public bool IsReadOnly { get { return false; } }

            /// <summary>
            /// Throws ArgumentException for an existing base key before any element entries are
            /// made.
            /// </summary>
            public void Add(int a_nKey, IBaseParameter a_value) {
                m_parameters.Add(a_nKey, a_value);
                if (a_value is CBaseParameter && ((CBaseParameter)a_value).dimension > 1) {
                    addArrayElements((CBaseParameter)a_value);
                }
            }

            /// <summary>
            /// Uses the indexer rather than Add, so element entries already at these keys are
            /// replaced instead of causing an exception.
            /// </summary>
            private void addArrayElements(CBaseParameter a_arrayParameter) {
                for (int i = 1; i < a_arrayParameter.dimension; i++) {
                    int id = a_arrayParameter.id + i * a_arrayParameter.dimensionIDInc;
                    m_arrayParameters[id] = a_arrayParameter.createArrayLinkParameter(i);
                }
            }

            public void Add(KeyValuePair<int, IBaseParameter> a_item) {
                Add(a_item.Key, a_item.Value);
            }

            /// <summary>
            /// Because m_parameters is shared, this also empties the table's own dictionary.
            /// </summary>
            public void Clear() {
                m_parameters.Clear();
                m_arrayParameters.Clear();
            }

            /// <summary>
            /// Each dictionary's ICollection Contains matches both key and value, so an entry
            /// counts only when both match.
            /// </summary>
            public bool Contains(KeyValuePair<int, IBaseParameter> a_item) {
                if (m_parameters.Contains(a_item)) {
                    return true;
                }
                return m_arrayParameters.Contains(a_item);
            }

            public bool ContainsKey(int a_nKey) {
                if (m_parameters.ContainsKey(a_nKey)) {
                    return true;
                }
                return m_arrayParameters.ContainsKey(a_nKey);
            }

            public void CopyTo(KeyValuePair<int, IBaseParameter>[] array, int arrayIndex) {
                throw new NotImplementedException();
            }

            public bool Remove(int a_nKey) {
                IBaseParameter removed;
                // Removing a base entry first drops its element keys; with a dimension of 1 the
                // loop does nothing.
                if (m_parameters.TryGetValue(a_nKey, out removed) && removed is CBaseParameter) {
                    CBaseParameter arrayParameter = (CBaseParameter)removed;
                    for (int i = 1; i < arrayParameter.dimension; i++) {
                        m_arrayParameters.Remove(arrayParameter.id + i * arrayParameter.dimensionIDInc);
                    }
                }
                bool nResult = m_parameters.Remove(a_nKey);
                // Falls back to the element map only when no base entry was removed, so removing
                // an element key deletes just that one link.
                return nResult || m_arrayParameters.Remove(a_nKey);
            }

            public bool Remove(KeyValuePair<int, IBaseParameter> a_item) {
                return Remove(a_item.Key);
            }

            /// <summary>
            /// Uses the same order as the indexer: the base map first, then the element map.
            /// </summary>
            public bool TryGetValue(int a_nKey, out IBaseParameter a_value) {
                if (m_parameters.TryGetValue(a_nKey, out a_value)) {
                    return true;
                }
                return m_arrayParameters.TryGetValue(a_nKey, out a_value);
            }

            #endregion

            #region Nested type: CKeyCollection

            /// <summary>
            /// A key view over the parent. It enumerates through the parent's enumerator, so keys
            /// come in the same order as the pairs.
            /// </summary>
            private class CKeyCollection : ICollection<int>
            {
                private CVirtualParameterDictionary m_parent;
                public CKeyCollection(CVirtualParameterDictionary a_parent) {
                    m_parent = a_parent;
                }
                #region IEnumerable<int> Members

                public IEnumerator<int> GetEnumerator() {
                    foreach (int nKey in m_parent.Select(kvp => kvp.Key)) {
                        yield return nKey;
                    }
                }

                #endregion

                #region IEnumerable Members

                System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                    foreach (int nKey in m_parent.Select(kvp => kvp.Key)) {
                        yield return nKey;
                    }
                }

                #endregion

                #region ICollection<int> Members

                /// <summary>
                /// Delegates to the parent on each call, so the count reflects later changes.
                /// </summary>
                public int Count { get { return m_parent.Count; } }

                public bool IsReadOnly { get { return true; } }

                public void Add(int item) {
                    throw new NotImplementedException();
                }

                public void Clear() {
                    throw new NotImplementedException();
                }

                public bool Contains(int a_nKey) {
                    return m_parent.ContainsKey(a_nKey);
                }

                public void CopyTo(int[] array, int arrayIndex) {
                    throw new NotImplementedException();
                }

                public bool Remove(int item) {
                    throw new NotImplementedException();
                }

                #endregion
            }

            #endregion

            #region Nested type: CValuesCollection

            /// <summary>
            /// A value view over the parent that enumerates in the parent's pair order.
            /// </summary>
            private class CValuesCollection : ICollection<IBaseParameter>
            {
                private CVirtualParameterDictionary m_parent;
                public CValuesCollection(CVirtualParameterDictionary a_parent) {
                    m_parent = a_parent;
                }
                #region ICollection<IBaseParameter> Members

                public void Add(IBaseParameter item) {
                    throw new NotImplementedException();
                }

                public void Clear() {
                    throw new NotImplementedException();
                }

                public bool Contains(IBaseParameter a_value) {
                    // Checks only whether the value's id is a key in the parent, not whether that
                    // exact object is stored there.
                    return m_parent.ContainsKey(a_value.id);
                }

                public void CopyTo(IBaseParameter[] array, int arrayIndex) {
                    throw new NotImplementedException();
                }

                public int Count { get { return m_parent.Count; } }

                public bool IsReadOnly { get { return true; } }

                public bool Remove(IBaseParameter item) {
                    throw new NotImplementedException();
                }

                #endregion

                #region IEnumerable<IBaseParameter> Members

                public IEnumerator<IBaseParameter> GetEnumerator() {
                    foreach (IBaseParameter value in m_parent.Select(kvp => kvp.Value)) {
                        yield return value;
                    }
                }

                #endregion

                #region IEnumerable Members

                System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                    foreach (IBaseParameter value in m_parent.Select(kvp => kvp.Value)) {
                        yield return value;
                    }
                }

                #endregion
            }

            #endregion

            #region IDictionary<int,IBaseParameter> Members

            /// <summary>
            /// Each call creates a new view over the live dictionary, not a snapshot.
            /// </summary>
            public ICollection<int> Keys {
                get { return new CKeyCollection(this); }
            }

            public ICollection<IBaseParameter> Values {
                get { return new CValuesCollection(this); }
            }

            #endregion

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return getEnumeratorInternal();
            }

            #endregion

            #region IEnumerable<KeyValuePair<int,IBaseParameter>> Members

            public IEnumerator<KeyValuePair<int, IBaseParameter>> GetEnumerator() {
                return getEnumeratorInternal();
            }

            /// <summary>
            /// Order follows m_parameters, and each array's base entry is immediately followed by
            /// its element entries: 100, 105, 110 in the example. Element values are read with the
            /// element map's indexer, so a missing element key throws KeyNotFoundException.
            /// </summary>
            private IEnumerator<KeyValuePair<int, IBaseParameter>> getEnumeratorInternal() {
                foreach (var kvp in m_parameters) {
                    var parameter = (CBaseParameter) kvp.Value;
                    if (parameter.dimension > 1) {
                        yield return kvp;
                        for (int i = 1; i < parameter.dimension; i++) {
                            int id = parameter.id + i * parameter.dimensionIDInc;
                            yield return new KeyValuePair<int, IBaseParameter>(id, m_arrayParameters[id]);
                        }
                    }
                    else {
                        yield return kvp;
                    }
                }
            }

            #endregion
        }
    }
}
