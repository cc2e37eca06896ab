using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.Dialog
{
    /// <summary>
    /// A small progress window for long runs (saving a project): a title, a growing list of messages and a
    /// progress bar. With canClose the user may close it; isTerminated then tells the caller to stop
    /// reporting. Its members may be called from any thread.
    /// </summary>
    public class CSplashWnd : Window
    {
        private readonly ListBox m_lbMessages = new ListBox();
        private readonly ProgressBar m_progress = new ProgressBar { Minimum = 0, Maximum = 1, Height = 16 };
        private readonly bool m_bCanClose;
        private bool m_bTerminating;

        public CSplashWnd(string a_strTitle, bool canClose = false, bool allowMoveBringToFront = false)
        {
            m_bCanClose = canClose;
            Title = a_strTitle;
            Width = 480;
            Height = 260;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ShowInTaskbar = false;
            Topmost = !allowMoveBringToFront;
            ResizeMode = allowMoveBringToFront ? ResizeMode.CanResize : ResizeMode.NoResize;
            WindowStyle = canClose ? WindowStyle.ToolWindow : WindowStyle.None;

            var panel = new DockPanel { Margin = new Thickness(6) };
            DockPanel.SetDock(m_progress, Dock.Bottom);
            panel.Children.Add(m_progress);
            panel.Children.Add(m_lbMessages);
            Content = panel;

            Closing += (s, e) =>
            {
                if (!m_bCanClose && !m_bTerminating) { e.Cancel = true; }
            };
            Closed += (s, e) => isTerminated = true;
        }

        /// <summary>True once the window is closed (by the user or by Terminate).</summary>
        public bool isTerminated { get; private set; }

        public void WriteText(string a_strText)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (isTerminated) return;
                m_lbMessages.Items.Add(a_strText);
                m_lbMessages.ScrollIntoView(a_strText);
            }));
        }

        /// <summary>a_dProgress from 0 to 1.</summary>
        public void SetProgress(double a_dProgress)
        {
            Dispatcher.BeginInvoke(new Action(() => m_progress.Value = Math.Max(0, Math.Min(1, a_dProgress))));
        }

        public void Terminate()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (isTerminated) return;
                m_bTerminating = true;
                Close();
            }));
        }
    }
}
