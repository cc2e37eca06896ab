namespace IXRIRIO.Common.Collections
{
    /// <summary>
    /// Provides an interface for queuing asynchronous actions.
    /// </summary>
    public interface IAsyncActionQueue
    {
        /// <summary>
        /// This overload is for delegates that take no arguments.
        /// </summary>
        IAsyncActionResult enqueueAction(System.Delegate a_action);
        /// <summary>
        /// The arguments are passed positionally to the delegate.
        /// </summary>
        IAsyncActionResult enqueueAction(System.Delegate a_action, params object[] a_args);
        /// <summary>
        /// Actions that were queued before this call run before termination.
        /// </summary>
        void enqueueTerminationAction();
    }
}
