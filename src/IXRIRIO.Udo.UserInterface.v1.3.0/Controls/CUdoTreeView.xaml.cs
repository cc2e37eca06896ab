using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls
  {
  /// <summary>
  /// Represents the tree view control.
  /// </summary>
  internal partial class CUdoTreeView : UserControl, IDisposable, INotifyPropertyChanged
    {
    /// <summary>
    /// Contains all <see cref="TreeViewItem" /> items of the tree view.
    /// </summary>
    ObservableCollection<TreeViewItem> m_treeViewItemsCollection = new ObservableCollection<TreeViewItem>();

    /// <summary>
    /// Contains all <see cref="TreeViewItem" /> items for a <see cref="CDirectoryTreeNode" />.
    /// </summary>
    Dictionary<IBaseDirectoryTreeNode, TreeViewItem> m_treeViewItemsByDirectoryTreeNodes = new Dictionary<IBaseDirectoryTreeNode, TreeViewItem>();

    /// <summary>
    /// The application control manager.
    /// </summary>
    IUdoApplicationControlManager m_applicationControlManager;

    /// <summary>
    /// Counts how often the context menu has been opened.
    /// </summary>
    int m_contextMenuOpeningCount = 0;

    /// <summary>
    /// Contains <c>True</c>, if the context menu has been opened on not current shown directory, otherwise <c>false</c>.
    /// </summary>
    bool m_isContextMenuOpenedOnNotCurrentShownDirectory = false;

    /// <summary>
    /// Contains <c>True</c>, if the selected tree node is set to an external node, otherwise <c>false</c>.
    /// </summary>
    bool m_isExternalSelected = false;

    /// <summary>
    /// Contains <c>True</c>, if the tree view will be rebuild, otherwise <c>false</c>.
    /// </summary>
    bool m_isTreeViewRebuilding = false;

    /// <summary>
    /// Contains the time of the last cursor down command.
    /// </summary>
    DateTime m_lastCursorDownTime = DateTime.MinValue;

    /// <summary>
    /// Contains a next directory to be opened, when tree has been selected.
    /// </summary>
    IBaseDirectoryTreeNode m_nextDirectoryToOpen;

    /// <summary>
    /// A timer that only a new directory when no other direcory is selected collects.
    /// </summary>
    DispatcherTimer m_openDirectoryTimer;

    /// <summary>
    /// Contains the <see cref="TreeViewItem" /> item of the tree view for the current shown directory.
    /// </summary>
    TreeViewItem m_treeViewItemOfCurrentShownDirectory;
      
    /// <summary>
    /// Initializes a new instance of the <see cref="CUdoTreeView" /> class.
    /// </summary>
    public CUdoTreeView()
      {
      this.InitializeComponent();

      #region " Collect all Tree View Items."

      // The TreeView shows this observable collection, so the rebuild only needs to Clear and Add
      // items.
      m_ctrlTreeView.ItemsSource = m_treeViewItemsCollection;

      #endregion

      #region " Build open directory timer."

      // This constructor starts the timer at once. It ticks every 100 ms on this control's
      // dispatcher and keeps ticking until Dispose stops it.
      m_openDirectoryTimer = new DispatcherTimer( 
        TimeSpan.FromMilliseconds( 100.0 ), 
        DispatcherPriority.Normal,
        this.openDirectoryTimerCallback, 
        this.Dispatcher 
        );

      #endregion

      m_ctrlTreeView.PreviewKeyDown += this.m_ctrlTreeView_PreviewKeyDown;
      m_ctrlTreeView.SelectedItemChanged += m_ctrlTreeView_SelectedItemChanged;
      }

    /// <summary>
    /// Called when the language changes.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_eventArgs">The event arguments.</param>
    void LanguageManager_LanguageChanged( object a_sender, EventArgs a_eventArgs )
      {
      this.rebuildTreeView( EUdoItemsControlRebuildReasons.LanguageChange );
      }

    /// <summary>
    /// Called when the user level of the database changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    void database_userLevelChangedEvent( object sender, EventArgs e )
      {
      this.rebuildTreeView( EUdoItemsControlRebuildReasons.UserLevelChange );
      }

    /// <summary>
    /// This event is fired when the current directory has changed.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_eventArgs">The event arguments.</param>
    void m_applicationControlManager_currentDirectoryChangedEvent( object a_sender, EventArgs a_eventArgs )
      {
      if( !this.Dispatcher.CheckAccess() )
        {
        // Invoke is synchronous, so this returns only after the handler has run on the UI thread.
        this.Dispatcher.Invoke( new EventHandler( this.m_applicationControlManager_currentDirectoryChangedEvent ), a_sender, a_eventArgs );

        return;
        }

      if( m_applicationControlManager.currentDirectory == null )
        return;

      // Deselecting and reselecting below raise SelectedItemChanged, which this flag turns into a
      // no-op. The finally block resets it even if a step throws.
      m_isExternalSelected = true;

      try
        {
        // The old item is deselected first. If the current directory has no item, the tree is left
        // with nothing selected.
        if( m_ctrlTreeView.SelectedItem != null )
          ((TreeViewItem) m_ctrlTreeView.SelectedItem).IsSelected = false;

        if( m_treeViewItemsByDirectoryTreeNodes.ContainsKey( m_applicationControlManager.currentDirectory ) )
          {
          TreeViewItem treeViewItem = m_treeViewItemsByDirectoryTreeNodes[ m_applicationControlManager.currentDirectory ];

          treeViewItem.IsSelected = true;
          treeViewItem.BringIntoView();
          }

        // Expands every ancestor that has an item so the selected item can be reached. Ancestors
        // without an item are skipped, and the walk goes on to the root.
        for( IBaseDirectoryTreeNode parentDirectoryTreeNode = m_applicationControlManager.currentDirectory.parentDirectoryTreeNode; parentDirectoryTreeNode != null; parentDirectoryTreeNode = parentDirectoryTreeNode.parentDirectoryTreeNode )
          if( m_treeViewItemsByDirectoryTreeNodes.ContainsKey( parentDirectoryTreeNode ) )
            {
            TreeViewItem treeViewItem = m_treeViewItemsByDirectoryTreeNodes[ parentDirectoryTreeNode ];

            if( treeViewItem != null )
              treeViewItem.IsExpanded = true;
            }
        }
      finally
        {
        m_isExternalSelected = false;
        }
      }

    /// <summary>
    /// Gets the selected tree node in the tree view.
    /// </summary>
    /// <returns>
    /// The selected tree node in the tree view.
    /// </returns>
    IBaseTreeNode m_applicationControlManager_getSelectedTreeNodeInTreeViewCallback()
      {
      if( !this.Dispatcher.CheckAccess() )
        return (IBaseTreeNode) this.Dispatcher.Invoke(
          new Func<IBaseTreeNode>( this.m_applicationControlManager_getSelectedTreeNodeInTreeViewCallback )
          );

      // With no item selected there is no node, so null is returned.
      return m_ctrlTreeView.SelectedItem != null ? ((TreeViewItem) m_ctrlTreeView.SelectedItem).Tag as IBaseTreeNode : null;
      }

    /// <summary>
    /// Sets the selected tree node in the tree view.
    /// </summary>
    /// <param name="a_baseDirectoryTreeNode">The tree node to set as selected tree node in the tree view.</param>
    /// <param name="a_bShouldFocusBeSet"><c>True</c>, if the focus should be set on the treeview item, otherwise <c>false</c>.</param>
    [DebuggerStepThrough]
    void m_applicationControlManager_setSelectedTreeNodeInTreeViewCallback( IBaseDirectoryTreeNode a_baseDirectoryTreeNode, Boolean a_bShouldFocusBeSet )
      {
      this.selectTreeViewItem( a_baseDirectoryTreeNode, a_bShouldFocusBeSet );
      }

    /// <summary>
    /// Occurs when a key is pressed.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_keyEventArgs">The event arguments associated with the event.</param>
    void m_ctrlTreeView_PreviewKeyDown( object a_sender, KeyEventArgs a_keyEventArgs )
      {
      if(
        (a_keyEventArgs.Key == Key.Left) ||
        (a_keyEventArgs.Key == Key.Up) ||
        (a_keyEventArgs.Key == Key.Right) ||
        (a_keyEventArgs.Key == Key.Down)
        )
        {
        // Every arrow key press restarts the 300 ms wait checked in openDirectoryTimerCallback.
        m_lastCursorDownTime = DateTime.Now;
        }

      // The keypad multiply key expands the whole subtree of the selected item.
      if( a_keyEventArgs.Key == Key.Multiply )
        {
        TreeViewItem treeViewItem = m_ctrlTreeView.SelectedItem as TreeViewItem;

        if( treeViewItem != null )
          this.expandAllTreeViewItemChildren( treeViewItem );
        }
      }

    /// <summary>
    /// Occurs when a property that is defined by the <see cref="TreeView" /> class changes.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_routedPropertyChangedEventArgs">The event arguments.</param>
    void m_ctrlTreeView_SelectedItemChanged( object a_sender, RoutedPropertyChangedEventArgs<object> a_routedPropertyChangedEventArgs )
      {
      // Selection changes caused by clearing and refilling the items during a rebuild must not
      // queue a folder to open.
      if( m_isTreeViewRebuilding )
        return;

      // Selections made by code (synchronising with the current directory, context menus) must not
      // be sent back to the application manager as a request to open that folder.
      if( m_isExternalSelected )
        return;

      lock( this )
        {
        // Only the latest selection is kept. Selections made before the timer fires overwrite each
        // other, so fast keyboard navigation opens just the folder it ends on.
        m_nextDirectoryToOpen = ((TreeViewItem) m_ctrlTreeView.SelectedItem).Tag as IBaseDirectoryTreeNode;
        }
      }

    /// <summary>
    /// Reset timer when interval is elapsed.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_eventArgs">The event arguments.</param>
    void openDirectoryTimerCallback( object a_sender, EventArgs a_eventArgs )
      {
      lock( this )
        {
        if( m_nextDirectoryToOpen != null && m_applicationControlManager != null )
          {
          if( m_lastCursorDownTime != DateTime.MinValue )
            {
            TimeSpan timeSpan = DateTime.Now - m_lastCursorDownTime;

            // Opening waits until no arrow key has been pressed for 300 ms. With 100 ms ticks and
            // keys at 0, 150 and 280 ms, the ticks at 300 and 400 ms return early and the tick at
            // 600 ms opens only the last selected folder.
            if( timeSpan.TotalMilliseconds < 300 )
              return;
            }

          // If openDirectory returns false, the pending folder and key time are kept, so the next
          // tick tries again.
          if( m_applicationControlManager.openDirectory( m_nextDirectoryToOpen ) )
            {
            m_nextDirectoryToOpen = null;
            // Reset so that later selections are not compared against an old key time.
            m_lastCursorDownTime = DateTime.MinValue;
            }
          }
        }
      }

    /// <summary>
    /// Occurs when a context menu that is associated with any element in the tree view is closing.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_contextMenuEventArgs">The event arguments.</param>
    void StackPanel_ContextMenuClosing( object a_sender, ContextMenuEventArgs a_contextMenuEventArgs )
      {
      // Openings and closings are counted, so only the closing that balances the first opening
      // restores the selection.
      m_contextMenuOpeningCount--;

      if( m_contextMenuOpeningCount > 0 )
        return;
      
      // Restoring the selection must not queue a folder to open. The flag is reset at the end of
      // the method.
      m_isExternalSelected = true;

      // retrieve the corresponding tree view item, from which the context menu was opened.
      StackPanel stackPanel = (StackPanel) a_sender;
      IUdoDirectoryTreeNode contextMenuOpenedDirectoryTreeNode = ((CUdoTreeViewEntry) stackPanel.DataContext).treeNode;
      // The indexer requires the node to still have an item in the dictionary. Otherwise it throws
      // KeyNotFoundException.
      TreeViewItem contextMenuOpenedTreeViewItem = m_treeViewItemsByDirectoryTreeNodes[ contextMenuOpenedDirectoryTreeNode ];

      TreeViewItem selectedTreeViewItem = m_ctrlTreeView.SelectedItem as TreeViewItem;

      if( m_treeViewItemOfCurrentShownDirectory != null )
        {
        if( selectedTreeViewItem == contextMenuOpenedTreeViewItem )
          {
          // If the item the menu was opened on is still selected, the previously shown folder is
          // reselected when the tree has no active selection or the mouse has left the entry.
          if( !selectedTreeViewItem.IsSelectionActive || !stackPanel.IsMouseOver )
            m_treeViewItemOfCurrentShownDirectory.IsSelected = true;

          // Queues whatever item is selected after the step above, but only when the menu was
          // opened on a folder other than the shown one.
          if( m_isContextMenuOpenedOnNotCurrentShownDirectory == true )
            {
            // select the context menu opened tree view item.
            m_nextDirectoryToOpen = ((TreeViewItem) m_ctrlTreeView.SelectedItem).Tag as IBaseDirectoryTreeNode;
            }
          }

        // Cleared so that the next first opening captures the selection anew.
        m_treeViewItemOfCurrentShownDirectory = null;
        }

      // reset where the context menu was opened.
      m_isContextMenuOpenedOnNotCurrentShownDirectory = false;

      m_isExternalSelected = false;
      }

    /// <summary>
    /// Occurs when a context menu that is associated with any element in the tree view is opening.
    /// </summary>
    /// <param name="a_sender">The sender.</param>
    /// <param name="a_contextMenuEventArgs">The event arguments.</param>
    void StackPanel_ContextMenuOpening( object a_sender, ContextMenuEventArgs a_contextMenuEventArgs )
      {
      StackPanel stackPanel = (StackPanel) a_sender;

      m_contextMenuOpeningCount++;

      // retrieve the corresponding tree view item, from which the context menu was opened
      IUdoDirectoryTreeNode contextMenuOpenedDirectoryTreeNode = ((CUdoTreeViewEntry) stackPanel.DataContext).treeNode;
      TreeViewItem contextMenuOpenedTreeViewItem = m_treeViewItemsByDirectoryTreeNodes[ contextMenuOpenedDirectoryTreeNode ];

      TreeViewItem selectedTreeViewItem = m_ctrlTreeView.SelectedItem as TreeViewItem;

      // Only the first of nested openings remembers the selected item; later openings keep the
      // item captured first.
      if( (m_treeViewItemOfCurrentShownDirectory == null) && (selectedTreeViewItem != contextMenuOpenedTreeViewItem) )
        m_treeViewItemOfCurrentShownDirectory = selectedTreeViewItem;

      // if context menu has not been opened on current shown directory
      if( selectedTreeViewItem != contextMenuOpenedTreeViewItem )
        {
        // set the current shown directory tree view item to the context menu opened
        selectTreeViewItem( contextMenuOpenedDirectoryTreeNode, false );

        // memorize the context menu has been opened on not current shown directory.
        m_isContextMenuOpenedOnNotCurrentShownDirectory = true;
        }

      // rebuild the context menu
      CUdoDeviceExplorerViewModel deviceExplorerViewModel = ((CUdoTreeViewViewModel) this.DataContext).parentViewModel as CUdoDeviceExplorerViewModel;
      // The menu items are built again on every opening, for the one folder the menu was opened
      // on.
      CUdoContextMenuManager.rebuildContextMenu( stackPanel.ContextMenu, deviceExplorerViewModel, new IBaseTreeNode[] { contextMenuOpenedDirectoryTreeNode } );
      }

    #region " Dispose Pattern Implementation "

    /// <summary>
    /// Releases all ressources used by this object.
    /// </summary>
    public void Dispose()
      {
      // A running DispatcherTimer is held by its dispatcher, so without Stop it would keep ticking
      // after disposal.
      m_openDirectoryTimer.Stop();

      // LanguageManager.LanguageChanged is static. While subscribed, it holds a reference to this
      // control.
      LanguageManager.LanguageChanged -= this.LanguageManager_LanguageChanged;

      if( m_applicationControlManager != null )
        {
        m_applicationControlManager.currentDirectoryChangedEvent -= this.m_applicationControlManager_currentDirectoryChangedEvent;
        
        m_applicationControlManager.database.userLevelChangedEvent -= this.database_userLevelChangedEvent;
        }
      }

    #endregion

    #region " INotifyPropertyChanged Members "

    public event PropertyChangedEventHandler PropertyChanged;

    private void onPropertyChanged( string a_strPropertyName )
      {
      if( PropertyChanged != null )
        PropertyChanged( this, new PropertyChangedEventArgs( a_strPropertyName ) );
      }

    #endregion

    /// <summary>
    /// Adds a new tree view item to the tree view.
    /// </summary>
    /// <param name="a_node">The tree node the tree view item is related to.</param>
    /// <param name="a_parentItem">The parent tree view item to which this tree view item will be added.</param>
    /// <param name="a_bIsRootItem"><c>True</c>, if the tree view item is a root tree view item, otherwise <c>false</c>.</param>
    void addTreeViewItems( CUdoDirectoryTreeNode a_node, TreeViewItem a_parentItem, bool a_bIsRootItem )
      {
      TreeViewItem parent = a_parentItem;

      // The root item is created by the caller. Only non-root nodes get an item here.
      if( a_bIsRootItem == false )
        {
        // An empty help text gives no tooltip rather than an empty one.
        TreeViewItem treeViewItem = new TreeViewItem
          {
            Header = new CUdoTreeViewEntry( m_applicationControlManager ) { treeNode = a_node },
            Margin = new Thickness( 0, 2, 0, 0 ),
            Tag = a_node,
            ToolTip = !string.IsNullOrEmpty( a_node.help ) ? a_node.help : null,
            };

        a_parentItem.Items.Add( treeViewItem );

        // A node reachable twice in the hierarchy would make Add throw.
        m_treeViewItemsByDirectoryTreeNodes.Add( a_node, treeViewItem );

        parent = treeViewItem;
        }

      // Only directory nodes become items. Other child nodes are skipped, and so is anything below
      // them.
      foreach( IBaseTreeNode childNode in a_node.childNodes )
        if( childNode.treeItemType == TTreeItemTypes.Directory )
          this.addTreeViewItems( (CUdoDirectoryTreeNode) childNode, parent, false );
      }

    /// <summary>
    /// Expands all tree view items of the specified tree view item.
    /// </summary>
    /// <param name="a_treeViewItem">The tree view item to expand all of it's subtree view items.</param>
    void expandAllTreeViewItemChildren( TreeViewItem a_treeViewItem )
      {
      a_treeViewItem.IsExpanded = true;

      if( a_treeViewItem.HasItems )
        {
        foreach( TreeViewItem treeViewItem in a_treeViewItem.Items )
          this.expandAllTreeViewItemChildren( treeViewItem );
        }
      }

    /// <summary>
    /// Expands the specified tree view item collection.
    /// </summary>
    /// <param name="a_itemCollection">The tree view item collection to expand.</param>
    void expandTreeViewItems( HashSet<IBaseTreeNode> a_expandedTreeNodesHashSet, ItemCollection a_itemCollection )
      {
      foreach( TreeViewItem treeViewItem in a_itemCollection )
        {
        if( a_expandedTreeNodesHashSet.Contains( treeViewItem.Tag as IBaseTreeNode ) == true )
          treeViewItem.IsExpanded = true;

        // Recurses into collapsed items too, so nested expanded folders under a collapsed parent
        // keep their state.
        this.expandTreeViewItems( a_expandedTreeNodesHashSet, treeViewItem.Items );
        }
      }

    /// <summary>
    /// Collects all expanded tree view items of the specified item collection.
    /// </summary>
    /// <param name="a_itemCollection">The items to collect.</param>
    void getExpandedTreeViewItems( HashSet<IBaseTreeNode> a_expandedTreeNodesHashSet, ItemCollection a_itemCollection )
      {
      foreach( TreeViewItem treeViewItem in a_itemCollection )
        {
        if( treeViewItem.IsExpanded )
          {
          IBaseTreeNode treeNode = treeViewItem.Tag as IBaseTreeNode;

          if( a_expandedTreeNodesHashSet.Contains( treeNode ) == false )
            a_expandedTreeNodesHashSet.Add( treeNode );
          }

        // Collapsed items are searched as well, so expansion below a collapsed parent is also
        // remembered.
        this.getExpandedTreeViewItems( a_expandedTreeNodesHashSet, treeViewItem.Items );
        }
      }

    /// <summary>
    /// Initializes the user control with the data it needs.
    /// </summary>
    /// <param name="a_applicationControlManager">The application control manager.</param>
    public void init( IUdoApplicationControlManager a_applicationControlManager )
      {
      // init may be called only once. A second call throws.
      if( m_applicationControlManager != null )
        throw new InvalidOperationException( "Initialization already done!" );

      this.m_applicationControlManager = a_applicationControlManager;

      // The application manager reads and sets the tree selection through these callbacks.
      this.m_applicationControlManager.getSelectedTreeNodeInTreeViewCallback = this.m_applicationControlManager_getSelectedTreeNodeInTreeViewCallback;
      this.m_applicationControlManager.setSelectedTreeNodeInTreeViewCallback = this.m_applicationControlManager_setSelectedTreeNodeInTreeViewCallback;

      this.m_applicationControlManager.currentDirectoryChangedEvent += this.m_applicationControlManager_currentDirectoryChangedEvent;

      this.m_applicationControlManager.database.userLevelChangedEvent += this.database_userLevelChangedEvent;

      LanguageManager.LanguageChanged += this.LanguageManager_LanguageChanged;
      }

    /// <summary>
    /// Rebuilds the tree view control.
    /// </summary>
    /// <param name="a_rebuildReason">The evnet or action that causes the items control to rebuild.</param>
    [DebuggerStepThrough]
    void rebuildTreeView( EUdoItemsControlRebuildReasons a_rebuildReason )
      {
      this.rebuildTreeView( a_rebuildReason, false );
      }

    /// <summary>
    /// Rebuilds the tree view control.
    /// </summary>
    /// <param name="a_rebuildReason">The evnet or action that causes the items control to rebuild.</param>
    /// <param name="a_bCollapseExpandedTreeViewItems"><c>True</c>, if the expanded tree view items should be collapsed, otherwise <c>false</c>.</param>
    void rebuildTreeView( EUdoItemsControlRebuildReasons a_rebuildReason, bool a_bCollapseExpandedTreeViewItems )
      {
      // dispatch to main thread
      if( !this.Dispatcher.CheckAccess() )
        {
        // The rebuild runs synchronously on the UI thread before this call returns.
        this.Dispatcher.Invoke( new Action<EUdoItemsControlRebuildReasons, bool>( this.rebuildTreeView ), a_rebuildReason, a_bCollapseExpandedTreeViewItems );

        return;
        }

      try
        {
        CTracer.traceMethodBegin( "CUdoTreeView.rebuildTreeView", a_rebuildReason, a_bCollapseExpandedTreeViewItems );

        // Without a root directory the existing items are left as they are.
        if( m_applicationControlManager.rootDirectory == null )
          return;

        bool shouldFocusBeSet = false;
        // Keyboard focus is noted before the old items are removed, so the rebuilt selection can
        // get the focus back.
        if( m_ctrlTreeView.SelectedItem != null && ((TreeViewItem) m_ctrlTreeView.SelectedItem).IsKeyboardFocusWithin )
          shouldFocusBeSet = true;

        HashSet<IBaseTreeNode> expandedTreeNodesHashSet = new HashSet<IBaseTreeNode>();
        // Expanded folders are recorded by tree node, not by item, because every item is recreated
        // below.
        if( a_bCollapseExpandedTreeViewItems == false )
          this.getExpandedTreeViewItems( expandedTreeNodesHashSet, m_ctrlTreeView.Items );
                
        try
          {
          // The flag is cleared in finally, so a failing build cannot leave selection handling
          // switched off.
          m_isTreeViewRebuilding = true;

          #region " Recreate Tree View Item Collections "

          // The dictionary is emptied before refilling, because Add throws on a node that is
          // already present.
          m_treeViewItemsByDirectoryTreeNodes.Clear();

          m_treeViewItemsCollection.Clear();

          TreeViewItem treeViewRootItem = new TreeViewItem
            {
              Header = new CUdoTreeViewEntry( m_applicationControlManager ) { treeNode = m_applicationControlManager.rootDirectory },
              Margin = new Thickness( 0, 2, 0, 0 ),
              Tag = m_applicationControlManager.rootDirectory,
              ToolTip =  !string.IsNullOrEmpty( m_applicationControlManager.rootDirectory.help ) ? m_applicationControlManager.rootDirectory.help : null,
              };

          m_treeViewItemsCollection.Add( treeViewRootItem );

          // add directory entry
          m_treeViewItemsByDirectoryTreeNodes.Add( m_applicationControlManager.rootDirectory, treeViewRootItem );

          // The root item was created and registered above. Passing true keeps addTreeViewItems
          // from adding it a second time.
          this.addTreeViewItems( m_applicationControlManager.rootDirectory, treeViewRootItem, true );

          ((TreeViewItem) m_ctrlTreeView.Items[ 0 ]).IsExpanded = true;

          #endregion
          }
        finally
          {
          m_isTreeViewRebuilding = false;
          }

        // Re-expansion runs after the flag is cleared. Expanding does not change the selection.
        if( a_bCollapseExpandedTreeViewItems == false )
          this.expandTreeViewItems( expandedTreeNodesHashSet, m_ctrlTreeView.Items );

        if( m_applicationControlManager.currentDirectory != null )
          {
          // The old selected item is gone, so the current directory is selected again on its new
          // item.
          this.selectTreeViewItem( m_applicationControlManager.currentDirectory, shouldFocusBeSet );

          ((CUdoDirectoryTreeNode) m_applicationControlManager.currentDirectory).selectNextVisibleParentOfCurrentDirectory();
          }
        }
      finally
        {
        CTracer.traceMethodEnd( "CUdoTreeView.rebuildTreeView", a_rebuildReason );
        }
      }

    /// <summary>
    /// Selects the specified tree view item.
    /// </summary>
    /// <param name="a_directoryTreeNode">The directory tree node to select.</param>
    /// <param name="a_shouldFocusBeSet"><c>True</c>, if the tree view item should get the focus, otherwise <c>false</c>.</param>
    void selectTreeViewItem( IBaseDirectoryTreeNode a_directoryTreeNode, bool a_shouldFocusBeSet )
      {
      // Like the external directory change, this selection must not queue a folder to open.
      m_isExternalSelected = true;
      try
        {
        // If the node has no item, the tree ends up with nothing selected.
        if( m_ctrlTreeView.SelectedItem != null )
          ((TreeViewItem) m_ctrlTreeView.SelectedItem).IsSelected = false;

        if( m_treeViewItemsByDirectoryTreeNodes.ContainsKey( a_directoryTreeNode ) )
          {
          TreeViewItem treeViewItem = m_treeViewItemsByDirectoryTreeNodes[ a_directoryTreeNode ];

          treeViewItem.IsSelected = true;

          if( a_shouldFocusBeSet )
            treeViewItem.Focus();
          }

        }
      finally
        {
        m_isExternalSelected = false;
        }
      }
    }
  }
