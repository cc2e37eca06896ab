using System;

namespace IXRIRIO.FLoad2Logic
{
    /// <summary>
    /// Event handler for the event indicating that the current serial port's communication protocol has been changed.
    /// </summary>
    /// <param name="a_sender">Sender of the event.</param>
    /// <param name="a_protocolChangedEventArgs">Event arguments.</param>
    public delegate void ProtocolChangedEventHandler(Object a_sender, CProtocolChangedEventArgs a_protocolChangedEventArgs);
}
