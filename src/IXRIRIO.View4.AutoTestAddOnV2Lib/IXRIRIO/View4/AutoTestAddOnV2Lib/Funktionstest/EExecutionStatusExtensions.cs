namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
    public static class EExecutionStatusExtensions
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

    }
}
