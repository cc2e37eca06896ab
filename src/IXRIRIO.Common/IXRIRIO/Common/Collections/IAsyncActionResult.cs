namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides the result of an asynchronous action.
    /// </summary>
    public interface IAsyncActionResult : System.IAsyncResult
    {
        /// <summary>
        /// This is non-empty only when execution threw. IsFailed derives from it.
        /// </summary>
        string ErrorMessage { get; }
        /// <summary>
        /// Setting this before the action is dequeued skips its execution. The action stays in the
        /// queue.
        /// </summary>
        bool IsCancelled { get; set; }
        bool IsExecuted { get; }
        bool IsFailed { get; }
    }
}
