/*
 * Wizard page shown when device detection fails. It links back to the page that opened it and
 * shows the ErrorImage resource as its logo. It retranslates itself on every language change until
 * Dispose removes the handler the constructor subscribed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using IXRIRIO.Common.Languages;
using IXRIRIO.CommonWPFControls.Wizard;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
    /// <summary>
    /// Interaction logic for CUdoDeviceDetectionFailureWizardPage.xaml
    /// </summary>
    public partial class CUdoDeviceDetectionFailureWizardPage : CWizardPage, IDisposable
    {
        #region methods

        #region constructors and destructor

        public CUdoDeviceDetectionFailureWizardPage(CWizardBasePage a_previousPage)
        {
            InitializeComponent();
            prevPage = a_previousPage;

            logoImageSource = (ImageSource)this.FindResource("ErrorImage");

            LanguageManager.LanguageChanged += new EventHandler(LanguageManager_LanguageChanged);
         }


        public void Dispose()
        {
            // A new delegate built from the same target and method is equal to the one added in
            // the constructor, so this detaches that handler.
            LanguageManager.LanguageChanged -= new EventHandler(LanguageManager_LanguageChanged);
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
    }
}
