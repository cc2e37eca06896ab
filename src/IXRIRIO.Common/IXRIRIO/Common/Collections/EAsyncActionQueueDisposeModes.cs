namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides valid values for disposing an asynchronous action queue.
    /// </summary>
    public enum EAsyncActionQueueDisposeModes
    {
        /// <summary>Dispose when the queue is empty.</summary>
        DisposeWhenQueueIsEmpty = 0,
        /// <summary>Dispose after the current action.</summary>
        DisposeAfterCurrentAction = 1,
        /// <summary>Dispose silently when the queue is empty.</summary>
        DisposeSilentlyWhenQueueIsEmpty = 2,
        /// <summary>Dispose silently after the current action.</summary>
        DisposeSilentlyAfterCurrentAction = 3
    }
}
