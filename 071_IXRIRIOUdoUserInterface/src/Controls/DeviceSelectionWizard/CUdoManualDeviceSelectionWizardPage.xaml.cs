/*
 * Wizard page that lists selectable device versions and leads on to a page showing the selected
 * device. Its constructor links back to the previous page and creates the following page, passing
 * itself as that page's predecessor. It also sets the logo and border images and fills the version
 * list with fixed TDeviceInfo entries. Dispose removes its language subscription and disposes the
 * following page it owns.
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
  /// Interaction logic for CUdoManualDeviceSelectionWizardPage.xaml
  /// </summary>
  public partial class CUdoManualDeviceSelectionWizardPage : CWizardPage, IDisposable
  {
    #region Construction and Destruction

    public CUdoManualDeviceSelectionWizardPage(IUdoApplicationControlManager a_applicationControlManager,
      CWizardBasePage a_previousPage)
    {
      this.InitializeComponent();

      base.prevPage = a_previousPage;

      // The following page is created here and owned by this page, so disposing this page also
      // disposes it.
      m_deviceSelectedWizardPage =
        new CUdoDeviceSelectedWizardPage(a_applicationControlManager, this);

      base.nextPage = m_deviceSelectedWizardPage;

      string deviceImagePath = Path.Combine(
        a_applicationControlManager.database.moduleDirectory,
        a_applicationControlManager.database.versionTable.deviceImage);

      this.logoImageSource =
          new System.Windows.Media.Imaging.BitmapImage(
          new Uri(deviceImagePath, UriKind.RelativeOrAbsolute));

      // FindResource throws if no device_selection resource can be reached from this page.
      this.borderImageSource =
        (System.Windows.Media.ImageSource)
        this.FindResource("device_selection");

      CLanguageManager.LanguageChanged +=
        this.CLanguageManager_LanguageChanged;

      // Five fixed entries are added straight to Items, each in the TDeviceInfo constructor order:
      // type, version, revision, additional info.
      m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-2", "1.0.32", "Rev1", ""));
      m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-2", "1.4.55", "Rev1", "EXPERT"));
      m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-3", "1.0.06", "Rev1", "EXPERT"));
      m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-3", "1.0.34", "Rev2", "EXPERT+"));
      m_ctrlAvailableVersionItemsControl.Items.Add(new TDeviceInfo("3730-6", "1.0.66", "Rev1", "EXPERT++"));

    }

    public void Dispose()
    {
      CLanguageManager.LanguageChanged -=
        this.CLanguageManager_LanguageChanged;

      if (m_deviceSelectedWizardPage != null)
      {
        m_deviceSelectedWizardPage.Dispose();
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

    #region Data Members

    private CUdoDeviceSelectedWizardPage m_deviceSelectedWizardPage;

    #endregion

  }
}
