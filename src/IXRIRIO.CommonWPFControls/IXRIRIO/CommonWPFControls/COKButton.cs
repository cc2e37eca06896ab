/*
 * A WPF button for dialogs that shows localized OK text and lets Clicking subscribers cancel a
 * click. Otherwise it raises the normal click, then finds the nearest parent window and sets its
 * DialogResult to true.
 */
namespace IXRIRIO.CommonWPFControls
{
    public class COKButton : System.Windows.Controls.Button
    {
        public COKButton()
        {
            // IsDefault lets the Enter key activate this button within its window.
            IsDefault = true;
            translate();
            MinWidth = 100;
        }

        /// <summary> The 'Clicking' is called even if there was an error before. Will return if the user
        /// called "Cancel" on the clicking event </summary>
        private event System.ComponentModel.CancelEventHandler m_cancelEventHandler;
        public event System.ComponentModel.CancelEventHandler Clicking
        {
            add { m_cancelEventHandler += value.Invoke; }
            remove { m_cancelEventHandler -= value.Invoke; }
        }

        /// <summary> Translates this COKButton into supported languages </summary>
        public void translate()
        {
            Content = new System.Windows.Controls.TextBlock { Text = CWPFCommonLanguages.rm.getString("strOKButton") };
        }

        protected override void OnClick()
        {
            System.ComponentModel.CancelEventArgs l_res = new System.ComponentModel.CancelEventArgs();
            l_res.Cancel = false;
            if (m_cancelEventHandler != null)
            {
                m_cancelEventHandler(this, l_res);
                // A cancelled Clicking returns before base.OnClick, so Click handlers never run
                // and DialogResult stays untouched.
                if (l_res.Cancel) return;
            }

            base.OnClick();

            System.Windows.FrameworkElement l_fe = this;
            // Walks up the Parent chain to the first Window, and stops when a parent is null or
            // not a FrameworkElement.
            do
            {
                if (l_fe.Parent is System.Windows.Window)
                {
                    // A DialogResult already set, for example by a Click handler, is left as it
                    // is.
                    if (((System.Windows.Window)l_fe.Parent).DialogResult != null) return;

                    ((System.Windows.Window)l_fe.Parent).DialogResult = true;
                    break;
                }
                l_fe = (l_fe.Parent as System.Windows.FrameworkElement);
            }
            while (l_fe!=null);
        }
    }
}
