namespace IXRIRIO.Common
{
    /// <summary>
    /// Describes how a filter value is compared.
    /// </summary>
    public enum EFilterConditions
    {
        /// <summary>
        /// The value must match exactly.
        /// </summary>
        Equals = 0,

        /// <summary>
        /// The value must be contained.
        /// </summary>
        Contains = 1,

        /// <summary>
        /// The value must be at the start.
        /// </summary>
        StartsWith = 2,

        /// <summary>
        /// The value must be at the end.
        /// </summary>
        EndsWith = 3,
    }
}
