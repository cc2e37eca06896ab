using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Processing.Parameter
{
    /// <summary>
    /// Execution parameters are the same when they stand for the same test parameter (its index, the
    /// parameter item's id) and are of the same kind (start, configure, watch).
    /// </summary>
    public class CExecutionParameterEqualityComparerByIndex<T> : IEqualityComparer<T> where T : CExecutionParameterBase
    {
        public bool Equals(T x, T y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.GetType() == y.GetType() && x.ParameterItem?.id == y.ParameterItem?.id;
        }

        public int GetHashCode(T obj) => obj?.ParameterItem?.id.GetHashCode() ?? 0;
    }
}
