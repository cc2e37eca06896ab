using System;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// A flags enum, so Initialized is the combination of Connected and DataModelSynchronized; use
    /// HasFlag or a mask rather than equality to test a single state.
    /// </summary>
    [Flags]
    public enum EUdoClientStates
    {
        Disconnected = 0,                            //Client has no connection.
        Connected = 1,                               //Client has a connection to a device. Device properties can be read but not modified.
        DataModelSynchronized = 2,                   //Client has synchronized its data model with the same revision level as on the device. Device properties can now also be written and not only read. Go online mode.
        /// <summary>
        /// Equals 3; a client that is synchronized but not connected (value 2) does not count as
        /// Initialized.
        /// </summary>
        Initialized = Connected | DataModelSynchronized
    }
}
