/*
 * Wizard page that shows the device image named in the application database as its logo. It keeps
 * its texts translated through a language change subscription, which Dispose removes.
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
  /// Interaction logic for CUdoDeviceSelectedWizardPage.xaml
  /// </summary>
  public partial class CUdoDeviceSelectedWizardPage : CWizardPage, IDisposable
  {
    #region Construction and Destruction

    public CUdoDeviceSelectedWizardPage(IUdoApplicationControlManager a_applicationControlManager,
      CWizardBasePage a_previousPage)
    {
      this.InitializeComponent();

      // The path joins the database module directory with the file name from the version table; if
      // deviceImage is a rooted path, Path.Combine returns it unchanged and the directory is
      // ignored.
      string deviceImagePath = Path.Combine(
        a_applicationControlManager.database.moduleDirectory,
        a_applicationControlManager.database.versionTable.deviceImage);

      // UriKind.RelativeOrAbsolute lets the combined path be accepted whether it came out rooted
      // or relative.
      this.logoImageSource =
          new System.Windows.Media.Imaging.BitmapImage(
          new Uri(deviceImagePath, UriKind.RelativeOrAbsolute));

      CLanguageManager.LanguageChanged +=
        this.CLanguageManager_LanguageChanged;
    }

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
