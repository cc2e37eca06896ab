/*
 * Shows the directory hierarchy of an application control manager as a WPF tree, with one
 * TreeViewItem per directory node, and keeps the tree's selection in step with the manager's
 * current directory in both directions. After init wires the manager's callbacks and events,
 * rebuildTreeView recreates every item from the root directory, restores which nodes were expanded
 * and reselects the current directory. A user's selection only records a pending directory. A 100
 * ms dispatcher timer then opens it through the manager, waiting while arrow keys were pressed
 * within the last 300 ms. Programmatic selection sets m_bExternalSelected so the selection handler
 * ignores it.
 */
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.UserInterface.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace IXRIRIO.Udo.UserInterface.Controls
{
	internal partial class CUdoTreeView : UserControl, System.IDisposable, INotifyPropertyChanged
	{
		#region Private Members

		/// <summary>
		/// Set once by init, and a second init call throws. It is null until then, so the timer
		/// callback and Dispose check it.
		/// </summary>
		private IUdoApplicationControlManager m_applicationControlManager;

		/// <summary>
		/// True while code, not the user, changes the selection. m_ctrlTreeView_SelectedItemChanged
		/// then does not queue a directory to open.
		/// </summary>
		private bool m_bExternalSelected;

		/// <summary>
		/// True while rebuildTreeView clears and refills the items, so the selection changes this
		/// causes are ignored.
		/// </summary>
		private bool m_bRebuildingTree;

		/// <summary>
		/// Counts context menu openings not yet matched by a closing. The closing handler only
		/// restores the selection when the count drops back to zero.
		/// </summary>
		private int m_nContextMenuOpeningCount = 0;

		/// <summary>
		/// Directory chosen by the user and waiting for the timer to open it. It is cleared only
		/// after openDirectory returns true, so a failed open is retried on the next tick. Guarded
		/// by lock(this).
		/// </summary>
		private IBaseDirectoryTreeNode m_nextDirectoryToOpen;

		private DispatcherTimer m_openDirectoryTimer;

		/// <summary>
		/// Maps each directory node to its TreeViewItem. Filled by rebuildTreeView and
		/// addTreeViewItems, and used to select or expand items by node.
		/// </summary>
		private Dictionary< IBaseDirectoryTreeNode, TreeViewItem > m_directoryTreeNodesDic = new Dictionary< IBaseDirectoryTreeNode, TreeViewItem >();
		/// <summary>
		/// Time of the last arrow key press. MinValue means no press is pending, so the timer does
		/// not wait.
		/// </summary>
		private System.DateTime m_lastCursorDownTime = System.DateTime.MinValue;

		/// <summary>
		/// Bound as the tree's ItemsSource, and holds only the root item.
		/// </summary>
		private ObservableCollection< TreeViewItem > m_treeViewItemsCollection = new ObservableCollection< TreeViewItem >();

		/// <summary>
		/// Selection that was active before a context menu opened on another entry; it is restored
		/// when the menu closes.
		/// </summary>
		private TreeViewItem m_treeViewItemBeforeContextMenuOpening;

		#endregion Private Members

		#region Constructors

		public CUdoTreeView()
		{
			this.InitializeComponent();

			m_ctrlTreeView.ItemsSource = m_treeViewItemsCollection;

			// The interval is 1,000,000 ticks of 100 ns, that is 100 ms. Each tick checks whether
			// a pending directory can be opened.
			m_openDirectoryTimer = new DispatcherTimer( new System.TimeSpan( 1000000 ), DispatcherPriority.Normal, openDirectoryTimerCallback, this.Dispatcher );

			m_ctrlTreeView.PreviewKeyDown += new KeyEventHandler( m_ctrlTreeView_PreviewKeyDown );
			m_ctrlTreeView.SelectedItemChanged += new RoutedPropertyChangedEventHandler< object >( m_ctrlTreeView_SelectedItemChanged );
		}

		#endregion Constructors

		#region Private Methods

		/// <summary>
		/// A language change rebuilds the tree, keeping the expanded items.
		/// </summary>
		private void CLanguageManager_LanguageChanged( object a_sender, System.EventArgs a_eventArgs )
		{
			rebuildTreeView( EUdoItemsControlRebuildReasons.LanguageChange );
		}

		/// <summary>
		/// A user level change rebuilds the tree, keeping the expanded items.
		/// </summary>
		private void database_userLevelChangedEvent( object sender, System.EventArgs e )
		{
			rebuildTreeView( EUdoItemsControlRebuildReasons.UserLevelChange );
		}

		private void m_applicationControlManager_currentDirectoryChangedEvent( object a_sender, System.EventArgs a_eventArgs )
		{
            // The event may be raised on another thread, so Invoke reruns this handler
            // synchronously on the UI thread.
            if( !this.Dispatcher.CheckAccess() )
			{
				this.Dispatcher.Invoke( new System.EventHandler( m_applicationControlManager_currentDirectoryChangedEvent ), a_sender, a_eventArgs );

                return;
			}

            if( m_applicationControlManager.currentDirectory == null )
			{
                return;
			}

            // Marks the selection changes below as programmatic. The finally block resets the flag
            // even if a step throws.
            m_bExternalSelected = true;

            try
			{
                IBaseDirectoryTreeNode baseDirectoryTreeNode = m_applicationControlManager.currentDirectory;

                // Clears the old selection first so only the current directory's item ends up
                // selected.
                if( m_ctrlTreeView.SelectedItem != null )
				{
                    ( (TreeViewItem)m_ctrlTreeView.SelectedItem ).IsSelected = false;
				}

                // A directory without an item is not selected, but its ancestors are still
                // expanded below.
                if( m_directoryTreeNodesDic.ContainsKey( baseDirectoryTreeNode ) )
				{
                    TreeViewItem treeViewItem = m_directoryTreeNodesDic[ baseDirectoryTreeNode ];

                    treeViewItem.IsSelected = true;

                    treeViewItem.BringIntoView();
				}

                IBaseDirectoryTreeNode childIBaseDirectoryTreeNode = baseDirectoryTreeNode.parentDirectoryTreeNode;

                // Walks up to the root, expanding every ancestor that has an item. Example:
                // current directory C with parent B and root A expands B and then A.
                while( childIBaseDirectoryTreeNode != null )
				{
                    if( m_directoryTreeNodesDic.ContainsKey( childIBaseDirectoryTreeNode ) )
					{
                        TreeViewItem treeViewItem = m_directoryTreeNodesDic[ childIBaseDirectoryTreeNode ];

						if( treeViewItem != null )
						{
							treeViewItem.IsExpanded = true;
						}
					}

                    childIBaseDirectoryTreeNode = childIBaseDirectoryTreeNode.parentDirectoryTreeNode;
				}
			}
            finally
			{
                m_bExternalSelected = false;
			}
		}

		private IBaseTreeNode m_applicationControlManager_getSelectedTreeNodeInTreeViewCallback()
		{
			// The manager may call this from a worker thread. Invoke runs it on the UI thread and
			// returns its result.
			if( !this.Dispatcher.CheckAccess() )
			{
				return (IBaseTreeNode)this.Dispatcher.Invoke( new System.Func< IBaseTreeNode >( m_applicationControlManager_getSelectedTreeNodeInTreeViewCallback ) );
			}

			// Returns the node stored in the selected item's Tag. It is null when nothing is
			// selected or the Tag is not an IBaseTreeNode.
			return m_ctrlTreeView.SelectedItem != null ? ( (TreeViewItem)m_ctrlTreeView.SelectedItem ).Tag as IBaseTreeNode : null;
		}

		private void m_applicationControlManager_setSelectedTreeNodeInTreeViewCallback( IBaseDirectoryTreeNode a_baseDirectoryTreeNode, bool a_bShouldFocusBeSet )
		{
			selectTreeViewItem( a_baseDirectoryTreeNode, a_bShouldFocusBeSet );
		}

		private void m_ctrlTreeView_PreviewKeyDown( object a_sender, KeyEventArgs a_keyEventArgs )
		{
			// Arrow keys move the selection. Recording the time lets the timer wait until
			// navigation pauses.
			if (a_keyEventArgs.Key == System.Windows.Input.Key.Left || a_keyEventArgs.Key == System.Windows.Input.Key.Up || a_keyEventArgs.Key == System.Windows.Input.Key.Right || a_keyEventArgs.Key == System.Windows.Input.Key.Down)
			{
				m_lastCursorDownTime = System.DateTime.Now;
			}

			// The keypad * key expands the selected item and every descendant.
			if( a_keyEventArgs.Key == System.Windows.Input.Key.Multiply && m_ctrlTreeView.SelectedItem != null )
			{
				expandAllTreeViewItemChildren( (TreeViewItem)m_ctrlTreeView.SelectedItem );
			}
		}

		private void m_ctrlTreeView_SelectedItemChanged( object a_sender, RoutedPropertyChangedEventArgs< object > a_routedPropertyChangedEventArgs )
		{
			// Rebuilds and programmatic selections do not queue an open.
			if(	m_bRebuildingTree )
			{
				return;
			}

			if(	m_bExternalSelected )
			{
				return;
			}

			lock(	this )
			{
				// Only records the node; openDirectoryTimerCallback does the open. Fast selection
				// changes overwrite each other, so only the last one is opened.
				m_nextDirectoryToOpen = ( (TreeViewItem)m_ctrlTreeView.SelectedItem ).Tag as IBaseDirectoryTreeNode;
			}
		}

		private void openDirectoryTimerCallback( object a_sender, System.EventArgs a_eventArgs )
		{
			lock( this )
			{
				if( m_nextDirectoryToOpen != null )
				{
					if( m_applicationControlManager != null )
					{
						// Example: Down is pressed at 0 ms. The ticks at 100 and 200 ms return
						// early, and the first tick at 300 ms or later opens the directory.
						if( m_lastCursorDownTime != System.DateTime.MinValue )
						{
							double dDurationMilliseconds = ( System.DateTime.Now - m_lastCursorDownTime ).TotalMilliseconds;

							if( dDurationMilliseconds < 300 )
							{
								return;
							}
						}

						// On success the pending node and key time are reset. On false both stay,
						// and the next tick tries again.
						if( m_applicationControlManager.openDirectory( m_nextDirectoryToOpen ) )
						{
							m_nextDirectoryToOpen = null;
							m_lastCursorDownTime = System.DateTime.MinValue;
						}
					}
				}
			}
		}

		private void StackPanel_ContextMenuClosing( object a_sender, ContextMenuEventArgs a_contextMenuEventArgs )
		{
			// With nested openings, every closing decrements the count, but only the one that
			// brings it to zero continues.
			m_nContextMenuOpeningCount--;
			if (m_nContextMenuOpeningCount > 0)
			{
				return;
			}

			StackPanel associatedStackPanel = (StackPanel)a_sender;

			IUdoDirectoryTreeNode udoDirectoryTreeNode = ((CUdoTreeViewEntry)associatedStackPanel.DataContext).treeNode;

			// The selection changes below are programmatic and must not queue an open.
			m_bExternalSelected = true;

			if( m_treeViewItemBeforeContextMenuOpening != null )
			{
				// Restores the earlier selection only if the right-clicked item is still selected
				// and either the tree no longer has selection focus or the mouse has left the
				// entry. Otherwise the right-clicked item stays selected.
				if( ( (TreeViewItem)m_ctrlTreeView.SelectedItem ) == m_directoryTreeNodesDic[ udoDirectoryTreeNode ] )
				{
					if(	!( (TreeViewItem)m_ctrlTreeView.SelectedItem ).IsSelectionActive ||
						!associatedStackPanel.IsMouseOver )
					{
						m_treeViewItemBeforeContextMenuOpening.IsSelected = true;
					}
				}

				m_treeViewItemBeforeContextMenuOpening = null;
			}

			m_bExternalSelected = false;
		}

		private void StackPanel_ContextMenuOpening( object a_sender, ContextMenuEventArgs a_contextMenuEventArgs )
		{
			StackPanel associatedStackPanel = (StackPanel)a_sender;

			m_nContextMenuOpeningCount++;

			IUdoDirectoryTreeNode udoDirectoryTreeNode = ((CUdoTreeViewEntry)associatedStackPanel.DataContext).treeNode;

			// Only the first of nested openings remembers the earlier selection, and only when it
			// differs from the right-clicked item.
			if( m_treeViewItemBeforeContextMenuOpening == null )
			{
				if( ( (TreeViewItem)m_ctrlTreeView.SelectedItem ) != m_directoryTreeNodesDic[ udoDirectoryTreeNode ] )
				{
					m_treeViewItemBeforeContextMenuOpening = (TreeViewItem)m_ctrlTreeView.SelectedItem;
				}
			}

			if( m_directoryTreeNodesDic.ContainsKey( udoDirectoryTreeNode ) )
			{
				// Selects the right-clicked item without keyboard focus, so the tree shows the
				// entry the menu acts on.
				if( ( (TreeViewItem)m_ctrlTreeView.SelectedItem ) != m_directoryTreeNodesDic[ udoDirectoryTreeNode ] )
				{
				selectTreeViewItem( udoDirectoryTreeNode, false );
			}
			}

			CUdoDeviceExplorerViewModel udoDeviceExplorerViewModel = (CUdoDeviceExplorerViewModel)( (CUdoTreeViewViewModel)DataContext ).parentViewModel;

			// The menu is rebuilt on every opening for the single clicked node, using the device
			// explorer view model that owns this tree's view model.
			CUdoContextMenuManager.rebuildContextMenu( associatedStackPanel.ContextMenu, udoDeviceExplorerViewModel, new IBaseTreeNode[] { udoDirectoryTreeNode } );
		}

		#endregion Private Methods

		public void Dispose()
		{
			// Stops the timer so no pending directory is opened after disposal.
			m_openDirectoryTimer.Stop();

			CLanguageManager.LanguageChanged -= CLanguageManager_LanguageChanged;

			if (m_applicationControlManager != null)
			{
				m_applicationControlManager.currentDirectoryChangedEvent -= m_applicationControlManager_currentDirectoryChangedEvent;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		private void onPropertyChanged( string a_strPropertyName )
		{
			if( PropertyChanged != null )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( a_strPropertyName ) );
			}
		}

		/// <summary>
		/// Recursively creates an item for each sub-directory child of a_node under a_parentItem
		/// and registers it in m_directoryTreeNodesDic; children of other item types are skipped.
		/// With a_bIsRootItem true, a_parentItem already stands for a_node and no item is made.
		/// Dictionary.Add throws if a node is met twice.
		/// </summary>
		private void addTreeViewItems( CUdoDirectoryTreeNode a_node, TreeViewItem a_parentItem, bool a_bIsRootItem )
		{
			TreeViewItem item = a_parentItem;

			if( !a_bIsRootItem )
			{
				// The Tag holds the node so lookups can map items back to nodes. An empty or null
				// help text leaves no tooltip.
				item = new TreeViewItem()
				{
					Header = new CUdoTreeViewEntry( m_applicationControlManager ) { treeNode = a_node },
					Margin = new System.Windows.Thickness( 0, 2, 0, 0 ),
					Tag = a_node,
					ToolTip = !string.IsNullOrEmpty( a_node.help ) ? a_node.help : null
				};

				a_parentItem.Items.Add( item );

				m_directoryTreeNodesDic.Add( a_node, item );
			}

			foreach( IBaseTreeNode childIBaseTreeNode in a_node.childNodes )
			{
				if( childIBaseTreeNode.treeItemType == TTreeItemTypes.E_SUB_DIRECTORY )
				{
					addTreeViewItems( (CUdoDirectoryTreeNode)childIBaseTreeNode, item, false );
				}
			}
		}

		/// <summary>
		/// Expands the item and all its descendants, depth-first.
		/// </summary>
		private void expandAllTreeViewItemChildren( TreeViewItem a_treeViewItem )
		{
			a_treeViewItem.IsExpanded = true;

			if( a_treeViewItem.HasItems )
			{
				foreach( TreeViewItem childTreeViewItem in a_treeViewItem.Items )
				{
					expandAllTreeViewItemChildren( childTreeViewItem );
				}
			}
		}

		/// <summary>
		/// Visits every item, collapsed or not, and expands those whose Tag node is in the set.
		/// Items from a rebuild are matched by node, not by item object.
		/// </summary>
		private void expandTreeViewItems( HashSet< IBaseTreeNode > a_expandedTreeNodesHashSet, ItemCollection a_itemCollection )
		{
			foreach( TreeViewItem childTreeViewItem in a_itemCollection )
			{
				if( a_expandedTreeNodesHashSet.Contains( childTreeViewItem.Tag as IBaseTreeNode ) )
				{
					childTreeViewItem.IsExpanded = true;
				}

				expandTreeViewItems( a_expandedTreeNodesHashSet, childTreeViewItem.Items );
			}
		}

		/// <summary>
		/// Collects the nodes of expanded items at any depth, including those under collapsed
		/// parents, so their state survives a rebuild.
		/// </summary>
		private void getExpandedTreeViewItems( HashSet< IBaseTreeNode > a_expandedTreeNodesHashSet, ItemCollection a_itemCollection )
		{
			foreach( TreeViewItem childTreeViewItem in a_itemCollection )
			{
				if( childTreeViewItem.IsExpanded )
				{
					IBaseTreeNode iBaseTreeNode = childTreeViewItem.Tag as IBaseTreeNode;

					if( !a_expandedTreeNodesHashSet.Contains( iBaseTreeNode ) )
					{
						a_expandedTreeNodesHashSet.Add( iBaseTreeNode );
					}
				}

				getExpandedTreeViewItems( a_expandedTreeNodesHashSet, childTreeViewItem.Items);
			}
		}

		/// <summary>
		/// Must be called once before use. It makes this control the manager's source and target
		/// for tree selection and subscribes to directory, user level and language changes.
		/// </summary>
		public void init( IUdoApplicationControlManager a_applicationControlManager )
		{
			if( m_applicationControlManager != null )
			{
				throw new System.InvalidOperationException( "Initialization already done!" );
			}

			m_applicationControlManager = a_applicationControlManager;

			m_applicationControlManager.getSelectedTreeNodeInTreeViewCallback = m_applicationControlManager_getSelectedTreeNodeInTreeViewCallback;
			m_applicationControlManager.setSelectedTreeNodeInTreeViewCallback = m_applicationControlManager_setSelectedTreeNodeInTreeViewCallback;

			m_applicationControlManager.currentDirectoryChangedEvent += m_applicationControlManager_currentDirectoryChangedEvent;

			a_applicationControlManager.database.userLevelChangedEvent += database_userLevelChangedEvent;

			CLanguageManager.LanguageChanged += CLanguageManager_LanguageChanged;
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void rebuildTreeView( EUdoItemsControlRebuildReasons a_rebuildReason )
		{
			rebuildTreeView( a_rebuildReason, false );
		}

		/// <summary>
		/// Recreates all items from the root directory on the UI thread, and does nothing without a
		/// root. If a_bCollapseExpandedTreeViewItems is false, expanded nodes are recorded before
		/// and re-expanded after. If it is true, only the root ends up expanded.
		/// </summary>
		private void rebuildTreeView( EUdoItemsControlRebuildReasons a_rebuildReason, bool a_bCollapseExpandedTreeViewItems )
		{
			if (!this.Dispatcher.CheckAccess())
			{
				this.Dispatcher.Invoke( new System.Action< EUdoItemsControlRebuildReasons, bool >( rebuildTreeView ), a_rebuildReason, a_bCollapseExpandedTreeViewItems );

				return;
			}

			try
			{
				CTracer.traceMethodBegin( "CUdoTreeView.rebuildTreeView", a_rebuildReason, a_bCollapseExpandedTreeViewItems );

				if( m_applicationControlManager.rootDirectory == null )
				{
					return;
				}

				// Focus goes to the newly selected item only if the old selected item held
				// keyboard focus.
				bool bShouldSelectedTreeViewItemsFocusBeRetained = false;

				if( m_ctrlTreeView.SelectedItem != null )
				{
					if( ( (TreeViewItem)m_ctrlTreeView.SelectedItem ).IsKeyboardFocusWithin )
					{
						bShouldSelectedTreeViewItemsFocusBeRetained = true;
					}
				}

				HashSet< IBaseTreeNode > expandedTreeNodesHashSet = new HashSet< IBaseTreeNode >();

				if( !a_bCollapseExpandedTreeViewItems )
				{
					getExpandedTreeViewItems( expandedTreeNodesHashSet, m_ctrlTreeView.Items );
				}

				try
				{
					// Suppresses SelectedItemChanged while the old items are removed. The finally
					// block clears the flag even on failure.
					m_bRebuildingTree = true;

					m_directoryTreeNodesDic.Clear();
					m_treeViewItemsCollection.Clear();

					TreeViewItem rootItem = new TreeViewItem()
					{
						Header = new CUdoTreeViewEntry( m_applicationControlManager ) { treeNode = m_applicationControlManager.rootDirectory },
						Margin = new System.Windows.Thickness( 0, 2, 0, 0 ),
						Tag = m_applicationControlManager.rootDirectory,
						ToolTip = !string.IsNullOrEmpty( m_applicationControlManager.rootDirectory.help ) ? m_applicationControlManager.rootDirectory.help : null
					};

					m_treeViewItemsCollection.Add( rootItem );
					m_directoryTreeNodesDic.Add( m_applicationControlManager.rootDirectory, rootItem );

					// Passing true adds the root's children under rootItem, which was created and
					// registered above. The root item is then expanded.
					addTreeViewItems( m_applicationControlManager.rootDirectory, rootItem, true );
					((TreeViewItem)m_ctrlTreeView.Items[0]).IsExpanded = true;
				}
				finally
				{
					m_bRebuildingTree = false;
				}

				if( !a_bCollapseExpandedTreeViewItems )
				{
					expandTreeViewItems( expandedTreeNodesHashSet, m_ctrlTreeView.Items );
				}

				if( m_applicationControlManager.currentDirectory != null )
				{
					// Reselects the current directory among the new items.
					selectTreeViewItem( m_applicationControlManager.currentDirectory, bShouldSelectedTreeViewItemsFocusBeRetained );
					( (CUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory ).selectNextVisibleParentOfCurrentDirectory();
				}
			}
			finally
			{
				CTracer.traceMethodEnd( "CUdoTreeView.rebuildTreeView", a_rebuildReason );
			}
		}

		/// <summary>
		/// Deselects the current item, then selects the item for a_directoryTreeNode and focuses it
		/// if asked. A node without an item leaves nothing selected. Flagged as programmatic, so no
		/// open is queued.
		/// </summary>
		private void selectTreeViewItem( IBaseDirectoryTreeNode a_directoryTreeNode, bool a_bShouldFocusBeSet )
		{
			m_bExternalSelected = true;

			try
			{
				if( m_ctrlTreeView.SelectedItem != null )
				{
					( (TreeViewItem)m_ctrlTreeView.SelectedItem ).IsSelected = false;
				}

				if( m_directoryTreeNodesDic.ContainsKey( a_directoryTreeNode ) )
				{
					TreeViewItem treeViewItem = m_directoryTreeNodesDic[ a_directoryTreeNode ];

					treeViewItem.IsSelected = true;

					if( a_bShouldFocusBeSet )
					{
					treeViewItem.Focus();
				}
			}
			}
			finally
			{
				m_bExternalSelected = false;
			}
		}
	}

	/// <summary>
	/// Header object of each tree item. It exposes the node, its name and the manager's debugging
	/// flag as dependency properties for the item template.
	/// </summary>
	internal class CUdoTreeViewEntry : DependencyObject
	{
		public IUdoApplicationControlManager applicationControlManager { get; private set; }

		public static readonly DependencyProperty isDebuggingEnabledProperty = DependencyProperty.Register( "isDebuggingEnabled", typeof( bool ), typeof( CUdoTreeViewEntry ) );
		public bool isDebuggingEnabled
		{
			get { return (bool)GetValue( isDebuggingEnabledProperty ); }
			set { SetValue( isDebuggingEnabledProperty, value ); }
		}

		/// <summary>
		/// Keeps isDebuggingEnabled in step with the manager's flag.
		/// </summary>
		private void a_applicationControlManager_IsDebuggingEnabledChanged( object a_sender, System.EventArgs a_eventArgs )
		{
			isDebuggingEnabled = ( (IUdoApplicationControlManager)a_sender ).isDebuggingEnabled;
		}

		public CUdoTreeViewEntry( IUdoApplicationControlManager a_applicationControlManager )
		{
			applicationControlManager = a_applicationControlManager;

			isDebuggingEnabled = a_applicationControlManager.isDebuggingEnabled;
			a_applicationControlManager.IsDebuggingEnabledChanged += a_applicationControlManager_IsDebuggingEnabledChanged;
		}

		/// <summary>
		/// Setting treeNode recomputes treeNodeName from the node's directory name.
		/// </summary>
		public static readonly DependencyProperty treeNodeProperty = DependencyProperty.Register( "treeNode", typeof( IUdoDirectoryTreeNode ), typeof( CUdoTreeViewEntry ), new PropertyMetadata( treeNode_PropertyChanged ) );
		public IUdoDirectoryTreeNode treeNode
		{
			get { return (IUdoDirectoryTreeNode)GetValue( treeNodeProperty ); }
			set { SetValue( treeNodeProperty, value ); }
		}

		private static void treeNode_PropertyChanged( System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e )
		{
			CUdoTreeViewEntry udoTreeViewEntry = (CUdoTreeViewEntry)sender;

			udoTreeViewEntry.treeNodeName = udoTreeViewEntry.treeNode.treeItemDirectory.name;
		}

		public static readonly DependencyProperty treeNodeNameProperty = DependencyProperty.Register( "treeNodeName", typeof( string), typeof( CUdoTreeViewEntry ) );
		public string treeNodeName
		{
			get { return (string)GetValue( treeNodeNameProperty ); }
			private set { SetValue( treeNodeNameProperty, value ); }
		}
	}
}
