using System.Threading;
using IXRIRIO.PureBaseTools;
using IXRIRIO.CommunicationDatabase;

using IXRIRIO;
using IXRIRIO.HartCommunicationDatabase;

namespace IXRIRIO.HARTMonitor
{
    #region implementation of the CHARTMonitor class

    /// <summary>
    /// the HART monitor provider
    /// </summary>
    public class CHARTMonitor : IHARTMonitor
    {
        #region member vars

        /// <summary>
        /// the database object
        /// </summary>
        private CCommunicationDatabase<CHartReadCommand, CHartWriteCommand, CStruct<CHartReadCommand, CHartWriteCommand>> m_database;

        /// <summary>
        /// the thread object
        /// </summary>
        private volatile CHARTMonitorThread m_monitorThread;

        /// <summary>
        /// the working flag
        /// </summary>
        private volatile bool m_bWorking;

        #endregion

        #region properties

        /// <summary>
        /// the cummunication database
        /// </summary>
        public CCommunicationDatabase<CHartReadCommand, CHartWriteCommand, CStruct<CHartReadCommand, CHartWriteCommand>> database
        {
            set { m_database = value; }
            get { return m_database; }
        }

        #endregion

        #region interface functions

        /// <summary>
        /// start the monitor
        /// </summary>
        public void start()
        {
            // A second start while working is a no-op, so only one monitor thread and window exist
            // at a time.
            if (!m_bWorking)
            {
                m_monitorThread = new CHARTMonitorThread(this);
                // The monitor window needs a single-threaded apartment, and the apartment must be
                // set before the thread is started.
                m_monitorThread.apartment = System.Threading.ApartmentState.STA;
                m_monitorThread.startThread();
            }

            m_bWorking = true;
        }

        /// <summary>
        /// stop the monitor
        /// </summary>
        public void stop()
        {
            // Only stops a thread that start created; calling stop twice, or before start, does
            // nothing.
            if (m_bWorking)
            {
                m_monitorThread.stopThread();
                m_monitorThread = null;
            }
            m_bWorking = false;
        }

        /// <summary>
        /// gets called when a timeout occured
        /// </summary>
        public void onTimeout()
        {
            // Events that arrive while the monitor is stopped are dropped rather than queued.
            if (!m_bWorking)
                return;

            // The dialog is created on the monitor thread after startThread returns, so events
            // arriving in that window find it still null and are skipped.
            CHARTMonitorThread monitorThread = m_monitorThread;
            if (monitorThread == null || monitorThread.monitorDlg == null)
                return;

            // Stamped here with the current time, because a timeout carries no timing of its own.
            monitorThread.monitorDlg.addTimeout(CPerformanceCounter.getAbsoluteUS());
        } // onTimeout()

        /// <summary>
        /// gets called when an error occured
        /// </summary>
        /// <param name="a_strError">error string</param>
        public void onError(string a_strError)
        {
            if (!m_bWorking)
                return;

            CHARTMonitorThread monitorThread = m_monitorThread;
            if (monitorThread == null || monitorThread.monitorDlg == null)
                return;

            monitorThread.monitorDlg.addError(a_strError, CPerformanceCounter.getAbsoluteUS());
        } // onError()

        /// <summary>
        /// gets called when noise data received
        /// </summary>
        /// <param name="a_nNoiseData">noise data</param>
        public void onNoiseData(byte[] a_nNoiseData)
        {
            if (!m_bWorking)
                return;

            CHARTMonitorThread monitorThread = m_monitorThread;
            if (monitorThread == null || monitorThread.monitorDlg == null)
                return;

            // Noise has no measured span, so start and end both take the current time; being two
            // separate reads, end may be slightly later than start.
            monitorThread.monitorDlg.addNoise(new CMonitorDataset(a_nNoiseData, CPerformanceCounter.getAbsoluteUS(), CPerformanceCounter.getAbsoluteUS(), null));
        } // onNoiseData()

        /// <summary>
        /// gets called when there is new sending data received
        /// </summary>
        /// <param name="a_CommandBytes">sending bytes</param>
        /// <param name="a_nSendStart">send start time</param>
        /// <param name="a_nSendEnd">send end time</param>
        /// <param name="a_Command">the sent command</param>
        public void onSendData(byte[] a_CommandBytes, long a_nSendStart, long a_nSendEnd, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_Command)
        {
            if (!m_bWorking)
                return;

            CHARTMonitorThread monitorThread = m_monitorThread;
            if (monitorThread == null || monitorThread.monitorDlg == null)
                return;

            // Only sent frames carry the command object; received and noise datasets pass null.
            monitorThread.monitorDlg.addSendData(new CMonitorDataset(a_CommandBytes, a_nSendStart, a_nSendEnd, a_Command));
        } // onSendData()

        /// <summary>
        /// gets called when there is new received data 
        /// </summary>
        /// <param name="a_ResponseBytes">the response data</param>
        /// <param name="a_nReceiveStart">receive start time</param>
        /// <param name="a_nReceiveEnd">receive end time</param>
        public void onReceivedData(byte[] a_ResponseBytes, long a_nReceiveStart, long a_nReceiveEnd)
        {
            if (!m_bWorking)
                return;

            CHARTMonitorThread monitorThread = m_monitorThread;
            if (monitorThread == null || monitorThread.monitorDlg == null)
                return;

            monitorThread.monitorDlg.addReceivedData(new CMonitorDataset(a_ResponseBytes, a_nReceiveStart, a_nReceiveEnd, null));
        } // onReceivedData()

        /// <summary>
        /// updates the HART settings shown by the monitor
        /// </summary>
        /// <param name="a_HARTObject">the HART settings</param>
        public void updateHARTSettings(IXRIRIO.HART.IHARTSettings a_HARTObject)
        {
            if (!m_bWorking)
                return;

            CHARTMonitorThread monitorThread = m_monitorThread;
            if (monitorThread == null || monitorThread.monitorDlg == null)
                return;

            monitorThread.monitorDlg.updateHARTSettings(a_HARTObject);
        }

        #endregion
    }

    #endregion
}
