using System;

namespace IXRIRIO.GenericSCM2
{
    /// <summary>
    /// Arguments that can be provided to any progress event driven according to IProgress.
    /// </summary>
    public class CProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Variable that is automatically returned with IsCancelled. This variable is NOT reset for
        /// performance reasons.
        /// </summary>
        private bool m_bCancel = false;

        /// <summary>
        /// Flag that defines is the event has been thrown at a safepoint (true) or whether its thrown in between (false).
        /// </summary>
        public bool isSafePoint
        {
            get;
            // Only the constructors set this, so a handler cannot change it.
            private set;
        } = true;

        /// <summary>
        /// Default constructor. isSafePoint is set to true.
        /// </summary>
        public CProgressEventArgs() { }

        /// <summary>
        /// Constructor that allows defining safe points.
        /// </summary>
        /// <param name="a_bIsSafePoint"></param>
        public CProgressEventArgs(bool a_bIsSafePoint)
        {
            // A handler on the cyclic read or write path can flag its event as mid-set by passing
            // false here, meaning not all parameters of the current set are available.
            isSafePoint = a_bIsSafePoint;
        }

        /// <summary>
        /// Flag to request finishing a long running process as soon as possible to save the calculated/measured data.
        /// </summary>
        public bool cancel
        {
            get
            {
                return m_bCancel;
            }
            set
            {
                // Stays set once true; a long-running read or write may stop early but still keep
                // the data gathered so far.
                m_bCancel = value;
            }
        }

        /// <summary>
        /// Name of the current action.
        /// </summary>
        public string actionName
        {
            get;
            set;
        }
    }
}
