using System;

namespace IXRIRIO.FLoad2BaseLib
{
    #region Delegates

    /// <summary>
    /// Generic signature that lets each event fix its own sender and argument types; despite the
    /// name, the delegate returns void, so callers cannot await the handlers.
    /// </summary>
    public delegate void AsyncEventHandler<SenderType, EventArgsType>(SenderType a_sender, EventArgsType a_eventArgs);

    /// <summary>
    /// Event handler for the event that is generated when a client connection is successfully connected.
    /// </summary>
    /// <param name="a_sender">Object that has generated the event.</param>
    /// <param name="a_clientConnectionConnectedEventArgs">Specific event arguments.</param>
    public delegate void ClientConnectionConnectedEventHandler(object a_sender, CClientConnectionConnectedEventArgs a_clientConnectionConnectedEventArgs);

    /// <summary>
    /// Event handler for the event raised when firmware data has been read.
    /// </summary>
    public delegate void FirmwareDataReadEventHandler(Object a_sender, CFirmwareDataReadEventArgs a_firmwareDataReadEventArgs);

    #endregion // Delegates

}
