using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>An equality comparer from a lambda (all items share one hash, so only the lambda decides).</summary>
    public class LambdaComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> m_equals;

        public LambdaComparer(Func<T, T, bool> a_equals)
        {
            m_equals = a_equals;
        }

        public bool Equals(T x, T y) => m_equals(x, y);

        public int GetHashCode(T obj) => 0;
    }

    public static class CLanguageResourceManagerExtensions
    {
        /// <summary>True when the language table holds a text for a_strID (getString returns unknown ids unchanged).</summary>
        public static bool containsString(this CBaseLanguageResourceManager a_rm, string a_strID) =>
            a_strID != null && a_rm.getString(a_strID) != a_strID;
    }
}
