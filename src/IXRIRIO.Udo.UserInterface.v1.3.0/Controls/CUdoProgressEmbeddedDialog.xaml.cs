/*
 * Shows the live progress of a running operation, with one button that acts as Cancel while the
 * work runs and as Ok once it finishes. When the control first becomes visible it starts a
 * CProgressInfoInterrogatorThread that polls the supplied delegate and pushes each result into
 * updateProgressInfo. updateProgressInfo moves each result to the UI thread, refreshes the
 * progress control and sets the button mode from the progress value. When the thread ends without
 * an error, the dialog closes itself through dialogCallbacks, so that property must be set before
 * polling can end or the button can be clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Controls;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Clr2WpfControls;
using IXRIRIO.TV4Interfaces;
using System.Threading;

namespace IXRIRIO.Udo.UserInterface.Controls {
    public partial class CUdoProgressEmbeddedDialog : UserControl, IUdoEmbeddedDialog {

        /// <summary>
        /// Runs when Cancel is clicked; a true result means the abort was accepted, and the button
        /// is then disabled while polling is still active.
        /// </summary>
        Func<bool> m_abortCommunicationFunc;
        /// <summary>
        /// Set by updateProgressInfo and read by the click handler to choose between closing the
        /// dialog and asking for an abort.
        /// </summary>
        EButtonMode m_buttonMode = EButtonMode.Cancel;
        GetProgressInfoDelegate m_getProgressInfoDelegate;
        /// <summary>
        /// Non-null only while polling runs: it is created on the first show and cleared in the
        /// Ended handler, so repeated visibility changes do not start a second thread.
        /// </summary>
        CProgressInfoInterrogatorThread m_progressInfoInterrogatorThread;

        enum EButtonMode {
            Cancel, Ok
        }

        public CUdoProgressEmbeddedDialog(GetProgressInfoDelegate a_getProgressInfoDelegate, Func<bool> a_abortCommunicationAction) {
            m_getProgressInfoDelegate = a_getProgressInfoDelegate;
            m_abortCommunicationFunc = a_abortCommunicationAction;
            InitializeComponent();
        }

        #region IUdoEmbeddedDialog Members

        public FrameworkElement frameworkElement {
            get { return this; }
        }

        public Object tag {
            get;
            set;
        }

        public IUdoEmbeddedDialogCallbacks dialogCallbacks {
            get;
            set;
        }

        public bool isCloseButtonVisible {
            get {
                return false;
            }
        }

        public bool isDataModified {
            // Reading this property always throws NotSupportedException.
            get { throw new NotSupportedException(); }
        }

        public void onShow() {
            // not implemented
        }

        public string title {
            get {
                return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strProgressDialogTitle");
            }
            set {
                //ignore
            }
        }

        #endregion

        /// <summary>
        /// In Ok mode the click closes the dialog with OK; in Cancel mode it only asks for an abort
        /// and leaves closing to the Ended handler.
        /// </summary>
        void m_ctrlOkCancelButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs) {
            if (m_buttonMode == EButtonMode.Ok) {
                dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
            } else {
                if (m_abortCommunicationFunc()) {
                    // while the communication is just about to be aborted, prevent the user from launching more abort requests
                    if(m_progressInfoInterrogatorThread != null)
                        m_ctrlOkCancelButton.IsEnabled = false;
                }
            }
        }

        void m_progressInfoInterrogatorThread_Ended(object a_sender, EventArgs a_eventArgs) {
            // Ended can be raised on the worker thread, so the call is re-posted to the dispatcher
            // and the body below runs only on the UI thread.
            if (!Dispatcher.CheckAccess()) {
                //forward asynchrone
                Dispatcher.BeginInvoke(new EventHandler(m_progressInfoInterrogatorThread_Ended), a_sender, a_eventArgs);
                return;
            }

            CProgressInfoInterrogatorThread thread = (CProgressInfoInterrogatorThread)a_sender;
            // Unsubscribing makes the rest of this handler run once per thread.
            thread.Ended -= m_progressInfoInterrogatorThread_Ended;

            // On an error result nothing closes the dialog, so the error state stays on screen.
            if (!thread.lastProgressInfo.isError) {
                // leave a little time for the user to perceive the final state of the progress
                Thread.Sleep(400);
                dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);
            }

            // Clearing the field lets the next show start a fresh polling thread.
            m_progressInfoInterrogatorThread = null;
        }

        void UserControl_IsVisibleChanged(object a_sender, DependencyPropertyChangedEventArgs a_dependencyPropertyChangedEventArgs) {
            if (IsVisible) {
                // Resets the display on every show, even when polling is already running.
                updateProgressInfo(TProgressInfo.empty);
                if (m_progressInfoInterrogatorThread != null) {
                    return; // ignore multiple calls
                }
                  m_progressInfoInterrogatorThread = new CProgressInfoInterrogatorThread(m_getProgressInfoDelegate, updateProgressInfo, 100);
                  m_progressInfoInterrogatorThread.Ended += m_progressInfoInterrogatorThread_Ended;
                  m_progressInfoInterrogatorThread.startThread();
            } 
        }

        void updateProgressInfo(TProgressInfo a_progressInfo) {
            // Updates that arrive while the control is hidden are dropped.
            if (!IsVisible) {
                return;
            }
            // asynchrone forwarding to GUI thread required?
            if (!Dispatcher.CheckAccess()) {
                // Invoke is synchronous, so the polling thread waits until the UI has applied this
                // update.
                Dispatcher.Invoke(new Action<TProgressInfo>(updateProgressInfo), a_progressInfo);
                return;
            }
            m_ctrlProgressControl.updateProgressInfo(a_progressInfo);
            // Worked values: 0 or 0.5 gives Cancel, 100 gives Ok, and 50 matches neither branch,
            // which leaves the button as it was.
            if (a_progressInfo.progress < 1) {
                m_buttonMode = EButtonMode.Cancel;
                m_ctrlOkCancelButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Cancel");
                m_ctrlOkCancelButton.IsEnabled = true;
            } else if (a_progressInfo.progress > 99) {
                m_buttonMode = EButtonMode.Ok;
                m_ctrlOkCancelButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok");
                m_ctrlOkCancelButton.IsEnabled = true;
            }
        }
    }
}
