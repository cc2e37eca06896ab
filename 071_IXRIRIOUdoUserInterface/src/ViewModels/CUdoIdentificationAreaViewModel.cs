/*
 * Supplies the identification header's bound values: device name, a DTM version description and a
 * device image, filled in from the control manager when the client connects. It also provides a
 * command that jumps to the condensed-state link target. Every setter raises a change notification
 * only when the value differs. Handlers re-post themselves to the UI thread through invokeObject
 * before doing any work. The constructor subscribes to connection, shutdown and language events,
 * and the shutdown handler removes them.
 */
using IXRIRIO.Common;
using IXRIRIO.Udo.Kernel;
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  /// <summary>
  /// The ViewModel for the UDO identification area
  /// </summary>
  public class CUdoIdentificationAreaViewModel : CUdoViewModelBase
  {
    /// <summary>
    /// The area starts with a white background, and the beta and expiration texts start collapsed.
    /// </summary>
    private Brush m_backgroundBrush = Brushes.White;
    private Visibility m_betaTextVisibility = Visibility.Collapsed;
    private Visibility m_expirationDateTextVisibility = Visibility.Collapsed;
    private ImageSource m_deviceImage;
    private string m_strBetaText;
    private string m_strDeviceDescription;
    private string m_strDeviceName;
    private string m_strExpirationDateText;


    /// <summary>
    /// The background ground for the complete UDO identification area
    /// </summary>
    public Brush background
    {
      get
      {
        return m_backgroundBrush;
      }
      private set
      {
        if (value == m_backgroundBrush) return;

        m_backgroundBrush = value;
        raisePropertyChangedEvent("background");
      }
    }


    /// <summary>
    /// The beta text
    /// </summary>
    public string betaText
    {
      get
      {
        return m_strBetaText;
      }
      private set
      {
        if (value == m_strBetaText) return;

        m_strBetaText = value;
        raisePropertyChangedEvent("betaText");
      }
    }


    /// <summary>
    /// The visibility of the beta text area
    /// </summary>
    public Visibility betaTextVisibility
    {
      get
      {
        return m_betaTextVisibility;
      }
      private set
      {
        if (value == m_betaTextVisibility) return;

        m_betaTextVisibility = value;
        raisePropertyChangedEvent("betaTextVisibility");
      }
    }


    /// <summary>
    /// The command that leads to the state link target if this exists
    /// </summary>
    public ICommand BrowseToCondensedStateLinkTargetCommand { get; private set; }


    /// <summary>
    /// The device/module description
    /// </summary>
    public string deviceDescription
    {
      get
      {
        return m_strDeviceDescription;
      }
      private set
      {
        if (value == m_strDeviceDescription) return;

        m_strDeviceDescription = value;
        raisePropertyChangedEvent("deviceDescription");
      }
    }


    /// <summary>
    /// The displayed device image
    /// </summary>
    public ImageSource deviceImage
    {
      get
      {
        return m_deviceImage;
      }
      private set
      {
        if (value == m_deviceImage) return;

        m_deviceImage = value;
        raisePropertyChangedEvent("deviceImage");
      }
    }


    /// <summary>
    /// The device/module name
    /// </summary>
    public string deviceName
    {
      get
      {
        return m_strDeviceName;
      }
      private set
      {
        if (value == m_strDeviceName) return;

        m_strDeviceName = value;
        raisePropertyChangedEvent("deviceName");
      }
    }


    /// <summary>
    /// The expiration date of the device/module
    /// </summary>
    public string expirationDateText
    {
      get
      {
        return m_strExpirationDateText;
      }
      private set
      {
        if (value == m_strExpirationDateText) return;

        m_strExpirationDateText = value;
        raisePropertyChangedEvent("expirationDateText");
      }
    }


    /// <summary>
    /// The visibility of the expiration date
    /// </summary>      
    public Visibility expirationDateTextVisibility
    {
      get
      {
        return m_expirationDateTextVisibility;
      }
      private set
      {
        if (value == m_expirationDateTextVisibility) return;

        m_expirationDateTextVisibility = value;
        raisePropertyChangedEvent("expirationDateTextVisibility");
      }
    }


    internal CUdoIdentificationAreaViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel) : base(a_applicationControlManager, a_parentViewModel)
    {
      #region Commands

      // The execute action ignores its parameter. Can-execute is true only while
      // device.condensedStateLinkTargetTreeNode is non-null, so a bound control is disabled when
      // there is no target.
      BrowseToCondensedStateLinkTargetCommand = new CUdoRelayCommand(a_obj => BrowseToCondensedStateLinkTargetCommandAction(), a_obj => (applicationControlManager.device.condensedStateLinkTargetTreeNode != null));

      #endregion


      // These stay subscribed until the IsShuttingDown handler removes them.
      applicationControlManager.client.Connected += new EventHandler(client_Connected);
      applicationControlManager.IsShuttingDown += new EventHandler(applicationControlManager_IsShuttingDown);

      CLanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
    }


    /// <summary>
    /// Runs on the UI thread and detaches all three subscriptions. Both the method group and the
    /// new EventHandler match the earlier subscriptions, because delegates compare equal by target
    /// and method.
    /// </summary>
    private void applicationControlManager_IsShuttingDown(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), new object[] { sender, e });
        return;
      }


      CLanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;

      applicationControlManager.client.Connected -= client_Connected;
      applicationControlManager.IsShuttingDown -= new EventHandler(applicationControlManager_IsShuttingDown);
    }


    private void CLanguageManager_LanguageChanged(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(CLanguageManager_LanguageChanged), new object[] { sender, e });
    }


    private void client_Connected(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), new object[] { sender, e });
        return;
      }


      //*** Initialize device description ***//
      deviceDescription = "DTM-Version " + applicationControlManager.dtmInfo.dtmVersion.ToString(3);


      //*** Initialize device name ***//
      deviceName = applicationControlManager.dtmInfo.name;


      //*** Initialize device image ***//
      string strDeviceImagePath = Path.Combine(applicationControlManager.database.moduleDirectory, applicationControlManager.database.versionTable.deviceImage);
      // The path is the module directory combined with the image file name from the version table.
      // Path.Combine returns the file name alone when it is rooted. RelativeOrAbsolute accepts
      // either form, and assigning the bitmap raises the deviceImage change.
      BitmapImage imageSource = new BitmapImage(new Uri(strDeviceImagePath, UriKind.RelativeOrAbsolute));
      deviceImage = imageSource;
    }


    /// <summary>
    /// Runs only when the command's can-execute check has found a link target node.
    /// </summary>
    private void BrowseToCondensedStateLinkTargetCommandAction()
    {
      // Expects the parent to be a CUdoContentHostViewModel, since the as cast gives null for any
      // other parent. Maximized mode is left before opening the directory, which restores the tree
      // visibility saved when the graphic was maximized.
      var deviceExplorerViewModel = (parentViewModel as CUdoContentHostViewModel).deviceExplorerViewModel;


      //*** Reset the maximized state of the interactive graphic if set ***//
      if (deviceExplorerViewModel.isInteractiveGraphicMaximized == true)
        deviceExplorerViewModel.isInteractiveGraphicMaximized = false;


      //*** Open the directory of the state link target ***//
      applicationControlManager.openDirectory(applicationControlManager.device.condensedStateLinkTargetTreeNode);
    }
  }
}
