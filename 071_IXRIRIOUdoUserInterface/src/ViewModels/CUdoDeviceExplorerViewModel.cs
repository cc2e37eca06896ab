/*
 * Drives the device explorer's layout and connection state for data binding. It owns the menu,
 * list view and tree view child ViewModels, which get this instance as parent and so reuse its
 * view manager. Tree-view visibility, column width and the maximized-graphic mode are kept
 * consistent through the shared CUdoApplicationSettings object, which holds the last visible width
 * and the visibility from before maximizing. Every event handler first re-posts itself to the UI
 * thread and only then touches properties. The constructor subscribes to client, control manager
 * and language events, and the IsShuttingDown handler detaches them and writes the layout back to
 * the settings.
 */
using IXRIRIO.Common;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using System;
using System.Windows;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  /// <summary>
  /// The control surface of the UDO Device Explorer and ViewModel for the UDO overall UserInterface
  /// </summary>
  public class CUdoDeviceExplorerViewModel : CUdoViewModelBase
  {
    /// <summary>
    /// Set true once the root directory has a readable node and the communication object is
    /// initialized; set false by a communication reset.
    /// </summary>
    private bool m_bIsCommunicationAvailable;
    private bool m_bIsInteractiveGraphicMaximized;
    private bool m_bIsOnlineModeActive;
    /// <summary>
    /// Starts true to match the Hide tooltip below. The constructor then applies the stored
    /// visibility through the setter, so a stored false collapses the column at startup.
    /// </summary>
    private bool m_bIsTreeViewVisible = true;
    private string m_strIsTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HideUdoTreeViewToggleButtonToolTip");
    /// <summary>
    /// The starting width comes from the settings. If the tree starts hidden, the setter copies
    /// this same value back before setting the column to zero.
    /// </summary>
    private GridLength m_treeViewColumnWidth = new GridLength(CUdoApplicationSettings.instance.settings.UdoTreeView_Width);


    /// <summary>
    /// The ViewModel for the UDO menu
    /// </summary>
    public CUdoDeviceExplorerMenuViewModel deviceExplorerMenuViewModel { get; private set; }


    /// <summary>
    /// Indicates if the communication is available
    /// </summary>
    public bool isCommunicationAvailable
    {
      get
      {
        return m_bIsCommunicationAvailable;
      }
      private set
      {
        if (value == m_bIsCommunicationAvailable) return;

        m_bIsCommunicationAvailable = value;
        raisePropertyChangedEvent("isCommunicationAvailable");
      }
    }


    /// <summary>
    /// Indicates if the interactive graphic is maximized in the UDO app (ListView and TreeView are temporarily deactivated)
    /// </summary>
    public bool isInteractiveGraphicMaximized
    {
      get
      {
        return m_bIsInteractiveGraphicMaximized;
      }
      set
      {
        if (value == m_bIsInteractiveGraphicMaximized) return;

        m_bIsInteractiveGraphicMaximized = value;

        // Maximizing saves the current visibility and then hides the tree. The field is assigned
        // before this, and the tree setter's hide branch never calls back here. Leaving maximized
        // mode reapplies the saved visibility. If that value is true, the tree setter's call back
        // into this property hits the early return, because the field is already false.
        if (m_bIsInteractiveGraphicMaximized == true)
        {
          //*** Store the current state of the treeView temporarily ***//
          CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible = isTreeViewVisible;

          isTreeViewVisible = !isInteractiveGraphicMaximized;
        }
        else
          isTreeViewVisible = CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible;

        raisePropertyChangedEvent("isInteractiveGraphicMaximized");
      }
    }


    /// <summary>
    /// Indicates if the online mode is active
    /// </summary>
    public bool isOnlineModeActive
    {
      get
      {
        return m_bIsOnlineModeActive;
      }
      private set
      {
        if (value == m_bIsOnlineModeActive) return;

        m_bIsOnlineModeActive = value;
        raisePropertyChangedEvent("isOnlineModeActive");
      }
    }


    /// <summary>
    /// Indicates if the treeView is visible
    /// </summary>
    public bool isTreeViewVisible
    {
      get
      {
        return m_bIsTreeViewVisible;
      }
      set
      {
        if (value == m_bIsTreeViewVisible) return;

        m_bIsTreeViewVisible = value;

        // The width is saved before the column is zeroed so that showing the tree can restore it.
        // For example, a 250-wide column stores 250, drops to 0, and comes back at 250.
        if (m_bIsTreeViewVisible == false)
        {
          isTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ShowUdoTreeViewToggleButtonToolTip");


          //*** Store the current visible width of the treeView before hiding it ***//
          CUdoApplicationSettings.instance.settings.UdoTreeView_Width = treeViewColumnWidth.Value;


          //*** Hide the treeView ***//
          treeViewColumnWidth = new GridLength(0);
        }
        else
        {
          isTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HideUdoTreeViewToggleButtonToolTip");


          // Showing the tree also ends maximized mode. If the user shows the tree while the
          // graphic is maximized, this line stores true and the next line sets maximized to false.
          // That branch reads true back and returns early, since the tree field is already true.
          CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible = isTreeViewVisible;
          isInteractiveGraphicMaximized = !isTreeViewVisible;


          //*** Set the set width to fit the visible range ***//
          treeViewColumnWidth = new GridLength(CUdoApplicationSettings.instance.settings.UdoTreeView_Width);
        }

        raisePropertyChangedEvent("isTreeViewVisible");
      }
    }


    /// <summary>
    /// The tooltip text for the isTreeViewVisible toggle button. It changes after the language is set at the application.
    /// </summary>
    public string isTreeViewVisibleToolTipText
    {
      get
      {
        return m_strIsTreeViewVisibleToolTipText;
      }
      private set
      {
        if (value == m_strIsTreeViewVisibleToolTipText) return;

        m_strIsTreeViewVisibleToolTipText = value;
        raisePropertyChangedEvent("isTreeViewVisibleToolTipText");
      }
    }


    /// <summary>
    /// The ViewModel for the ListView
    /// </summary>
    public CUdoListViewViewModel listViewViewModel { get; private set; }


    /// <summary>
    /// The width of the tree view
    /// </summary>
    public GridLength treeViewColumnWidth
    {
      get
      {
        return m_treeViewColumnWidth;
      }
      set
      {
        if (value == m_treeViewColumnWidth) return;

        m_treeViewColumnWidth = value;
        raisePropertyChangedEvent("treeViewColumnWidth");
      }
    }


    /// <summary>
    /// The ViewModel for the UDO TreeView
    /// </summary>
    public CUdoTreeViewViewModel treeViewViewModel { get; private set; }

    /// <summary>
    /// The children are created before the stored visibility is applied. Passing this as parent
    /// makes the base constructor hand them this applicationViewManager instead of creating a new
    /// one.
    /// </summary>
    internal CUdoDeviceExplorerViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel) : base(a_applicationControlManager, a_parentViewModel)
    {


      deviceExplorerMenuViewModel = new CUdoDeviceExplorerMenuViewModel(a_applicationControlManager, this);
      listViewViewModel = new CUdoListViewViewModel(a_applicationControlManager, this);
      treeViewViewModel = new CUdoTreeViewViewModel(a_applicationControlManager, this);


      //*** Initialization apply ***//
      isTreeViewVisible = CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible;

      // These subscriptions stay in place until the IsShuttingDown handler removes them.
      applicationControlManager.client.Connected += new EventHandler(client_Connected);
      applicationControlManager.isOnlineModeChangedEvent += new EventHandler(applicationControlManager_isOnlineModeChangedEvent);
      applicationControlManager.IsShuttingDown += new EventHandler(applicationControlManager_IsShuttingDown);

      CLanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
    }


    private void CLanguageManager_LanguageChanged(object sender, EventArgs e)
    {
      // When called off the UI thread, the handler posts itself with the same arguments through
      // invokeObject and returns. The posted call passes this check and runs the body. All
      // handlers in this class use the same pattern.
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(CLanguageManager_LanguageChanged), new object[] { sender, e });
        return;
      }


      // The key follows the current visibility so that the re-translated tooltip still fits the
      // button. A visible tree gets the Hide text.
      isTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString((isTreeViewVisible == true) ? "HideUdoTreeViewToggleButtonToolTip" : "ShowUdoTreeViewToggleButtonToolTip");
    }


    /// <summary>
    /// Each run hooks the communication object's Initialized and Reset events. Availability is set
    /// true only if a readable node exists and communication is already initialized. Otherwise it
    /// waits for communication_Initialized. This handler never sets it false.
    /// </summary>
    private void client_Connected(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), new object[] { sender, e });
        return;
      }


      //*** Bind with the communication object ***//
      applicationControlManager.communication.Initialized += new EventHandler(communication_Initialized);
      applicationControlManager.communication.Reset += new EventHandler(communication_Reset);


      //*** Check whether the communication is available ***//
      if (CUdoTreeNodeAnalyzer.containReadableNode(applicationControlManager.rootDirectory.childNodes) == true && applicationControlManager.communication.isInitialized == true)
        isCommunicationAvailable = true;
    }


    private void applicationControlManager_isOnlineModeChangedEvent(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_isOnlineModeChangedEvent), new object[] { sender, e });
        return;
      }


      // Mirrors the manager's flag. The private setter raises a change only when the value
      // differs.
      isOnlineModeActive = applicationControlManager.isOnlineMode;
    }


    /// <summary>
    /// Detaches all subscriptions. The new EventHandler instances remove the earlier ones because
    /// delegates compare equal by target and method. Visibility is saved only when not maximized,
    /// since the settings already hold the pre-maximize value.
    /// </summary>
    private void applicationControlManager_IsShuttingDown(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), new object[] { sender, e });
        return;
      }


      CLanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;

      applicationControlManager.client.Connected -= new EventHandler(client_Connected);
      applicationControlManager.isOnlineModeChangedEvent -= new EventHandler(applicationControlManager_isOnlineModeChangedEvent);
      applicationControlManager.IsShuttingDown -= new EventHandler(applicationControlManager_IsShuttingDown);


      // The communication object is checked for null before its events are detached.
      if (applicationControlManager.communication != null)
      {
        applicationControlManager.communication.Initialized -= new EventHandler(communication_Initialized);
        applicationControlManager.communication.Reset -= new EventHandler(communication_Reset);
      }


      //*** Store current values of the UI relevant objects ***//
      if (isInteractiveGraphicMaximized == false)
        CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible = isTreeViewVisible;

      // The width is saved only while the tree is visible. A hidden column has width 0, which
      // would overwrite the stored visible width.
      if (isTreeViewVisible == true)
        CUdoApplicationSettings.instance.settings.UdoTreeView_Width = treeViewColumnWidth.Value;
    }


    private void communication_Initialized(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_Initialized), new object[] { sender, e });
        return;
      }


      // Sets availability true only when a readable node exists. Otherwise the current value stays
      // unchanged.
      if (CUdoTreeNodeAnalyzer.containReadableNode(applicationControlManager.rootDirectory.childNodes))
        isCommunicationAvailable = true;
    }


    private void communication_Reset(object sender, EventArgs e)
    {
      if (applicationControlManager.invokeObject.isInvokeRequired)
      {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_Reset), new object[] { sender, e });
        return;
      }


      // Clears availability until the next Initialized event finds a readable node.
      isCommunicationAvailable = false;
    }

  }
}
