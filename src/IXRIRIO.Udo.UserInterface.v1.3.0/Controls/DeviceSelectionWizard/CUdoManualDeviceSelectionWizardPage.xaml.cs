/*
 * Wizard page for choosing a device by hand from a list of device versions. It points back to the
 * page that opened it. Its next page is a selected-device page that it creates and later disposes.
 * Its logo is the device image named in the database version table, and its border uses the
 * device_selection resource. The list is filled with TDeviceInfo entries, and the page
 * retranslates itself on language changes until Dispose runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;

using IXRIRIO.Common.Languages;
using IXRIRIO.CommonWPFControls.Wizard;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
    /// <summary>
    /// Interaction logic for CUdoManualDeviceSelectionWizardPage.xaml
    /// </summary>
    public partial class CUdoManualDeviceSelectionWizardPage : CWizardPage, IDisposable
    {
        #region methods

        #region constructors and destructor

        /// <summary>
        /// The database's versionTable must be a CUdoVersionTable; otherwise the cast yields null
        /// and reading deviceImage throws. Path.Combine returns deviceImage unchanged when it is
        /// already an absolute path; a relative value is resolved against moduleDirectory.
        /// </summary>
        public CUdoManualDeviceSelectionWizardPage(IUdoApplicationControlManager a_applicationControlManager, CWizardBasePage a_previousPage)
        {
            this.InitializeComponent();
            prevPage = a_previousPage;

            // This page owns the selected-device page: it creates it, passes itself as that page's
            // previous page, and disposes it.
            m_deviceSelectedWizardPage = new CUdoDeviceSelectedWizardPage(a_applicationControlManager, this);
            nextPage = m_deviceSelectedWizardPage;

            // Get the path of the device image file
            string deviceImagePath = System.IO.Path.Combine(a_applicationControlManager.database.moduleDirectory, (a_applicationControlManager.database.versionTable as CUdoVersionTable).deviceImage);

            // Set the device image
            logoImageSource = new BitmapImage(new Uri(deviceImagePath, UriKind.RelativeOrAbsolute));
            borderImageSource = (ImageSource)this.FindResource("device_selection");

            LanguageManager.LanguageChanged += new EventHandler(LanguageManager_LanguageChanged);

            // The list holds a fixed set of five entries. Each entry gives the device type,
            // version, revision and additional info in that order; an empty string means no
            // additional info.
            m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-2", "1.0.32", "Rev1", ""));
            m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-2", "1.4.55", "Rev1", "EXPERT"));
            m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-3", "1.0.06", "Rev1", "EXPERT"));
            m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-3", "1.0.34", "Rev2", "EXPERT+"));
            m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-6", "1.0.66", "Rev1", "EXPERT++"));
        }


        public void Dispose()
        {
            LanguageManager.LanguageChanged -= new EventHandler(LanguageManager_LanguageChanged);

            // Passing disposal on lets the selected-device page detach its own handlers as part of
            // the chain started by the embedded dialog.
            if (m_deviceSelectedWizardPage != null)
                m_deviceSelectedWizardPage.Dispose();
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

        #endregion

        #region members

        private CUdoDeviceSelectedWizardPage m_deviceSelectedWizardPage;

        #endregion
    }
}
