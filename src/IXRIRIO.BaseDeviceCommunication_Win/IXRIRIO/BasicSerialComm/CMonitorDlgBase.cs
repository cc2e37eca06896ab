using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// The window the SSP and the HART monitor share (Windows): one line per frame sent or received,
    /// noise, timeout and error, with time (µs), gap to the previous line, bytes in hex and the
    /// command; the current protocol settings above. The monitor thread owns the window; other
    /// threads hand their entries over with BeginInvoke.
    /// </summary>
    internal abstract class CMonitorDlgBase : Form
    {
        private readonly ListBox m_list = new ListBox();
        private readonly Label m_settings = new Label();
        private long m_nLastEndTime = -1;

        protected CMonitorDlgBase(string a_strTitle)
        {
            Text = a_strTitle;
            Size = new Size(900, 500);
            m_settings.Dock = DockStyle.Top;
            m_settings.Height = 40;
            m_list.Dock = DockStyle.Fill;
            m_list.Font = new Font(FontFamily.GenericMonospace, 9f);
            m_list.HorizontalScrollbar = true;
            Controls.Add(m_list);
            Controls.Add(m_settings);
        }

        public void addTimeout(long a_nTime)
        {
            addLine("x<-", a_nTime, a_nTime, null, "Timeout");
        }

        protected void showSettings(string a_strText)
        {
            runOnWindowThread(() => m_settings.Text = a_strText);
        }

        protected void addLine(string a_strDirection, long a_nStart, long a_nEnd, byte[] a_data, string a_strComment)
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
