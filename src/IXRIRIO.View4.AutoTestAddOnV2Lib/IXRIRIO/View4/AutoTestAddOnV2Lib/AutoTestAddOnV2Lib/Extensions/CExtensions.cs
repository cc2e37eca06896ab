using IXRIRIO.CoreObjects;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions
{
    public static class CExtensions
    {
        /// <summary>A copy of a list (iterating the copy is safe while the list changes).</summary>
        public static List<T> Clone<T>(this IList<T> a_list) => a_list == null ? null : new List<T>(a_list);

        /// <summary>True when the tree node is missing (a node id the database doesn't hold).</summary>
        public static bool IsNull(this IBaseTreeNode a_node) => a_node == null;

        /// <summary>
        /// Loops over a collection that may change while the loop runs: each step takes the next item
        /// after the last one handed out (found again with the comparer), so added or removed items do
        /// not break the enumeration.
        /// </summary>
        public static IEnumerable<T> LoopMutable<T>(this IEnumerable<T> a_source, IEqualityComparer<T> a_comparer)
        {
            HashSet<T> done = new HashSet<T>(a_comparer);
            while (true)
            {
                T next = default;
                bool found = false;
                foreach (T item in a_source.ToList())
                {
                    if (!done.Contains(item)) { next = item; found = true; break; }
                }
                if (!found) yield break;
                done.Add(next);
                yield return next;
            }
        }
    }
}
