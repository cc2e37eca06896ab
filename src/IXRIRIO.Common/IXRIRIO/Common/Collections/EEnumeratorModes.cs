namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides valid values for enumerating a collection.
    /// </summary>
    public enum EEnumeratorModes
    {
        /// <summary>Top-down enumeration.</summary>
        TopDown = 0,
        /// <summary>Bottom-up enumeration.</summary>
        BottomUp = 1
    }
}
