/*
 * Wizard page that shows the ErrorImage resource as its logo and links back to the page passed to
 * it. It retranslates itself on every language change until Dispose removes that handler.
 */
using System;
using System.Windows;

using IXRIRIO.Common;
using IXRIRIO.CommonWPFControls.Wizard;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
  /// <summary>
  /// Interaction logic for CUdoDeviceDetectionFailureWizardPage.xaml
  /// </summary>
  public partial class CUdoDeviceDetectionFailureWizardPage : CWizardPage, IDisposable
  {
    #region Construction and Destruction

    public CUdoDeviceDetectionFailureWizardPage(CWizardBasePage a_previousPage)
    {
      this.InitializeComponent();

      base.prevPage = a_previousPage;
      base.logoImageSource = (System.Windows.Media.ImageSource)this.FindResource("ErrorImage");

      CLanguageManager.LanguageChanged +=
        this.CLanguageManager_LanguageChanged;
    }

    /// <summary>
    /// Must be called to drop the subscription to the static LanguageChanged event; until then the
    /// static event keeps this page reachable and keeps translating it.
    /// </summary>
    public void Dispose()
    {
      CLanguageManager.LanguageChanged -=
        this.CLanguageManager_LanguageChanged;
    }

    #endregion

    #region Event Handlers

    private void CLanguageManager_LanguageChanged(
      object a_sender,
      EventArgs a_eventArgs)
    {
      CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
    }

    #endregion
  }
}
