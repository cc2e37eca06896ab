using System;

using IXRIRIO.Udo.Kernel.Communication.Commands;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// CUdoCommunicationCommandEventArgs class contains information about a communication command progress event.
    /// The notification event is declared at the communications <see cref="CUdoClientCommunicationAccessObject"/> implementation.
    /// </summary>
    public class CUdoCommunicationCommandEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Constructor of the <see cref="CUdoCommunicationCommandEventArgs"/> class.
        /// </summary>
        /// <param name="a_communicationCommand"><see cref="CUdoCommandBase"/> The command associated with this event.</param>
        public CUdoCommunicationCommandEventArgs(CUdoCommandBase a_communicationCommand)
        {
            // The command is fixed at construction and cannot be replaced by handlers.
            this.communicationCommand = a_communicationCommand;
        }

        #endregion




        #region Properties

        /// <summary>
        /// Gets the communication command which is associated with this event.
        /// </summary>
        public CUdoCommandBase communicationCommand
        {
            get;
            private set;
        }

        #endregion
    }


    /// <summary>
    /// The CUdoCommunicationErrorEventArgs class contains information about a communication command error event.
    /// The notification event is declared at the communications <see cref="CUdoCommunicationAccessObject"/> interface.
    /// </summary>
    public class CUdoCommunicationErrorEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Constructor of the <see cref="CUdoCommunicationErrorEventArgs"/> class.
        /// </summary>
        /// <param name="a_strErrorText">The error text which is associated with this event.</param>
        public CUdoCommunicationErrorEventArgs(string a_strErrorText)
        {
            // The text is passed through as given and may be null or empty.
            this.errorText = a_strErrorText;
        }

        #endregion




        #region Properties

        /// <summary>
        /// Gets the error text which is associated with this event.
        /// </summary>
        public string errorText
        {
            get;
            private set;
        }

        #endregion
    }
}
