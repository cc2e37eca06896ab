/*
 * Declares a generic two-argument callback type used for queued events.
 */
namespace IXRIRIO.LittleTools
{
    using IXRIRIO.LittleTools.Collections;

    #region Delegates

    public delegate void AsyncEventHandler<SenderType, EventArgsType>( SenderType a_sender, EventArgsType a_eventArgs );

    #endregion
}
