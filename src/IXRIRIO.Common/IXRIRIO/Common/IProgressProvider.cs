namespace IXRIRIO.Common
{
    /// <summary>
    /// Provides progress information based on progress steps.
    /// </summary>
    public interface IProgressProvider : IProgressInfo
    {
        /// <summary>
        /// Gets the number of finished progress steps.
        /// </summary>
        int finishedProgressStepsCount { get; }

        /// <summary>
        /// Gets the total number of progress steps.
        /// </summary>
        int totalProgressStepsCount { get; }
    }
}
