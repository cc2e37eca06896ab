using System.Windows.Forms;
using System.Threading;

using IXRIRIO;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.SSPMonitor
{
    /// <summary>
    /// Thread that represents the monitor window that shows up to the user
    /// </summary>
    class CSSPMonitorThread : CMyBaseWorkerThread
    {
        /// <summary>
        /// the monitor dialog box
        /// </summary>
        private CSSPMonitorDlg m_dlg;

        /// <summary>
        /// back link to the monitor object
        /// </summary>
        private CSSPMonitor m_monitor;

        /// <summary>
        /// c'tor
        /// </summary>
        public CSSPMonitorThread(CSSPMonitor a_monitor)
        {
            m_monitor = a_monitor;
        }

        /// <summary>
        /// the monitor dialog box
        /// </summary>
        internal CSSPMonitorDlg monitorDlg
        {
            get { return m_dlg; }
        }

        /// <summary>
        /// the thread main routine
        /// </summary>
        override protected int workerMain()
        {
            // The dialog is created on this thread so that it belongs to this thread's message
            // loop; calls into it from other threads must go through the dialog's own methods.
            m_dlg = new CSSPMonitorDlg();
            m_dlg.monitor = m_monitor;
            m_dlg.Show();

            while (!m_bTerminate)
            {
                // Pumps this thread's window messages; without it the dialog would freeze, since
                // no Application.Run loop is started here.
                Application.DoEvents();
                Thread.Sleep(50);
            }

            // Close and Dispose run on the creating thread, which Windows Forms requires for the
            // window handle.
            m_dlg.Close();
            m_dlg.Dispose();

            return 0;
        }
    }
}
