using System;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The CUdoConnectionStatusChangedEventArgs class contains information about a change within the <see cref="EUdoFdtConnectionStates"/> event.
    /// </summary>
    public class CUdoConnectionStatusChangedEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Constructor of the <see cref="CUdoConnectionStatusChangedEventArgs"/> class.
        /// </summary>
        /// <param name="a_fdtConnectionStatus">The state that caused this event.</param>
        public CUdoConnectionStatusChangedEventArgs(EUdoFdtConnectionStates a_fdtConnectionStatus)
        {
            // The reported state is fixed at construction and is never changed by the event args.
            this.fdtConnectionStatus = a_fdtConnectionStatus;
        }

        #endregion




        #region Properties

        /// <summary>
        /// Reflects the <see cref="EUdoFdtConnectionStates"/> instance whitch notifies this class.
        /// </summary>
        public EUdoFdtConnectionStates fdtConnectionStatus
        {
            get;
            private set;
        }

        #endregion
    }
}
