using System;

using IXRIRIO.PureBaseTools;

namespace IXRIRIO.LittleTools
{
    /// <summary>
    /// Asks a <see cref="GetProgressInfoDelegate"/> for the progress of a running operation at a fixed interval and
    /// hands each answer on, until the operation is complete (100 %) or has failed; then raises <see cref="Ended"/>
    /// (on this thread).
    /// </summary>
    public class CProgressInfoInterrogatorThread : CMyWorkerThread
    {
        readonly GetProgressInfoDelegate m_getProgressInfo;
        readonly Action<TProgressInfo> m_progressInfoUpdate;
        readonly int m_nIntervalMS;

        public CProgressInfoInterrogatorThread(GetProgressInfoDelegate a_getProgressInfo, Action<TProgressInfo> a_progressInfoUpdate, int a_nIntervalMS)
        {
            if (a_getProgressInfo == null)
                throw new ArgumentNullException("a_getProgressInfo");
            m_getProgressInfo = a_getProgressInfo;
            m_progressInfoUpdate = a_progressInfoUpdate;
            m_nIntervalMS = a_nIntervalMS;
        }

        /// <summary>Raised when the operation has completed or failed (sender: this thread).</summary>
        public event EventHandler Ended;

        /// <summary>The last answer of the delegate.</summary>
        public TProgressInfo lastProgressInfo { get; private set; }

        protected override int workerMain()
        {
            while (!isTerminating)
            {
                TProgressInfo progressInfo = m_getProgressInfo();
                lastProgressInfo = progressInfo;
                m_progressInfoUpdate?.Invoke(progressInfo);

                if (progressInfo.isError || progressInfo.progress >= 100)
                {
                    Ended?.Invoke(this, EventArgs.Empty);
                    return 0;
                }

                sleep(m_nIntervalMS);
            }
            return 0;
        }
    }
}
