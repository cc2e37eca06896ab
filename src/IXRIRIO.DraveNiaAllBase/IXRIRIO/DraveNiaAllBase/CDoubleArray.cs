/*
 * Two read-only adapters. CDoubleArray presents a plain double array through IList<double>: reads
 * go to the array, and members that would change its length throw InvalidOperationException.
 * CExportBarGraph combines bar values, graph metadata and axe bounds into one object that serves
 * the graph interfaces. Its getters read the wrapped objects on every call, and its setters either
 * throw or do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.DraveNiaAllBase {
    /// <summary>
    /// Redefines it to list
    /// </summary>
    public class CDoubleArray : IList<double>, IEnumerable<double> {
        /// <summary>
        /// Array of doubles
        /// </summary>
        public double[] da { get; set; }

        #region IList<double> Members

        /// <summary>
        /// Delegates to the array's IList implementation, so a missing value gives -1. Every member
        /// reads da, so it must be assigned before any member is used.
        /// </summary>
        public int IndexOf(double item) {
            return ((IList<double>)da).IndexOf(item);
        }

        /// <summary>
        /// Arrays have a fixed length, so Insert, RemoveAt, Add, Clear and Remove all throw instead
        /// of resizing.
        /// </summary>
        public void Insert(int index, double item) {
            throw new InvalidOperationException();
        }

        public void RemoveAt(int index) {
            throw new InvalidOperationException();
        }

        public double this[int index] {
            get {
                // Past the end gives NaN instead of an exception. With three items, this[3] is
                // NaN, but this[-1] still throws from the array.
                if (index >= da.Length)
                    return double.NaN;
                return da[index];
            }
            set {
                // Writes into the wrapped array, so an index outside 0..Count-1 throws here.
                da[index] = value;
            }
        }

        #endregion

        #region ICollection<double> Members

        public void Add(double item) {
            throw new InvalidOperationException();
        }

        public void Clear() {
            throw new InvalidOperationException();
        }

        public bool Contains(double item) {
            return da.Contains(item);
        }

        public void CopyTo(double[] array, int arrayIndex) {
            da.CopyTo(array, arrayIndex);
        }

        public int Count {
            get { return da.Length; }
        }

        /// <summary>
        /// Reports read-only to match the throwing size-changing members.
        /// </summary>
        public bool IsReadOnly {
            get { return true; }
        }

        public bool Remove(double item) {
            throw new InvalidOperationException();
        }

        #endregion

        #region IEnumerable<double> Members

        public IEnumerator<double> GetEnumerator() {
            return ((IEnumerable<double>)da).GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable)da).GetEnumerator();
        }

        #endregion
    }
}

namespace IXRIRIO.DraveNiaAllBase {
    /// <summary>
    /// An exported graph.
    /// </summary>
    public class CExportBarGraph : IValueTableGraph, IGraphMetaData, IAxeBound {
        /// <summary>
        /// Only references are stored, so later changes to the wrapped objects, including a
        /// replaced values collection, show through the getters.
        /// </summary>
        private CBarGraphData m_barGraphData;
        private IGraphMetaData m_graphMetaData;
        private IAxeBound m_axeBound;

        /// <summary>
        /// A constructor taking graph data, metadata and axe bounds.
        /// </summary>
        /// <param name="a_barGraphData">Graph data.</param>
        /// <param name="a_graphMetaData">Graph metadata.</param>
        /// <param name="a_axeBound">Axe bounds.</param>
        public CExportBarGraph(CBarGraphData a_barGraphData, IGraphMetaData a_graphMetaData, IAxeBound a_axeBound)
        {
            m_barGraphData = a_barGraphData;
            m_graphMetaData = a_graphMetaData;
            m_axeBound = a_axeBound;
        }

        #region IGraphMetaData Members

        public string fixedXFormatString {
            get {
                return m_graphMetaData.fixedXFormatString;
            }
            set {
                // Every setter in this class throws, except isVisible's, which ignores the value.
                throw new System.InvalidOperationException();
            }
        }

        public string fixedYFormatString {
            get {
                return m_graphMetaData.fixedYFormatString;
            }
            set {
                throw new System.InvalidOperationException();
            }
    }

        public string graphName {
            get {
                return m_graphMetaData.graphName;
            }
            set {
                throw new System.InvalidOperationException();
            }
        }

        public string graphShortName {
            get {
                return m_graphMetaData.graphShortName;
            }
            set {
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// The property which stores whether the graph shoul be drawn. Always true.
        /// </summary>
        public bool isVisible
        {
            get
            {
                return true;
            }
            // Assignments are dropped, so the getter's true always wins.
            set { }
        }

        #endregion

        #region IValueTableGraph Members

        /// <summary>
        /// Explicit IValueTableGraph member that forwards to the public isVisible.
        /// </summary>
        bool IValueTableGraph.IsVisible { get { return isVisible; } }

        public int pointCount
        {
            // Counted live on each call, so it tracks additions to and removals from values.
            get { return m_barGraphData.values.Count; }
        }

        #endregion

        #region IAxeBound members

        public IAxeCore xAxeCore
        {
            get { return m_axeBound.xAxeCore; }
            set { throw new System.InvalidOperationException(); }
        }

        public IAxeCore yAxeCore
        {
            get { return m_axeBound.yAxeCore; }
            set { throw new System.InvalidOperationException(); }
        }

        public string color
        {
            // Comes from the metadata, not from the bar data's borderColor.
            get { return m_graphMetaData.color; }
            set {
                throw new System.InvalidOperationException();
            }
        }

        #endregion

        public IValueTablePoint getPoint(int a_nIndex)
        {
            // Valid indexes are 0 to pointCount-1. For example, with pointCount 4, index 4 throws
            // from the collection.
            return m_barGraphData.values[a_nIndex];
        }
    }
}
