/*
 * Carries one Udo parameter as the payload of an event, so handlers that use the standard sender
 * and event arguments pattern can find out which parameter the event concerns.
 */
using System;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    #region --------------------------------------------------- class CUdoParameterEventArgs

    /// <summary>
    /// Summary for CUdoParameterEvent
    /// </summary>
    public class CUdoParameterEventArgs : EventArgs
    {
        #region ------------------------------------------- constructors

        /// <summary>
        /// Constructor with event variables.
        /// </summary>
        /// <param name="a_parameter">Parameter the event belongs to</param>
        public CUdoParameterEventArgs(IUdoParameter a_parameter)
        {
            parameter = a_parameter;
        }

        #endregion ------------------------------------------- constructors

        #region ------------------------------------------- properties

        /// <summary>
        /// Assigned only in the constructor and held as passed, with no null check; the private
        /// setter means it cannot be replaced after construction.
        /// </summary>
        public IUdoParameter parameter { get; private set; }

        #endregion ------------------------------------------- properties
    }

    #endregion --------------------------------------------------- class CUdoParameterEventArgs
}
