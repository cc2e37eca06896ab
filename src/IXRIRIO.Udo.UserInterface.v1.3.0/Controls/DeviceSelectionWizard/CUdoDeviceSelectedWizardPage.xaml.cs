/*
 * Shows a device picture on a connection wizard page and keeps the page's text in the current
 * language. The constructor loads the picture from the module folder and subscribes to the static
 * language-change event, which retranslates the page; Dispose must be called to detach that
 * handler.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.IO;

using IXRIRIO.Common.Languages;
using IXRIRIO.CommonWPFControls.Wizard;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
  /// <summary>
  /// A Page describing the connection taking place.
  /// </summary>
  public partial class CUdoDeviceSelectedWizardPage : CWizardPage, IDisposable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoDeviceSelectedWizardPage"/> class.
    /// </summary>
    /// <param name="a_applicationControlManager">a_applicationControlManager</param>
    /// <param name="a_previousPage">a_previousPage</param>
    public CUdoDeviceSelectedWizardPage(IUdoApplicationControlManager a_applicationControlManager, CWizardBasePage a_previousPage)
    {
      InitializeComponent();
      prevPage = a_previousPage;

      // Throws if the version table isn't a CUdoVersionTable; a folder "C:\Mods" with image
      // "dev.png" gives "C:\Mods\dev.png", while an absolute image path is used unchanged.
      var deviceImageUri = System.IO.Path.Combine(a_applicationControlManager.database.moduleDirectory, ((CUdoVersionTable)a_applicationControlManager.database.versionTable).deviceImage);
      logoImageSource = new BitmapImage(new Uri(deviceImageUri, UriKind.RelativeOrAbsolute));

      // The static event keeps this page reachable until Dispose removes the handler.
      LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
    }
    public void Dispose()
    {
      LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
    }
    /// <param name="a_sender">a_sender</param>
    /// <param name="a_eventArgs">a_eventArgs</param>
    private void LanguageManager_LanguageChanged(object a_sender, EventArgs a_eventArgs)
    {
      // Retranslates the whole page, not just changed parts.
      CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
    }
  }
}
