/*
 * First page of the device selection wizard: it lets the user choose between automatic and manual
 * device selection. The constructor creates both follow-up pages with itself as their previous
 * page and points nextPage at the automatic one. The radio button handler then switches nextPage
 * between the two. The logo comes from the device image in the database version table, and Dispose
 * detaches the language handler and disposes both follow-up pages.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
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
    /// Interaction logic for CUdoStartWizardPage.xaml
    /// </summary>
    public partial class CUdoStartWizardPage : CWizardPage, IDisposable
    {
        #region methods

        #region constructors and destructor

        public CUdoStartWizardPage(IUdoApplicationControlManager a_applicationControlManager)
        {
            this.InitializeComponent();

            // Both pages are built up front, and the manual page builds its selected-device page
            // in turn, so switching options only swaps a reference.
            m_automaticWizardPage = new CUdoAutomaticDeviceSelectionWizardPage(a_applicationControlManager, this);
            m_manualWizardPage = new CUdoManualDeviceSelectionWizardPage(a_applicationControlManager, this);
            // Automatic selection is the default until a radio button change says otherwise.
            nextPage = m_automaticWizardPage;
            

            // Get the path of the device image file
            string deviceImagePath = System.IO.Path.Combine(a_applicationControlManager.database.moduleDirectory, (a_applicationControlManager.database.versionTable as CUdoVersionTable).deviceImage);

            // Set the device image
            logoImageSource = new BitmapImage(new Uri(deviceImagePath, UriKind.RelativeOrAbsolute));
            borderImageSource = (ImageSource)this.FindResource("device_selection");
            
            LanguageManager.LanguageChanged += new EventHandler(LanguageManager_LanguageChanged);
        }


        public void Dispose()
        {
            LanguageManager.LanguageChanged -= new EventHandler(LanguageManager_LanguageChanged);

            if (m_automaticWizardPage != null)
                m_automaticWizardPage.Dispose();
            if (m_manualWizardPage != null)
                m_manualWizardPage.Dispose();
        }

        #endregion

        #region private

        #region event handlers

        private void LanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
        {
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
        }

        /// <summary>
        /// The same handler serves both radio buttons, so it reads the automatic button's state
        /// rather than the sender.
        /// </summary>
        private void RadioButton_Checked(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // IsChecked is a nullable bool; false and null both fall through to the manual page.
            if (m_ctrlAutomaticSelectionRadioButton.IsChecked == true)
                nextPage = m_automaticWizardPage;
            else
                nextPage = m_manualWizardPage;
        }

        #endregion

        #endregion

        #endregion

        #region members

        /// <summary>
        /// Both pages are kept for the page's whole lifetime so Dispose can reach them.
        /// </summary>
        private CUdoAutomaticDeviceSelectionWizardPage m_automaticWizardPage;        
        private CUdoManualDeviceSelectionWizardPage m_manualWizardPage;

        #endregion
    }
}
