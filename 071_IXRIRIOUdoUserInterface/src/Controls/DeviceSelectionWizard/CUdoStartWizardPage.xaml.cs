/*
 * Wizard page that uses a radio button to choose which of two follow-up pages comes next. The
 * constructor creates both the automatic and the manual page up front, each with this page as its
 * predecessor. RadioButton_Checked then repoints nextPage whenever a radio button is checked.
 * Dispose releases both follow-up pages along with this page's own language subscription.
 */
using System;
using System.Windows;
using System.IO;

using IXRIRIO.Common;
using IXRIRIO.CommonWPFControls.Wizard;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
  /// <summary>
  /// Interaction logic for CUdoStartWizardPage.xaml
  /// </summary>
  public partial class CUdoStartWizardPage : CWizardPage, IDisposable
  {
    #region Construction and Destruction

    public CUdoStartWizardPage(
      IUdoApplicationControlManager a_applicationControlManager)
    {
      this.InitializeComponent();

      m_automaticWizardPage =
        new CUdoAutomaticDeviceSelectionWizardPage(a_applicationControlManager, this);

      m_manualWizardPage =
        new CUdoManualDeviceSelectionWizardPage(a_applicationControlManager, this);

      // The automatic page is the default next page until a radio button check changes it.
      base.nextPage = m_automaticWizardPage;
      
      string deviceImagePath = Path.Combine(
        a_applicationControlManager.database.moduleDirectory,
        a_applicationControlManager.database.versionTable.deviceImage);

      this.logoImageSource =
          new System.Windows.Media.Imaging.BitmapImage(
          new Uri(deviceImagePath, UriKind.RelativeOrAbsolute));

      this.borderImageSource =
        (System.Windows.Media.ImageSource)
        this.FindResource("device_selection");

      CLanguageManager.LanguageChanged +=
        this.CLanguageManager_LanguageChanged;
    }

    public void Dispose()
    {
      CLanguageManager.LanguageChanged -=
        this.CLanguageManager_LanguageChanged;

      if (m_automaticWizardPage != null)
      {
        m_automaticWizardPage.Dispose();
      }
      if (m_manualWizardPage != null)
      {
        m_manualWizardPage.Dispose();
      }
    }

    #endregion

    #region Methods, Event Handlers

    private void CLanguageManager_LanguageChanged(
      object a_sender,
      EventArgs a_eventArgs)
    {
      CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
    }
    #endregion

    private void RadioButton_Checked(object sender, RoutedEventArgs e)
    {
      // IsChecked is a nullable bool, so comparing with true sends both false and null to the
      // manual page.
      if (m_ctrlAutomaticSelectionRadioButton.IsChecked == true)
        base.nextPage = m_automaticWizardPage; 
      else
        base.nextPage = m_manualWizardPage;
    }

    #region Data Members

    private CUdoAutomaticDeviceSelectionWizardPage m_automaticWizardPage;

    private CUdoManualDeviceSelectionWizardPage m_manualWizardPage;

    #endregion
  }
}
