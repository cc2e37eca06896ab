/*
 * Runs a HART monitor dialog on its own worker thread. It pumps Windows messages every 50 ms until
 * termination is requested, then closes and disposes the dialog.
 */
using IXRIRIO.BasicSerialComm;
using IXRIRIO.PureBaseTools;
using IXRIRIO.HARTMonitor;
using System.Threading;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.HartCommunicationDatabase;


namespace IXRIRIO.HARTMonitor
{
    class CHARTMonitorThread : CMyBaseWorkerThread
    {
        private CHARTMonitorDlg m_dlg;
        private CHARTMonitor m_monitor;
        public CHARTMonitorThread(CHARTMonitor a_monitor)
        {
            m_monitor = a_monitor;
        }

        internal CHARTMonitorDlg monitorDlg { get { return m_dlg; } }

        protected override int workerMain()
        {
            m_dlg = new CHARTMonitorDlg();
            m_dlg.monitor = m_monitor;
            m_dlg.Show();
            while (m_bTerminate == false)
            {
                // The dialog lives on this thread, so without this pump it would not paint or
                // respond.
                System.Windows.Forms.Application.DoEvents();

                Thread.Sleep(50);
            }
            m_dlg.Close();
            m_dlg.Dispose();
            return 0;
        }
    }

}
