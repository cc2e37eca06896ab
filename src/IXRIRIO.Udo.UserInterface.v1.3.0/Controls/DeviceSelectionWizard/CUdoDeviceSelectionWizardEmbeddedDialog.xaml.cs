/*
 * Hosts the device selection wizard as an embedded dialog. The constructor sets a slide animation
 * and makes the start page the wizard's first page. When the wizard raises its cancel or finished
 * event, the host is told through dialogCallbacks, and Dispose runs. Disposing the start page
 * cascades down the page chain: the start page disposes its automatic and manual pages, and the
 * manual page disposes its selected-device page. The dialog also retranslates itself on language
 * changes until disposed.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.Common.Languages;
using IXRIRIO.CommonWPFControls.Wizard;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
    /// <summary>
    /// Interaction logic for CUdoDeviceSelectionWizardEmbeddedDialog.xaml
    /// </summary>
    public partial class CUdoDeviceSelectionWizardEmbeddedDialog : UserControl, IUdoEmbeddedDialog, IDisposable
    {
        #region methods

        #region constructors and destructor

        public CUdoDeviceSelectionWizardEmbeddedDialog(IUdoApplicationControlManager a_applicationControlManager)
        {
            InitializeComponent();

            m_ctrlDeviceSelectionWizard.animationType = AnimationType.Slide;

            // The start page builds its follow-up pages in its own constructor, so the whole
            // wizard page chain exists before the dialog is shown.
            m_startWizardPage = new CUdoStartWizardPage(a_applicationControlManager);

            m_ctrlDeviceSelectionWizard.currentPage = m_startWizardPage;
            LanguageManager.LanguageChanged += new EventHandler(LanguageManager_LanguageChanged);
        }


        /// <summary>
        /// Detaches the language handler, then disposes the start page, which passes disposal on to
        /// the pages it created.
        /// </summary>
        public void Dispose()
        {
            LanguageManager.LanguageChanged -= new EventHandler(LanguageManager_LanguageChanged);
            
            if (m_startWizardPage != null)
                m_startWizardPage.Dispose();
        }

        #endregion

        #region public
        #region properties

        /// <summary>
        /// Returns the control itself, so the host can place this dialog directly in its visual
        /// tree.
        /// </summary>
        public FrameworkElement frameworkElement
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Free storage for the host; the dialog never reads it.
        /// </summary>
        public object tag
        {
            get;
            set;
        }

        /// <summary>
        /// The dialog callbacks.
        /// </summary>
        public IUdoEmbeddedDialogCallbacks dialogCallbacks
        {
            get;
            set;
        }

        /// <summary>
        /// Allows to indicate whether the close button is visible in the content view title bar or not. Classes using this interface have to specify the behaviour.
        /// </summary>
        public bool isCloseButtonVisible { get { return true; } }

        /// <summary>
        /// Not supported by this dialog.
        /// </summary>
        public bool isDataModified { get { throw new NotSupportedException(); } }

        #endregion
        #region methods

        /// <summary>
        /// Showing the dialog needs no extra work, because the wizard's first page is already set
        /// in the constructor.
        /// </summary>
        public void onShow()
        {
        }

        #endregion
        #endregion

        #endregion

        #region properties

        /// <summary>
        /// The getter reads the localized string on every call, so the title follows the current
        /// language; assignments are ignored.
        /// </summary>
        public string title
        {
            get { return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strDeviceSelectionEmbeddedDialogTitleText"); }
            set { }
        }

        #endregion

        #region events

        /// <summary>
        /// Cancelling reports the same OK result to the host as finishing does.
        /// </summary>
        private void m_ctrlDeviceSelectionWizard_cancelEvent(object a_sender, EventArgs a_eventArgs)
        {
            // dialogCallbacks is used without a null check, so the host must assign it before the
            // wizard can end.
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);

            // Dispose runs after the host is notified, so the pages' language handlers are removed
            // once the dialog has closed.
            Dispose();
        }

        private void m_ctrlDeviceSelectionWizard_finishedEvent(object a_sender, EventArgs a_eventArgs)
        {
            dialogCallbacks.onClosed(ProviderMessageBoxResultEx.OK);

            Dispose();
        }

        #endregion

        #region private

        #region event handlers

        private void LanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }

        #endregion
        #endregion

        #region members

        /// <summary>
        /// Root of the page chain; kept so Dispose can reach every page built under it.
        /// </summary>
        private CUdoStartWizardPage m_startWizardPage;

        #endregion
    }
}
