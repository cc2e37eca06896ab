namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides valid values for queuing asynchronous events.
    /// </summary>
    public enum EAsyncEventQueuingModes
    {
        /// <summary>Default queuing.</summary>
        Default = 0,
        /// <summary>Cancels all previously queued events with the same id.</summary>
        CancelAllPreviousEventsWithSameId = 1
    }
}
