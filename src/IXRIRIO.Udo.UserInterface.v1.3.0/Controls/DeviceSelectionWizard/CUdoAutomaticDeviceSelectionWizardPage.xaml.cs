#region Using directives

using IXRIRIO.Common.Languages;
using IXRIRIO.CommonWPFControls.Wizard;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.IO;
using System;

#endregion

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
  /// <summary>
  /// The UDO device selection wizard.
  /// </summary>
  public partial class CUdoAutomaticDeviceSelectionWizardPage : CWizardPage, IDisposable 
  {
    #region Private Fields

    /// <summary>
    /// The wizard page to continue with if a device was successfully detected.
    /// </summary>
    private CUdoDeviceSelectedWizardPage m_deviceSelectedWizardPage;

    /// <summary>
    /// The wizard page to continue with if failed to detect a device.
    /// </summary>
    private CUdoDeviceDetectionFailureWizardPage m_deviceDetectionFailureWizardPage;

    #endregion

    /// <summary>
    /// CUdoAutomaticDeviceSelectionWizardPage
    /// </summary>
    /// <param name="a_applicationControlManager">The application control manager for the user inteface.</param>
    /// <param name="a_previousPage">The previous wizard page.</param>
    public CUdoAutomaticDeviceSelectionWizardPage(IUdoApplicationControlManager a_applicationControlManager, CWizardBasePage a_previousPage)
    {
      InitializeComponent();

      prevPage = a_previousPage;
      m_deviceSelectedWizardPage = new CUdoDeviceSelectedWizardPage(a_applicationControlManager, prevPage);
      m_deviceDetectionFailureWizardPage = new CUdoDeviceDetectionFailureWizardPage(prevPage);
      // Defaults to the success page until the storyboard completes and picks the real target.
      nextPage = m_deviceSelectedWizardPage;

      //Disable navigation
      allowMoveNext = false;
      // Both directions stay locked until Storyboard_Completed runs, so the user can leave this
      // page only after the 5 second animation has finished.
      allowMovePrev = false;

      // An absolute deviceImage path replaces moduleDirectory in Path.Combine; a relative one is
      // resolved under it.
      String _image = Path.Combine(a_applicationControlManager.database.moduleDirectory, ((CUdoVersionTable) a_applicationControlManager.database.versionTable).deviceImage);
      logoImageSource = new BitmapImage(new Uri(_image, UriKind.RelativeOrAbsolute));

      // The static LanguageManager holds this page through this handler until Dispose removes it.
      LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
    }
         
    /// <summary>
    /// Disposes all UI WPF items.
    /// </summary>
    public void Dispose()
    {
      LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;

      // The null checks keep Dispose from throwing when construction stopped before the child
      // pages were created.
      if (m_deviceSelectedWizardPage != null)
      {
        m_deviceSelectedWizardPage.Dispose();
      }

      if (m_deviceDetectionFailureWizardPage != null)
      {
        m_deviceDetectionFailureWizardPage.Dispose();
      }
    }


    /// <summary>
    /// Update the UI language when the user switches between different available ones.
    /// </summary>
    /// <param name="a_sender"></param>
    /// <param name="a_eventArgs"></param>
    private void LanguageManager_LanguageChanged(object a_sender, System.EventArgs a_eventArgs)
    {
      CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
    }

    #region View Events

    /// <summary>
    /// Sets the next wizard page to go to based on the result of the UDO device detection.
    /// </summary>
    /// <param name="a_sender"></param>
    /// <param name="a_eventArgs"></param>
    private void Storyboard_Completed(object a_sender, System.EventArgs a_eventArgs)
    {
      // IsChecked is a nullable bool, so a null or indeterminate state counts as unchecked and
      // leads to the success page.
      if (m_ctrlToggleButton.IsChecked == true)
      {
        nextPage = m_deviceDetectionFailureWizardPage;
      }
      else
      {
        nextPage = m_deviceSelectedWizardPage;
      }

      // The toggle is frozen so the outcome cannot change after the next page has been chosen.
      m_ctrlToggleButton.IsEnabled = false;

      //Enable navigation
      allowMoveNext = true;
      allowMovePrev = true;
    }
    #endregion
  }
}
