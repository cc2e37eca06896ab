namespace IXRIRIO.Common.TypeExtensions
{
    /// <summary>
    /// Provides valid values for detecting an end token.
    /// </summary>
    public enum EndTokenDetectionModes
    {
        /// <summary>Return the index of the first occurrence of the token.</summary>
        FirstOccurrence = 0,
        /// <summary>Use logical operators for specifying the conditions to get the end token detection implemented.</summary>
        LogicalRelationship
    }
}
