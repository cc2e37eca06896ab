using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// The modal frame the embedded dialog host puts around one embedded dialog: it shows the dialog's element and title,
    /// is the dialog's callback target and holds the result with which the dialog was closed (the host waits for it).
    /// </summary>
    public partial class CUdoEmbeddedDialog : UserControl, IUdoEmbeddedDialogCallbacks, IDisposable
    {
        private readonly IUdoEmbeddedDialog m_embeddedDialog;

        public CUdoEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog)
        {
            InitializeComponent();

            m_embeddedDialog = a_embeddedDialog;
            m_embeddedDialog.dialogCallbacks = this;
            m_ctrlTitleTextBlock.Text = m_embeddedDialog.title;
            m_ctrlCloseButton.Visibility = m_embeddedDialog.isCloseButtonVisible ? Visibility.Visible : Visibility.Collapsed;
            m_ctrlContentPresenter.Content = m_embeddedDialog.frameworkElement;

            Loaded += (a_sender, a_args) => m_embeddedDialog.onShow();
        }

        /// <summary>The result with which the dialog was closed; valid once isDialogResultValid is true.</summary>
        public ProviderMessageBoxResultEx dialogResult { get; private set; }

        public bool isDialogResultValid { get; private set; }

        public void onClosed(ProviderMessageBoxResultEx a_dialogResult)
        {
            dialogResult = a_dialogResult;
            isDialogResultValid = true;
        }

        /// <summary>
        /// A click beside the modal area: a dialog that can be closed by the user is cancelled by it.
        /// </summary>
        internal void onMouseDownOutOfDialog()
        {
            if (m_embeddedDialog.isCloseButtonVisible)
            {
                onClosed(ProviderMessageBoxResultEx.Cancel);
            }
        }

        private void m_ctrlCloseButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            onClosed(ProviderMessageBoxResultEx.Cancel);
        }

        public void Dispose()
        {
            // the dialog's element is handed back, so it can be shown again in another frame
            m_ctrlContentPresenter.Content = null;
            m_embeddedDialog.dialogCallbacks = null;
        }
    }
}
