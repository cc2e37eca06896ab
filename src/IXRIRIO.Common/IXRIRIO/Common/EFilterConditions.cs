namespace IXRIRIO.Common
{
    /// <summary>
    /// Provides valid values for applying a filter condition on a string value.
    /// </summary>
    public enum EFilterConditions
    {
        /// <summary>The string to be tested is exactly the same as the comparison string.</summary>
        Equals = 0,
        /// <summary>The string must contain the comparison string.</summary>
        Contains,
        /// <summary>The string must start with the comparison string.</summary>
        StartsWith,
        /// <summary>The string must end with the comparison string.</summary>
        EndsWith
    }
}
