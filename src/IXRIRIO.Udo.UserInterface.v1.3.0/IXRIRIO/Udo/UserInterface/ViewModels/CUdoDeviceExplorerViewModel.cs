/*
 * Drives the device explorer's layout and status flags for WPF bindings. It builds the menu, list
 * and tree child view models and tracks whether the tree column is shown, how wide it is, whether
 * the interactive graphic is maximized, and whether communication and online mode are available.
 * Tree visibility and maximized mode change each other through their setters. Each setter writes
 * its field before touching the other property, so the equality check at the top of the other
 * setter ends the nested calls. Visibility and width move to and from CUdoApplicationSettings when
 * the tree is hidden, when it is restored and at shutdown. The handlers attached in the
 * constructor re-post themselves to the UI thread when needed, and the shutdown handler detaches
 * them.
 */
using System;
using System.Windows.Media.Animation;

using IXRIRIO.Common.Languages;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

using System.Windows;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  public class CUdoDeviceExplorerViewModel : CUdoViewModelBase
  {
    // private dat
    private bool m_bIsTreeViewVisible = true;
    /// <summary>
    /// Turns true only once the root directory holds a readable node while communication is
    /// initialized; a communication reset turns it false again.
    /// </summary>
    private bool m_bIsCommunicationAvailable = false;
    private bool m_bIsInteractiveGraphicMaximized = false;
    private bool m_bIsOnlineModeActive = false;
    private String m_strIsTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HideUdoTreeViewToggleButtonToolTip");
    /// <summary>
    /// Seeded from the stored width. While the tree is hidden this holds zero, and the real width
    /// is kept only in the settings.
    /// </summary>
    private GridLength m_treeViewColumnWidth = new GridLength(CUdoApplicationSettings.instance.settings.UdoTreeView_Width);


    // public data
    public CUdoDeviceExplorerMenuViewModel deviceExplorerMenuViewModel { get; private set; }
    public Boolean isCommunicationAvailable {
      get {
        return m_bIsCommunicationAvailable;
      }
      private set {
        if (value == m_bIsCommunicationAvailable) return;

        m_bIsCommunicationAvailable = value;

        raisePropertyChangedEvent(@"isCommunicationAvailable");
      }
    }
    /// <summary>
    /// Maximizing saves the current tree visibility to settings and then hides the tree;
    /// un-maximizing restores the saved visibility. Example: with the tree visible, setting true
    /// stores IsVisible=true and hides the tree, and setting false shows it again.
    /// </summary>
    public Boolean isInteractiveGraphicMaximized {
      get {
        return m_bIsInteractiveGraphicMaximized;
      }
      set {
        if (value == m_bIsInteractiveGraphicMaximized) return;

        m_bIsInteractiveGraphicMaximized = value;

        // The field is already updated here, so when the isTreeViewVisible setter assigns this
        // property back, it sees an equal value and returns.
        if (m_bIsInteractiveGraphicMaximized) {
          
          // store tree view visibility setting
          CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible = this.isTreeViewVisible;
          this.isTreeViewVisible = !this.isInteractiveGraphicMaximized;

        } else {

          this.isTreeViewVisible = CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible;
        }

        raisePropertyChangedEvent(@"isInteractiveGraphicMaximized");
      }
    }
    public Boolean isOnlineModeActive {
      get {
        return m_bIsOnlineModeActive;
      }
      private set {
        if (value == m_bIsOnlineModeActive) return;
        
        m_bIsOnlineModeActive = value;
        
        raisePropertyChangedEvent(@"isOnlineModeActive");
      }
    }
    public Boolean isTreeViewVisible {
      get {
        return m_bIsTreeViewVisible;
      }
      set {
        if (value == m_bIsTreeViewVisible) return;

        m_bIsTreeViewVisible = value;

        // Hiding saves the live column width before collapsing the column to zero, so a later show
        // can restore it. The tooltip switches to offer the opposite action.
        if (!m_bIsTreeViewVisible) {

          this.isTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ShowUdoTreeViewToggleButtonToolTip");

          // store current with of column
          CUdoApplicationSettings.instance.settings.UdoTreeView_Width = this.treeViewColumnWidth.Value;
          this.treeViewColumnWidth = new GridLength(0.0);

        } else {

          this.isTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("HideUdoTreeViewToggleButtonToolTip");
          // Records the shown state so that a later un-maximize restores a visible tree.
          CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible = this.isTreeViewVisible;

          // if treeview became visible while tree graphic was maximized, switch back to normal mode
          this.isInteractiveGraphicMaximized = !this.isTreeViewVisible;

          // Restores the width saved when the tree was last hidden, or the seeded width if it was
          // never hidden.
          this.treeViewColumnWidth = new GridLength(CUdoApplicationSettings.instance.settings.UdoTreeView_Width);
        }

        raisePropertyChangedEvent(@"isTreeViewVisible");
      }
    }
    public String isTreeViewVisibleToolTipText {
      get {
        return m_strIsTreeViewVisibleToolTipText;
      }
      private set {
        if (value == m_strIsTreeViewVisibleToolTipText) return;

        m_strIsTreeViewVisibleToolTipText = value;

        raisePropertyChangedEvent(@"isTreeViewVisibleToolTipText");
      }
    }
    public CUdoListViewViewModel listViewViewModel { get; private set; }
    public GridLength treeViewColumnWidth {
      get {
        return m_treeViewColumnWidth;
      }
      set {
        if (value == m_treeViewColumnWidth) return;

        m_treeViewColumnWidth = value;

        raisePropertyChangedEvent(@"treeViewColumnWidth");
      }
    }
    public CUdoTreeViewViewModel treeViewViewModel { get; private set; }

    
    /// <summary>
    /// Constructor.
    /// </summary>
    internal CUdoDeviceExplorerViewModel(
      IUdoApplicationControlManager a_applicationControlManager,
      CUdoViewModelBase a_parentViewModel)
      : base(a_applicationControlManager, a_parentViewModel) {

      this.deviceExplorerMenuViewModel = new CUdoDeviceExplorerMenuViewModel(a_applicationControlManager, this);
      this.listViewViewModel = new CUdoListViewViewModel(a_applicationControlManager, this);
      this.treeViewViewModel = new CUdoTreeViewViewModel(a_applicationControlManager, this);

      // The field starts true, so only a stored false runs the setter body. That writes the seeded
      // width back unchanged and collapses the column.
      this.isTreeViewVisible = CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible;
      
      applicationControlManager.client.Connected += client_Connected;
      applicationControlManager.isOnlineModeChangedEvent += applicationControlManager_isOnlineModeChangedEvent;
      applicationControlManager.IsShuttingDown += applicationControlManager_IsShuttingDown;
      // register language update
      LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
    }
    void LanguageManager_LanguageChanged(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        // Off the UI thread, the handler queues itself with the same arguments through beginInvoke
        // and returns; the queued run then takes the other branch. The other handlers follow the
        // same pattern.
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(LanguageManager_LanguageChanged), new Object[] { sender, e });
        return;
      }

      // Chooses the key matching the current visibility, so the same tooltip is reloaded in the
      // new language.
      this.isTreeViewVisibleToolTipText = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString(this.isTreeViewVisible ? "HideUdoTreeViewToggleButtonToolTip" : "ShowUdoTreeViewToggleButtonToolTip");
    }


    // event handler
    void client_Connected(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(client_Connected), new Object[] { sender, e });
        return;
      }

      // activate communication
      applicationControlManager.communication.Initialized += communication_Initialized;
      applicationControlManager.communication.Reset += communication_Reset;
      // Both conditions must hold here. If communication is not yet initialized,
      // communication_Initialized sets the flag when that event fires.
      if (CUdoTreeNodeAnalyzer.containReadableNode(applicationControlManager.rootDirectory.childNodes) && applicationControlManager.communication.isInitialized) {
        this.isCommunicationAvailable = true; // communication available
      }
    }
    void applicationControlManager_isOnlineModeChangedEvent(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_isOnlineModeChangedEvent), new Object[] { sender, e });
        return;
      }

      // Copies the manager's online mode; the private setter raises a change only on an actual
      // difference.
      this.isOnlineModeActive = applicationControlManager.isOnlineMode;
    }
    void applicationControlManager_IsShuttingDown(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(applicationControlManager_IsShuttingDown), new Object[] { sender, e });
        return;
      }

      // Removing the handler from the static LanguageChanged event drops the static event's
      // reference to this view model.
      LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;
      applicationControlManager.client.Connected -= client_Connected;
      applicationControlManager.isOnlineModeChangedEvent -= applicationControlManager_isOnlineModeChangedEvent;
      applicationControlManager.IsShuttingDown -= applicationControlManager_IsShuttingDown;

      if (applicationControlManager.communication != null) {
        applicationControlManager.communication.Initialized -= communication_Initialized;
        applicationControlManager.communication.Reset -= communication_Reset;
      }

      // While maximized, the setting already holds the visibility saved on maximizing, and the
      // current hidden state must not overwrite it.
      if (!this.isInteractiveGraphicMaximized) {
        // store tree view visibility setting
        CUdoApplicationSettings.instance.settings.UdoTreeView_IsVisible = this.isTreeViewVisible;
      }

      // A hidden tree's width was saved when it was hidden and the column now holds zero, so only
      // a visible tree's width is written.
      if (this.isTreeViewVisible) {
        // store current with of column
        CUdoApplicationSettings.instance.settings.UdoTreeView_Width = this.treeViewColumnWidth.Value;
      }
    }
    void communication_Initialized(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_Initialized), new Object[] { sender, e });
        return;
      }

      // Initialization alone is not enough: the root directory must also contain a readable node.
      if (CUdoTreeNodeAnalyzer.containReadableNode(applicationControlManager.rootDirectory.childNodes)) {
        this.isCommunicationAvailable = true; // communication available
      }
    }
    void communication_Reset(object sender, EventArgs e) {
      // update ui
      if (applicationControlManager.invokeObject.isInvokeRequired) {
        applicationControlManager.invokeObject.beginInvoke(new EventHandler(communication_Reset), new Object[] { sender, e });
        return;
      }

      this.isCommunicationAvailable = false;
    }
  }
}
