/*
 * Carries progress data to event handlers, which can set cancel to ask for a stop; isSafePoint
 * stays true unless the one-argument constructor passes false.
 */
using System;

namespace IXRIRIO.GenericSCM2
{
    public class CProgressEventArgs : EventArgs
    {
        public bool isSafePoint { get; private set; } = true;
        public CProgressEventArgs()
        { }
        public CProgressEventArgs(bool a_bIsSafePoint)
        {
            this.isSafePoint = a_bIsSafePoint;
        }
        private bool m_bCancel;
        public bool cancel
        {
            get { return m_bCancel; }
            set { m_bCancel = value; }
        }

        public string actionName { get; set; }

    }
}
