/*
 * Embedded dialog that hosts the device selection wizard control and reports back to its host
 * through dialogCallbacks. The constructor creates the start page, which in turn creates the pages
 * that follow it, and makes it the wizard's current page with a horizontal slide animation. When
 * the wizard raises its cancel or finished event, the dialog reports Ok to the host and then
 * disposes itself. Disposing removes its language subscription and disposes the start page, and
 * through it the pages that page created.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CommonWPFControls.Wizard;
using IXRIRIO.Common;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{

  /// <summary>
  /// Interaction logic for CUdoDeviceSelectionWizardEmbeddedDialog.xaml
  /// </summary>
  public partial class CUdoDeviceSelectionWizardEmbeddedDialog :
    UserControl,
    IUdoEmbeddedDialog,
    IUdoEmbeddedControlBase,
    IDisposable
  {
    #region Construction and Destruction

    public CUdoDeviceSelectionWizardEmbeddedDialog(
      IUdoApplicationControlManager a_applicationControlManager)
    {
      this.InitializeComponent();

      m_ctrlDeviceSelectionWizard.animationType = AnimationType.HorizontalSlide;

      m_startWizardPage = new CUdoStartWizardPage(a_applicationControlManager);

      m_ctrlDeviceSelectionWizard.currentPage = m_startWizardPage;

      CLanguageManager.LanguageChanged +=
        this.CLanguageManager_LanguageChanged;
    }

    public void Dispose()
    {
      CLanguageManager.LanguageChanged -=
        this.CLanguageManager_LanguageChanged;

      if (m_startWizardPage != null)
      {
        m_startWizardPage.Dispose();
      }
    }

    #endregion

    #region IUdoEmbeddedDialog Members

    public FrameworkElement frameworkElement
    {
      get
      {
        return this;
      }
    }

    public object tag { get; set; }

    public IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }

    public bool isCloseButtonVisible
    {
      get
      {
        return true;
      }
    }

    public bool isDataModified
    {
      get
      {
        // Reading this property throws NotSupportedException, so a host must not query it on this
        // dialog.
        throw new NotSupportedException();
      }
    }

    public void onShow()
    {
    }

    public string title
    {
      get
      {
        return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(
          "strDeviceSelectionEmbeddedDialogTitleText");
      }
      // The setter ignores the value, so the title always comes from the language manager and
      // follows the current language.
      set
      {
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Cancel reports the same Ok result as finishing; the host must have set dialogCallbacks
    /// before either wizard event fires.
    /// </summary>
    private void m_ctrlDeviceSelectionWizard_cancelEvent(object a_sender, EventArgs a_eventArgs)
    {
      this.dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Ok);

      this.Dispose();
    }

    private void m_ctrlDeviceSelectionWizard_finishedEvent(object a_sender, EventArgs a_eventArgs)
    {
      this.dialogCallbacks.onClosed(ProviderMessageBoxResultEx.Ok);

      this.Dispose();
    }

    private void CLanguageManager_LanguageChanged(
      object a_sender,
      EventArgs a_eventArgs)
    {
      CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject(this);
    }

    #endregion

    #region Data Members

    /// <summary>
    /// Root of the page chain, kept so Dispose can release the language subscriptions of all pages
    /// it created.
    /// </summary>
    private CUdoStartWizardPage m_startWizardPage;

    #endregion
  }
}
