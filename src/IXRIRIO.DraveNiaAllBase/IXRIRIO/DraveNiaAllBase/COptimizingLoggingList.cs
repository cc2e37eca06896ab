using System;
using System.Collections;
using System.Collections.Generic;

namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>
    /// list of graph points which can drop points lying on a constant line while they are added
    /// </summary>
    public class COptimizingLoggingList : IList<TGraphPoint>
    {
        private List<TGraphPoint> m_innerList = new List<TGraphPoint>();

        internal COptimizingLoggingList()
        {
            // With double.Epsilon only exactly equal y values count as equal.
            precision = double.Epsilon;
            optimizingStepBack = 2;
        }

        /// <summary>
        /// indicates if points are removed while adding
        /// </summary>
        public bool isOptimizationEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// the max difference of y values which are treated as equal
        /// </summary>
        public double precision
        {
            get;
            set;
        }

        /// <summary>
        /// how many points back from the end the optimization checks
        /// </summary>
        public int optimizingStepBack
        {
            get;
            set;
        }

        public int IndexOf(TGraphPoint item)
        {
            return m_innerList.IndexOf(item);
        }

        public void Insert(int index, TGraphPoint item)
        {
            // Only appending is allowed, because optimize always looks at the newest points.
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        public TGraphPoint this[int index]
        {
            get { return m_innerList[index]; }
            set { throw new NotSupportedException(); }
        }

        public void Add(TGraphPoint a_item)
        {
            m_innerList.Add(a_item);
            optimize();
        }

        public void Clear()
        {
            m_innerList.Clear();
        }

        public bool Contains(TGraphPoint item)
        {
            return m_innerList.Contains(item);
        }

        public void CopyTo(TGraphPoint[] array, int arrayIndex)
        {
            m_innerList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return m_innerList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(TGraphPoint item)
        {
            return m_innerList.Remove(item);
        }

        public IEnumerator<TGraphPoint> GetEnumerator()
        {
            return m_innerList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_innerList.GetEnumerator();
        }

        /// <summary>
        /// removes the checked point if it and its neighbours are visible and have the same y value
        /// </summary>
        private void optimize()
        {
            if (!isOptimizationEnabled)
            {
                return;
            }
            // The point optimizingStepBack from the end is checked against its two neighbours;
            // with the default 2 this is the middle of the last three points.
            if (m_innerList.Count > optimizingStepBack)
            {
                var currentPoint = m_innerList[m_innerList.Count - optimizingStepBack];
                var previousPoint = m_innerList[m_innerList.Count - optimizingStepBack - 1];
                var nextPoint = m_innerList[m_innerList.Count - optimizingStepBack + 1];
                // A visible point between two visible points with the same y adds nothing to a
                // straight line and is removed; invisible points are always kept as gaps.
                if (previousPoint.isVisible && currentPoint.isVisible && nextPoint.isVisible &&
                    Math.Abs(currentPoint.y - previousPoint.y) < precision &&
                    Math.Abs(currentPoint.y - nextPoint.y) < precision)
                {
                    m_innerList.RemoveAt(m_innerList.Count - optimizingStepBack);
                }
            }
        }

        public void RemoveRange(int a_nIndex, int a_nCount)
        {
            m_innerList.RemoveRange(a_nIndex, a_nCount);
        }
    }
}
