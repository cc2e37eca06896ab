/*
 * Supplies the identification area's bindable values: device name, a description built from the
 * DTM version, and a device image loaded from the module directory, all filled in when the client
 * connects. It also exposes a command that opens the condensed-state link target tree node. Before
 * opening it, the command leaves maximized graphic mode in the device explorer held by the parent
 * content host. Handlers re-post to the UI thread through invokeObject when needed, and the
 * shutdown handler detaches them.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using IXRIRIO.Common.Languages;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  public class CUdoIdentificationAreaViewModel : CUdoViewModelBase
  {
    // private data
    private Brush m_backgroundBrush = Brushes.White;
    private ImageSource m_deviceImage = null;
    private String m_strBetaText = null;
    private Visibility m_betaTextVisibility = Visibility.Collapsed;
    private String m_strDeviceDescription = null;
    private String m_strDeviceName = null;
    private String m_strExpirationDateText = null;
    private Visibility m_expirationDateTextVisibility = Visibility.Collapsed;

    // properties
    public Brush background {
      get {
        return m_backgroundBrush;
      }
      private set {
        // Compares references, so a different brush object raises the change even if it paints the
        // same.
        if (ReferenceEquals(value, m_backgroundBrush)) return;

        m_backgroundBrush = value;

        raisePropertyChangedEvent(@"background");
      }
    }
    public String betaText {
      get {
        return m_strBetaText;
      }
      private set {
        if (value == m_strBetaText) return;

        m_strBetaText = value;

        raisePropertyChangedEvent(@"betaText");
      }
    }
    public Visibility betaTextVisibility {
      get {
        return m_betaTextVisibility;
      }
      private set {
        if (value == m_betaTextVisibility) return;

        m_betaTextVisibility = value;

        raisePropertyChangedEvent(@"betaTextVisibility");
      }
    }
    public ICommand BrowseToCondensedStateLinkTargetCommand { get; private set; }
    public String deviceDescription {
      get {
        return m_strDeviceDescription;
      }
      private set {
        if (value == m_strDeviceDescription) return;

        m_strDeviceDescription = value;

        raisePropertyChangedEvent(@"deviceDescription");
      }
    }
    public ImageSource deviceImage {
      get {
        return m_deviceImage;
      }
      private set {
        // Uses the same reference rule as background. Each connect builds a new BitmapImage, so
        // each connect raises the change.
        if (ReferenceEquals(value, m_deviceImage)) return;

        m_deviceImage = value;

        raisePropertyChangedEvent(@"deviceImage");
      }
    }
    public String deviceName {
      get {
        return m_strDeviceName;
      }
      private set {
        if (value == m_strDeviceName) return;
        
        m_strDeviceName = value;
        
        raisePropertyChangedEvent(@"deviceName");
      }
    }
    public String expirationDateText {
      get {
        return m_strExpirationDateText;
      }
      private set {
        if (value == m_strExpirationDateText) return;

        m_strExpirationDateText = value;

        raisePropertyChangedEvent(@"expirationDateText");
      }
    }
    public Visibility expirationDateTextVisibility {
      get {
        return m_expirationDateTextVisibility;
      }
      private set {
        if (value == m_expirationDateTextVisibility) return;

        m_expirationDateTextVisibility = value;

        raisePropertyChangedEvent(@"expirationDateTextVisibility");
      }
    }


    /// <summary>
    /// Constructor.
    /// </summary>
    internal CUdoIdentificationAreaViewModel(
      IUdoApplicationControlManager a_applicationControlManager,
      CUdoViewModelBase a_parentViewModel)
      : base(a_applicationControlManager, a_parentViewModel) {
      
      // register commands
      this.BrowseToCondensedStateLinkTargetCommand = new CUdoRelayCommand(
        delegate(object a_obj) { BrowseToCondensedStateLinkTargetCommandAction(); },
        delegate(object a_obj) { return applicationControlManager.device.condensedStateLinkTargetTreeNode != null; }
      );

      // Connected fills the device values; IsShuttingDown removes these subscriptions and the
      // language subscription again.
      applicationControlManager.client.Connected += client_Connected;
      applicationControlManager.IsShuttingDown += applicationControlManager_IsShuttingDown;

      // register language update
      LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
    }


    // event handler
    void applicationControlManager_IsShuttingDown(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), new Object[] { sender, e });
        return;
      }
      // Along with the other two subscriptions, the handler also removes itself from
      // IsShuttingDown.
      LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
      applicationControlManager.client.Connected -= client_Connected;
      applicationControlManager.IsShuttingDown -= applicationControlManager_IsShuttingDown;
    }
    void LanguageManager_LanguageChanged(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(LanguageManager_LanguageChanged), new Object[] { sender, e });
        return;
      }
    }
    void client_Connected(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), new Object[] { sender, e });
        return;
      }
      
      deviceDescription = "DTM-Version " + applicationControlManager.dtmInfo.dtmVersion.ToString(3);

      deviceName = applicationControlManager.dtmInfo.name;

      //#Icon laden.
      String path = System.IO.Path.Combine(applicationControlManager.database.moduleDirectory, ((CUdoVersionTable)applicationControlManager.database.versionTable).deviceImage);
      // The image file name from the version table is joined to the module directory.
      // RelativeOrAbsolute accepts the result whether or not the directory is rooted.
      deviceImage = new BitmapImage(new Uri(path, UriKind.RelativeOrAbsolute));
    }
    

    // command action
    private void BrowseToCondensedStateLinkTargetCommandAction() {
      
      // switch back to normal mode
      CUdoDeviceExplorerViewModel deviceExplorerViewModel = (parentViewModel as CUdoContentHostViewModel).deviceExplorerViewModel;
      
      // Relies on parentViewModel being a CUdoContentHostViewModel. Un-maximizing first brings
      // back the tree view visibility saved when maximizing, so the opened node can be seen in the
      // tree.
      if (deviceExplorerViewModel.isInteractiveGraphicMaximized) {
        deviceExplorerViewModel.isInteractiveGraphicMaximized = false;
      }

      // set selection path
      applicationControlManager.openDirectory(applicationControlManager.device.condensedStateLinkTargetTreeNode);
    }
  }
}
