namespace IXRIRIO.Common
{
    /// <summary>
    /// Provides an easy way to supply progress updates.
    /// </summary>
    public interface IProgressInfo
    {
        /// <summary>
        /// Indicates whether progress step failed.
        /// </summary>
        bool isFailed { get; }

        /// <summary>
        /// Gets progress message (null if unchanged).
        /// </summary>
        string message { get; }

        /// <summary>
        /// Gets progress between 0 and 100 (-1 if unchanged).
        /// </summary>
        int progress { get; }
        
    }
}
