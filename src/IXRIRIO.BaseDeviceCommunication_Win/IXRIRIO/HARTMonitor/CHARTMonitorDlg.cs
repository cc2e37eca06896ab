using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXRIRIO.HART;

namespace IXRIRIO.HARTMonitor
{
    /// <summary>
    /// Window of the HART monitor (Windows): one line per frame sent or received, noise, timeout
    /// and error, with time (µs), gap to the previous line, bytes in hex and the command; the
    /// current HART settings above. The monitor thread owns the window; other threads hand their
    /// entries over with BeginInvoke.
    /// </summary>
    internal class CHARTMonitorDlg : Form
    {
        private readonly ListBox m_list = new ListBox();
        private readonly Label m_settings = new Label();
        private long m_nLastEndTime = -1;

        public CHARTMonitorDlg()
        {
            Text = "HART Monitor";
            Size = new Size(900, 500);
            m_settings.Dock = DockStyle.Top;
            m_settings.Height = 40;
            m_list.Dock = DockStyle.Fill;
            m_list.Font = new Font(FontFamily.GenericMonospace, 9f);
            m_list.HorizontalScrollbar = true;
            Controls.Add(m_list);
            Controls.Add(m_settings);
        }

        public CHARTMonitor monitor { get; set; }

        public void addTimeout(long a_nTime)
        {
            addLine("x<-", a_nTime, a_nTime, null, "Timeout");
        }

        public void addError(string a_strError, long a_nTime)
        {
            addLine("!", a_nTime, a_nTime, null, a_strError);
        }

        public void addNoise(CMonitorDataset a_dataset)
        {
            addLine("?<-", a_dataset.startTime, a_dataset.endTime, a_dataset.data, "Noise");
        }

        public void addSendData(CMonitorDataset a_dataset)
        {
            addLine("->", a_dataset.startTime, a_dataset.endTime, a_dataset.data, a_dataset.command == null ? "" : a_dataset.command.id);
        }

        public void addReceivedData(CMonitorDataset a_dataset)
        {
            addLine("<-", a_dataset.startTime, a_dataset.endTime, a_dataset.data, "");
        }

        public void updateHARTSettings(IHARTSettings a_settings)
        {
            string strText = a_settings.connection + "  open:" + a_settings.isOpen + "  baud:" + a_settings.baud
                + "  address:" + a_settings.address + (a_settings.useShortAddressing ? " (polling " + a_settings.pollingAddress + ")" : "")
                + "  preambles:" + a_settings.preambles + (a_settings.useRemoteIO ? "  remote IO" : "")
                + "  busy retries:" + a_settings.maxBusyRetries + "  busy wait:" + a_settings.busyWait
                + "  error retries:" + a_settings.maxErrorRetries;
            runOnWindowThread(() => m_settings.Text = strText);
        }

        private void addLine(string a_strDirection, long a_nStart, long a_nEnd, byte[] a_data, string a_strComment)
        {
            string strGap = m_nLastEndTime < 0 ? "" : (a_nStart - m_nLastEndTime).ToString();
            m_nLastEndTime = a_nEnd;
            string strData = a_data == null ? "" : string.Join(" ", a_data.Select(b => b.ToString("X2")));
            string strLine = string.Format("{0,-4}{1,10} {2,12} {3,6} {4,4}  {5}  {6}", a_strDirection, strGap, a_nStart, a_nEnd - a_nStart,
                a_data == null ? 0 : a_data.Length, strData, a_strComment);
            runOnWindowThread(() =>
            {
                m_list.Items.Add(strLine);
                m_list.TopIndex = m_list.Items.Count - 1;
            });
        }

        private void runOnWindowThread(Action a_action)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke(a_action);
            }
            else
            {
                a_action();
            }
        }
    }
}
