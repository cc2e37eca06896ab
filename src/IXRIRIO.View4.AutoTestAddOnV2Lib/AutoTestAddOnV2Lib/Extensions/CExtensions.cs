using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions
{
    public static class CExtensions
    {
        /// <summary>
        /// Merges a result into a status: the more severe one wins (EExecutionStatus is ordered by
        /// severity, each "Some" state just below its full state), so an Error stays an Error when a
        /// later step reports Success.
        /// </summary>
        public static EExecutionStatus MergeExecutionStatus(this EExecutionStatus a_current, EExecutionStatus a_new)
        {
            return a_new > a_current ? a_new : a_current;
        }

        /// <summary>Merges several results into a status, one after the other.</summary>
        public static EExecutionStatus MergeMultipleExecutionStatus(this EExecutionStatus a_current, params EExecutionStatus[] a_news)
        {
            foreach (EExecutionStatus status in a_news)
                a_current = a_current.MergeExecutionStatus(status);
            return a_current;
        }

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
