namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides an interface for asynchronous events.
    /// </summary>
    public interface IAsyncEvent
    {
        /// <summary>
        /// Events that share this id are grouped when queuingMode cancels earlier ones.
        /// </summary>
        string id { get; }
        EAsyncEventQueuingModes queuingMode { get; }
        /// <summary>
        /// This raises the event when the queue processes it.
        /// </summary>
        void raise();
    }
}
