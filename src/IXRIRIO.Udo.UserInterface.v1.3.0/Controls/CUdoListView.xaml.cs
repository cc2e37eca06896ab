using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.Clr2WpfControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.Udo.UserInterface.Properties;
using IXRIRIO.Udo.UserInterface.ViewModels;
using IXRIRIO.TV4Interfaces;



namespace IXRIRIO.Udo.UserInterface.Controls
{
    internal partial class CUdoListView : UserControl, IDisposable, INotifyPropertyChanged, IUdoParamValueStateImageRotationFunctions
    {
        #region private members
        
        /// <summary>
        /// Set once by init, which throws if it is already set; the handlers dereference it without
        /// checks, so they rely on init having run first.
        /// </summary>
        private IUdoApplicationControlManager m_applicationControlManager = null;
        /// <summary>
        /// The same object as the control manager's applicationViewManager, cast to its concrete
        /// type; rebuild requests arrive from it and directory and row update requests are sent to
        /// it.
        /// </summary>
        private CUdoApplicationViewManager m_applicationViewManager;
        
        /// <summary>
        /// Set by ComboBox_PreviewMouseDown when a press lands on neither the combo box nor its
        /// open popup; ComboBox_DropDownClosed reads it to choose between selecting the clicked row
        /// and refocusing the combo box's own row, then clears it.
        /// </summary>
        private bool m_bIsComboBoxExternClick = false;
        /// <summary>
        /// These six debug columns are created lazily when debugging is enabled and are removed and
        /// set back to null when it is disabled, so each enabling builds fresh columns.
        /// </summary>
        private GridViewColumn m_ctrlIsInvalidColumn = null;
        private GridViewColumn m_ctrlIsModifiedColumn = null;
        private GridViewColumn m_ctrlIsVisibleColumn = null;
        private GridViewColumn m_ctrlParamIdColumn = null;
        private GridViewColumn m_ctrlRawValueColumn = null;
        private GridViewColumn m_ctrlTreeItemIdColumn = null;
        /// <summary>
        /// Layout of the list and graphic areas per directory id; loaded from the
        /// DirectoryStateInfo setting, updated on directory change, expander change, resize and
        /// rebuild, and saved again in Dispose.
        /// </summary>
        private Dictionary<Int32, CDirectoryGridStateData> m_directoriesGridStateData = new Dictionary<Int32, CDirectoryGridStateData>();
        
        /// <summary>
        /// Built in the constructor from the five named header metadata entries; it is kept as a
        /// field and not used again in this class.
        /// </summary>
        private CGridViewColumnHeaderManager m_gridViewColumnHeaderManager = null;
        /// <summary>
        /// Supplies the group description for the directory itself and for each visible separator,
        /// so rows rebuilt later find the same group objects with their expanded state.
        /// </summary>
        private CUdoListViewGroupDescriptionStorage m_groupDescriptionStorage = new CUdoListViewGroupDescriptionStorage();
        
        /// <summary>
        /// The list view's items source; its default view groups rows by their group property, and
        /// it is refilled from scratch on each rebuild.
        /// </summary>
        private ObservableCollection<CUdoListViewItemViewModel> m_listViewEntriesCollection = new ObservableCollection<CUdoListViewItemViewModel>();
        /// <summary>
        /// Maps each tree node to its row so the selection callback can turn nodes into rows; it is
        /// cleared and refilled together with the collection.
        /// </summary>
        private Dictionary<IBaseTreeNode, CUdoListViewItemViewModel> m_listViewEntriesDic = new Dictionary<IBaseTreeNode, CUdoListViewItemViewModel>();
        
        /// <summary>
        /// Serializes the combo box focus and drop-down handlers that share
        /// m_bIsComboBoxExternClick.
        /// </summary>
        private Object m_myLock = new Object();
        
        /// <summary>
        /// Minimum pixel height of the parameter row while both areas are expanded; adjustMainGrid
        /// also derives height factors from it.
        /// </summary>
        private const int PARAM_AREA_MIN_HEIGHT = 100;

        /// <summary>
        /// Tree nodes recorded as visible during the last rebuild; entry_PropertyChanged compares
        /// the directory's current visibility against this set to decide between a full rebuild and
        /// a property refresh.
        /// </summary>
        private HashSet<IBaseTreeNode> m_visibleTreeNodes = new HashSet<IBaseTreeNode>();
        
        /// <summary>
        /// Minimum pixel height of the graphic row while both areas are expanded, used like
        /// PARAM_AREA_MIN_HEIGHT.
        /// </summary>
        private const int VIEW_AREA_MIN_HEIGHT = 170;
        
        #endregion
        #region construction and destruction

        public CUdoListView()
        {
            InitializeComponent();

            // The collection is bound once here; rebuilds only change its contents, so the binding
            // never has to be renewed.
            m_ctrlListView.ItemsSource = m_listViewEntriesCollection;
            // Each metadata entry names one column header of the grid view together with two width
            // values; the manager takes over the list view's headers.
            m_gridViewColumnHeaderManager = new CGridViewColumnHeaderManager(
                m_ctrlListView,
                new List<CGridViewColumnHeaderMetadata>()
                {
                    new CGridViewColumnHeaderMetadata(
                        "m_ctrlNameGridViewColumnHeader",
                        155,
                        Double.MaxValue ),
                    new CGridViewColumnHeaderMetadata(
                        "m_ctrlValueStateGridViewColumnHeader",
                        51.4,
                        Double.MaxValue ),
                    new CGridViewColumnHeaderMetadata(
                        "m_ctrlValueGridViewColumnHeader",
                        145,
                        Double.MaxValue ),
                    new CGridViewColumnHeaderMetadata(
                        "m_ctrlUnitGridViewColumnHeader",
                        55,
                        Double.MaxValue ),
                    new CGridViewColumnHeaderMetadata(
                        "m_ctrlCommentGridViewColumnHeader",
                        95,
                        Double.MaxValue )
                } );

            // Grouping is set on the default collection view, so every row with the same group
            // description object appears under a single group header.
            var defaultView = CollectionViewSource.GetDefaultView(m_listViewEntriesCollection);
            defaultView.GroupDescriptions.Clear();
            defaultView.GroupDescriptions.Add(new PropertyGroupDescription("group"));
        }
        
        #endregion
        #region event handlers
        
        /// <summary>
        /// Selects the row whose cell just received focus, taking the row from the sender's Tag.
        /// </summary>
        private void CellTemplate_GotFocus( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Any failure, such as a sender that is not a framework element or a Tag of another
            // type, is swallowed and leaves the selection unchanged.
            try
            {
                CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel) ((FrameworkElement) a_sender).Tag;
                m_ctrlListView.SelectedItem = entry;
            }
            catch
            {}
        }
        
        private void LanguageManager_LanguageChanged( object a_sender, EventArgs a_eventArgs )
        {
            // The rows are rebuilt before the control is translated, so the new rows pick up texts
            // in the new language; this overload also scrolls back to the first row.
            rebuildListView( EUdoItemsControlRebuildReasons.LanguageChange );
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject( this );
        }
        
        /// <summary>
        /// Selects the combo box's row before its context menu opens and refills the menu from the
        /// device explorer view model, so menu commands act on this row.
        /// </summary>
        private void ComboBox_ContextMenuOpening( Object a_sender, ContextMenuEventArgs a_contextMenuEventArgs )
        {
            ComboBox ctrlComboBox = (ComboBox) a_sender;
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel) ctrlComboBox.Tag;
            m_ctrlListView.SelectedItem = entry;
            // While the drop-down list is open the context menu is suppressed, so a right click
            // inside the list does not open both.
            if ( ctrlComboBox.IsDropDownOpen )
            {
                a_contextMenuEventArgs.Handled = true;
                return;
            }
            
            CUdoDeviceExplorerViewModel deviceExplorerViewModel = (CUdoDeviceExplorerViewModel) ( (CUdoListViewViewModel) DataContext ).parentViewModel;
            CUdoContextMenuManager.rebuildContextMenu( ctrlComboBox.ContextMenu, deviceExplorerViewModel );
        }
        
        /// <summary>
        /// Runs once for each drop-down that ComboBox_GotKeyboardFocus opened; it detaches itself
        /// first, so opening the list again does not stack handlers.
        /// </summary>
        private void ComboBox_DropDownClosed( Object a_sender, EventArgs a_eventArgs )
        {
            lock ( m_myLock )
            {
                ComboBox comboBox = (ComboBox) a_sender;
                comboBox.DropDownClosed -= ComboBox_DropDownClosed;

                // After a click outside the combo box, the row under the mouse is found by hit
                // testing and walking up the visual tree to the enclosing ListViewItem, and that
                // row becomes the selection.
                if ( m_bIsComboBoxExternClick )
                {
                    Point mousePosition = Mouse.GetPosition( m_ctrlListView );
                    HitTestResult hitTestResult = VisualTreeHelper.HitTest( this, mousePosition );
                    if ( hitTestResult != null )
                    {
                        UIElement visualHit = hitTestResult.VisualHit as UIElement;
                        // Walks parents until a ListViewItem is found or the root is passed;
                        // visualHit ends as null when the click was not over a row.
                        while ( visualHit != null && !( visualHit is ListViewItem ) )
                        {
                            visualHit = (UIElement) VisualTreeHelper.GetParent( visualHit );
                        }
                        
                        if ( visualHit != null )
                        {
                            m_ctrlListView.SelectedItem = (CUdoListViewItemViewModel) ( (ListViewItem) visualHit ).Tag;
                        }
                    }
                }
                else
                {
                    ( (ListViewItem) comboBox.getVisualParentByType( typeof( ListViewItem ) ) ).Focus();
                }

                // Cleared on every closing so a later close caused by the keyboard is not taken
                // for an outside click.
                m_bIsComboBoxExternClick = false;
            }
        }
        
        /// <summary>
        /// Opens the drop-down as soon as the combo box gets keyboard focus and subscribes
        /// ComboBox_DropDownClosed for that one opening.
        /// </summary>
        private void ComboBox_GotKeyboardFocus( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            lock ( m_myLock )
            {
                // If the list is already open, no second closing handler is attached.
                if ( ( (ComboBox) a_sender ).IsDropDownOpen ) return;

                ComboBox comboBox = (ComboBox) a_sender;
                comboBox.DropDownClosed += ComboBox_DropDownClosed;                
                comboBox.IsDropDownOpen = true;
            }
        }

        /// <summary>
        /// Fills a combo box when it is created: it registers the box as the row's editor, loads
        /// item names and icons from the parameter's linked table and selects the item matching the
        /// current value.
        /// </summary>
        private void ComboBox_Initialized( Object a_sender, EventArgs a_eventArgs )
        {
            try
            {
                ComboBox ctrlComboBox = a_sender as ComboBox;
                CUdoListViewItemViewModel entry = ctrlComboBox.Tag as CUdoListViewItemViewModel;
                entry.frameworkElement = ctrlComboBox;
                // Resets the change source so the first selection change made by the user is not
                // mistaken for a pushed update.
                entry.parameterValueChangedSource = EUdoParameterValueChangedSource.Unknown;

                CComboParameter comboParam = entry.treeNode.treeItemParameter as CComboParameter;
                IBaseUserTable userTable = comboParam.getLinkedTable();
                // Without a linked table the box stays empty and SelectionChanged is never
                // attached, so such a box cannot write a value.
                if ( userTable == null ) return;
                String valueColumn = comboParam.getValueColumn();

                // Names are looked up by parameter id with the value column, name column and range
                // string; item position n in the box corresponds to table index n, which
                // ComboBox_SelectionChanged later turns back into a value.
                String[] names = userTable.getCurrentNameColumn( comboParam.id, valueColumn, comboParam.getNameColumn(), comboParam.rangeString );
                Int32[] icons = userTable.getAllIcons( comboParam.id );

                for ( Int32 index = 0; index < names.Length; index++ )
                {
                    var comboboxItem = new CUdoComboboxItem()
                    {
                        index = index,
                        name = names[index],
                        textAlignment = CUdoApplicationSettings.instance.settings.ComboBoxTextAlignment
                    };
                    // An icon entry below zero means that item has no image; otherwise the icon
                    // number is resolved to a file name through the main table and loaded from the
                    // module directory.
                    if ( icons != null && icons[index] >= 0 )
                    {
                        string filename = m_applicationControlManager.database.currentMainTable.getIconFilename( icons[index] );
                        comboboxItem.image = CIconManager.getImage( filename, m_applicationControlManager.database.moduleDirectory, false );
                    }
                    ctrlComboBox.Items.Add( comboboxItem );
                }

                // set the current combobox index
                selectComboBoxItemByValue( ctrlComboBox, comboParam.getProcessed() );
                // only add the SelectionChanged event handler when combobox has 
                // already gotten a value, because in another way directly after 
                // initialising the first element of the combobox will get selected
                ctrlComboBox.SelectionChanged += ComboBox_SelectionChanged;
            }
            catch ( Exception exception )
            {
                // Any failure while filling is traced and the box is left as far as it got,
                // possibly without a SelectionChanged handler.
                CTracer.traceException( "CUdoListView.ComboBox_Initialized", exception );
            }
        }

        /// <summary>
        /// Flags a press that hits neither the combo box's own visuals nor its open popup, that is
        /// a click elsewhere that will close the drop-down.
        /// </summary>
        private void ComboBox_PreviewMouseDown( Object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs )
        {
            ComboBox ctrlComboBox = (ComboBox) a_sender;
            // PART_Popup is the popup part of the combo box template, looked up so a press inside
            // the open list is not counted as outside.
            Popup ctrlPopup = ctrlComboBox.Template.FindName( "PART_Popup", ctrlComboBox ) as Popup;
            Point pointToContent = a_mouseButtonEventArgs.GetPosition( ctrlComboBox );
            if ( VisualTreeHelper.HitTest( ctrlComboBox, pointToContent ) == null &&
                 ctrlPopup.IsMouseOver == false )
            {
                m_bIsComboBoxExternClick = true;
            }
        }
        
        /// <summary>
        /// While the drop-down is closed, the right-button press is marked handled so it does not
        /// reach the combo box.
        /// </summary>
        private void ComboBox_PreviewMouseRightButtonDown( Object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs )
        {
            if ( !( (ComboBox) a_sender ).IsDropDownOpen )
            {
                a_mouseButtonEventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Writes a user's combo box choice into its parameter; choices caused by a pushed
        /// parameter value are ignored so the value is not written back.
        /// </summary>
        private void ComboBox_SelectionChanged( Object a_sender, SelectionChangedEventArgs a_selectionChangedEventArgs )
        {
            ComboBox ctrlComboBox = (ComboBox) a_sender;
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel) ctrlComboBox.Tag;

            if ( entry.parameterValueChangedSource != EUdoParameterValueChangedSource.ParameterValueChangedEvent )
            {
                lock ( m_applicationControlManager.dataModel.dataModelLock )
                {
                    // Marking the source lets handlers reached from inside this block tell that
                    // the change started here.
                    entry.parameterValueChangedSource = EUdoParameterValueChangedSource.ComboBoxSelectionChanged;

                    var param = entry.treeNode.treeItemParameter as CUdoComboParameter;

                    // In online mode the parameter is marked Modified before the value is set, and
                    // the mark is removed again below when the new value leaves it neither invalid
                    // nor modified.
                    if ( m_applicationControlManager.isOnlineMode )
                    {
                        param.setOnlineState( EUdoParameterOnlineStates.Modified );
                    }
                    // The selected index is turned back into a value through the linked table,
                    // using the same id and value column that ComboBox_Initialized used to list
                    // the names.
                    param.doubleValue = param.getLinkedTable().getValueForIndex( param.id, param.getValueColumn(), ctrlComboBox.SelectedIndex );
                    param.onEdited();
              
                    if ( m_applicationControlManager.isOnlineMode &&
                         param.managedInvalidFlag == false &&
                         param.modifiedFlag == false )
                    {
                        param.removeOnlineState( EUdoParameterOnlineStates.Modified );
                    }
                    // After the change, directory states, this row and the graphic are refreshed
                    // while the data model lock is still held.
                    m_applicationViewManager.requestDirectoryUpdates( m_applicationControlManager.isOnlineMode );
                    m_applicationViewManager.requestListViewEntryUpdate( entry );
                    m_ctrlGraphicPresenter.updateGraphic();
                }
            }
            
            // Reset in every case, so only the single selection change that followed a pushed
            // value is skipped.
            entry.parameterValueChangedSource = EUdoParameterValueChangedSource.Unknown;
        }

        /// <summary>
        /// Redraws the graphic after a communication command ends; calls from other threads are
        /// posted to the dispatcher and handled there.
        /// </summary>
        private void communication_CommunicationCommandFinished(
            object a_sender,
            EventArgs a_eventArgs )
        {
            if ( !Dispatcher.CheckAccess() )
            {
                Dispatcher.BeginInvoke( (EventHandler) communication_CommunicationCommandFinished, a_sender, a_eventArgs );
                return;
            }

            m_ctrlGraphicPresenter.updateGraphic();
        }

        /// <summary>
        /// Redraws the graphic when the database reports a special value; unlike the communication
        /// handler it does not switch threads.
        /// </summary>
        private void database_SpecialValueSet(
            object a_sender,
            EventArgs a_eventArgs )
        {
            m_ctrlGraphicPresenter.updateGraphic();            
        }

        /// <summary>
        /// Rebuilds without scrolling, so the list keeps its position when the user level changes
        /// which rows are visible.
        /// </summary>
        private void database_userLevelChangedEvent(
            object sender,
            EventArgs e )
        {
            rebuildListView( EUdoItemsControlRebuildReasons.UserLevelChange, false );
        }

        /// <summary>
        /// The container's Tag holds the embedded control; its context menu is handed to the
        /// control and tagged with the control's own tag, which EmbeddedControlContextMenu_Opened
        /// reads as the row.
        /// </summary>
        private void EmbeddedControl_Initialized( Object a_sender, EventArgs a_eventArgs )
        {
            var parentControl = (ContentControl)a_sender;
            var embeddedControl = (IUdoEmbeddedControl)parentControl.Tag;
            parentControl.ContextMenu.Tag = embeddedControl.tag;
            embeddedControl.frameworkElement.ContextMenu = parentControl.ContextMenu;
            // Value changes are only validated as they arrive; they are committed in
            // EmbeddedControl_LostFocus.
            embeddedControl.valueChangedEvent += EmbeddedControl_valueChangedEvent;
        }

        /// <summary>
        /// Commits the embedded control's value when it loses focus, but only if
        /// EmbeddedControl_valueChangedEvent has marked the row as being edited.
        /// </summary>
        private void EmbeddedControl_LostFocus( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            lock ( m_applicationControlManager.dataModel.dataModelLock )
            {
                var embeddedControl = (IUdoEmbeddedControl)((ContentControl)a_sender).Tag;
                var entry = (CUdoListViewItemViewModel)embeddedControl.tag;

                if ( entry.isBeingEdited )
                {
                    var param = (IUdoParameter) entry.treeNode.treeItemParameter;
                    // The value is set and announced with onEdited before directory states and the
                    // graphic are refreshed, so both see the new value.
                    param.setManagedValue( embeddedControl.value );
                    param.onEdited();

                    m_applicationControlManager.applicationViewManager.requestDirectoryUpdates( m_applicationControlManager.isOnlineMode );
                    m_ctrlGraphicPresenter.updateGraphic();

                    entry.isBeingEdited = false;

                    // Online, the Modified mark is removed again if the committed value leaves the
                    // parameter neither invalid nor modified.
                    if ( m_applicationControlManager.isOnlineMode &&
                         param.managedInvalidFlag == false &&
                         param.modifiedFlag == false )
                    {
                        param.removeOnlineState( EUdoParameterOnlineStates.Modified );
                    }
                }
            }
        }

        /// <summary>
        /// Handles a value change from an embedded control: unless the change came from a pushed
        /// parameter value, it marks the row as being edited and validates the value without
        /// writing it.
        /// </summary>
        private void EmbeddedControl_valueChangedEvent( object a_sender, EventArgs a_eventArgs )
        {
            lock ( m_applicationControlManager.dataModel.dataModelLock )
            {
                var embeddedControl = (IUdoEmbeddedControl)a_sender;
                var entry = (CUdoListViewItemViewModel)embeddedControl.tag;

                if ( entry.parameterValueChangedSource != EUdoParameterValueChangedSource.ParameterValueChangedEvent )
                {
                    entry.parameterValueChangedSource = EUdoParameterValueChangedSource.EmbeddedControlValueChanged;

                    var param = (IUdoParameter)entry.treeNode.treeItemParameter;

                    // This flag makes EmbeddedControl_LostFocus commit the value later.
                    entry.isBeingEdited = true;

                    if ( m_applicationControlManager.isOnlineMode )
                    {
                        param.setOnlineState( EUdoParameterOnlineStates.Modified );
                    }
                    param.validateManagedValue( embeddedControl.value );
                }

                entry.parameterValueChangedSource = EUdoParameterValueChangedSource.Unknown;
            }
        }

        /// <summary>
        /// Selects the row when its embedded control's context menu opens; with several rows
        /// already selected the row is added, so the menu acts on the whole multi-selection.
        /// </summary>
        private void EmbeddedControlContextMenu_Opened( Object a_sender, RoutedEventArgs a_eventArgs )
        {
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel)((ContextMenu)a_sender).Tag;
            if ( m_ctrlListView.SelectedItems.Count <= 1 )
            {
                m_ctrlListView.SelectedItem = entry;
            }
            else
            {
                m_ctrlListView.SelectedItems.Add( entry );
            }
            
            CUdoDeviceExplorerViewModel deviceExplorerViewModel = (CUdoDeviceExplorerViewModel) ( (CUdoListViewViewModel)DataContext ).parentViewModel;
            CUdoContextMenuManager.rebuildContextMenu( (ContextMenu)a_sender, deviceExplorerViewModel );
        }
        
        /// <summary>
        /// Opens the row's embedded dialog and applies its result only when the dialog returns OK.
        /// </summary>
        private void EmbeddedDialogButton_Click( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel)((Button)a_sender).Tag;
            IUdoEmbeddedDialog embeddedDialog = (IUdoEmbeddedDialog)entry.embeddedControl;
            ProviderMessageBoxResultEx result = m_applicationControlManager.showEmbeddedDialog( embeddedDialog );
            
            if ( result == ProviderMessageBoxResultEx.OK )
            {
                IUdoParameter parameter = (IUdoParameter)entry.treeNode.treeItemParameter;
                parameter.onEdited();
                m_applicationControlManager.applicationViewManager.requestDirectoryUpdates();
                // The modified flags follow the dialog's own report of whether it changed data.
                parameter.setModifiedFlags( embeddedDialog.isDataModified );
                m_ctrlGraphicPresenter.updateGraphic();
            }
        }
        
        /// <summary>
        /// Decides whether a row's visibility change requires a full rebuild by comparing the
        /// directory's current visibility with m_visibleTreeNodes.
        /// </summary>
        private void entry_PropertyChanged( Object a_sender, PropertyChangedEventArgs a_propertyChangedEventArgs )
        {
            // The property name is compared without regard to case.
            if ( a_propertyChangedEventArgs.PropertyName.ToLowerInvariant() == "isItemVisible".ToLowerInvariant() )
            {
                IBaseDirectoryTreeNode currentDirectory = m_applicationControlManager.currentDirectory;
                if ( m_applicationControlManager.currentDirectory != null )
                {
                    // get all child nodes
                    IList<IBaseTreeNode> baseTreeNodeList = currentDirectory.getAllTreeNodesInDirectory( false );
                    bool nodeIsVisible;
                    bool allVisibilityStatesAreEqual = true;
                    int visibleTreeNodesCount = 0;
                    foreach ( var baseTreeNode in baseTreeNodeList )
                    {
                        // item is visible
                        nodeIsVisible = baseTreeNode.isItemVisible;
                        // With debugging enabled, every node except separators counts as visible,
                        // the same rule that makes such nodes show up in the list.
                        if ( m_applicationControlManager.isDebuggingEnabled &&
                             baseTreeNode.treeItemType != TTreeItemTypes.Separator )
                        {
                            nodeIsVisible = true;
                        }

                        // node is visible
                        if ( nodeIsVisible )
                        {
                            // visible entry is contained in cached tree nodes
                            if ( m_visibleTreeNodes.Contains( baseTreeNode ) )
                            {
                                visibleTreeNodesCount++;
                            }
                            // a visible entry is not contained in cached tree nodes
                            else
                            {
                                allVisibilityStatesAreEqual = false;
                                break;
                            }
                        }
                        // node is not visible
                        else
                        {
                            // invisible entry is contained in cached tree nodes
                            if ( m_visibleTreeNodes.Contains( baseTreeNode ) )
                            {
                                allVisibilityStatesAreEqual = false;
                                break;
                            }
                        }
                    }
                    // the count of visible nodes and cached nodes differs
                    if ( visibleTreeNodesCount != m_visibleTreeNodes.Count )
                    {
                        allVisibilityStatesAreEqual = false;
                    }
                    // the visibility state from all tree nodes is the same
                    if ( allVisibilityStatesAreEqual )
                    {
                        // only changed properties are checked
                        foreach ( CUdoListViewItemViewModel entry in m_listViewEntriesCollection )
                        {
                            entry.checkForChangedProperties();
                        }
                        return;
                    }
                }
                // rebuild listview because something has changed and we are to lazy to search for that change
                rebuildListView( EUdoItemsControlRebuildReasons.VisibleTreeNodeCountChange, false );
            }
        }
        
        /// <summary>
        /// Builds the context menu of a separator header from every row in that header's group, so
        /// its commands act on the whole group.
        /// </summary>
        private void ListBoxSeparatorContextMenu_Opened( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            List< IBaseTreeNode > treeNodes = new List< IBaseTreeNode >();
            foreach ( CUdoListViewItemViewModel entry in m_listViewEntriesCollection )
            {
                // Rows belong to the group when they hold the very same group description object
                // that the menu's Tag refers to.
                if ( entry.group == (CUdoListViewGroupDescription)( (ContextMenu) a_sender ).Tag )
                {
                    treeNodes.Add( entry.treeNode );
                }
            }
            
            CUdoDeviceExplorerViewModel deviceExplorerViewModel = (CUdoDeviceExplorerViewModel) ( (CUdoListViewViewModel)DataContext ).parentViewModel;
            CUdoContextMenuManager.rebuildContextMenu( (ContextMenu)a_sender, deviceExplorerViewModel, treeNodes.ToArray(), false, true );
        }
        
        /// <summary>
        /// Return opens a directory row, toggles focus between a parameter row and its editor, or
        /// runs an executable parameter; Backspace moves up one directory level.
        /// </summary>
        private void ListViewItem_KeyDown( Object a_sender, KeyEventArgs a_keyEventArgs )
        {
            if ( a_keyEventArgs.Key == Key.Return )
            {
                CUdoListViewItemViewModel entry = ( a_sender as ListViewItem ).Tag as CUdoListViewItemViewModel;

                if ( entry.treeNode.treeItemType == TTreeItemTypes.Directory )
                {
                    m_applicationControlManager.openDirectory( (IBaseDirectoryTreeNode)entry.treeNode );
                    // Focus moves to the first visible row of the newly opened directory.
                    setFocusToFirstElement();
                }
                else if ( entry.treeNode.treeItemType == TTreeItemTypes.Parameter &&
                          entry.frameworkElement != null )
                {
                    // Return moves focus into the editor, and pressing it again inside the editor
                    // returns focus to the row.
                    if ( entry.frameworkElement.IsFocused )
                    {
                        ( a_sender as ListViewItem ).Focus();
                    }
                    else
                    {
                        entry.frameworkElement.Focus();
                    }
                }
                else if ( entry.treeNode.treeItemType == TTreeItemTypes.Parameter &&
                          entry.treeNode.treeItemParameter.executeFlag )
                {
                    if ( !m_applicationControlManager.isOnlineMode )
                    {
                        m_applicationControlManager.beginWriteTreeNodes( new List< IBaseTreeNode >() { entry.treeNode }, false );
                    }
                    else
                    {
                        m_applicationControlManager.beginWriteParameterTreeNodesWhileBeingOnline(
                            new List< IBaseTreeNode >() { entry.treeNode },
                            false );
                    }
                }
            }
            else if ( a_keyEventArgs.Key == Key.Back )
            {
                CUdoListViewItemViewModel entry = ( a_sender as ListViewItem ).Tag as CUdoListViewItemViewModel;
                // The entry's parent is the current directory, so its parent is the level above;
                // at the top level nothing is opened and only the focus is reset.
                if ( entry.treeNode.parentDirectoryTreeNode.parentDirectoryTreeNode != null )
                {
                    m_applicationControlManager.openDirectory( entry.treeNode.parentDirectoryTreeNode.parentDirectoryTreeNode );
                }
                setFocusToFirstElement();
            }
        }
        
        /// <summary>
        /// A double click opens a directory row; other rows are left alone.
        /// </summary>
        private void ListViewItem_MouseDoubleClick( Object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs )
        {
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel) ( a_sender as ListViewItem ).Tag;
            if ( entry.treeNode.treeItemType == TTreeItemTypes.Directory )
            {
                m_applicationControlManager.openDirectory( (IBaseDirectoryTreeNode)entry.treeNode );
            }
        }
        
        /// <summary>
        /// The item context menu is refilled from the device explorer view model each time it
        /// opens.
        /// </summary>
        private void ListViewItemContextMenu_Opened( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            ContextMenu contextMenu = (ContextMenu)a_sender;
            CUdoDeviceExplorerViewModel deviceExplorerViewModel = (CUdoDeviceExplorerViewModel) ( (CUdoListViewViewModel)DataContext ).parentViewModel;
            CUdoContextMenuManager.rebuildContextMenu( contextMenu, deviceExplorerViewModel );
        }
        
        /// <summary>
        /// Saves the layout of the directory being left; calls from other threads are posted to the
        /// dispatcher.
        /// </summary>
        private void m_applicationControlManager_beforeCurrentDirectoryChanged( Object a_sender, EventArgs a_eventArgs )
        {
            if ( !Dispatcher.CheckAccess() )
            {
                Dispatcher.BeginInvoke( (EventHandler) m_applicationControlManager_beforeCurrentDirectoryChanged, a_sender, a_eventArgs );
                return;
            }

            if ( !m_directoriesGridStateData.ContainsKey( m_applicationControlManager.currentDirectory.id ) )
            {
                m_directoriesGridStateData.Add( m_applicationControlManager.currentDirectory.id, new CDirectoryGridStateData() );
            }
            
            var directoryGridStateData = m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id];
            directoryGridStateData.isViewAreaExpanded = m_ctrlGraphicPresenter.isExpanded;
            // Heights are saved only while the graphic is expanded, so the user's split survives a
            // later collapse.
            if ( m_ctrlGraphicPresenter.isExpanded )
            {
                directoryGridStateData.paramAreaHeightFactor = m_ctrlParamsAreaGridRow.Height.Value;
                directoryGridStateData.viewAreaHeightFactor = m_ctrlViewAreaGridRow.Height.Value;
            }
            m_ctrlListView.Focus();
        }

        private void m_applicationControlManager_currentDirectoryChangedEvent(
            object a_sender,
            EventArgs a_eventArgs )
        {
            rebuildListView( EUdoItemsControlRebuildReasons.CurrentDirectoryChange );
        }

        /// <summary>
        /// Adds six read-only debug columns showing parameter id, tree node id, raw value and the
        /// modified, invalid and visible flags, or removes them; either way the list is rebuilt
        /// afterwards.
        /// </summary>
        private void m_applicationControlManager_IsDebuggingEnabledChanged( Object a_sender, EventArgs a_eventArgs )
        {
            if ( m_applicationControlManager.isDebuggingEnabled )
            {
                if ( m_ctrlParamIdColumn == null )
                {
                    // Each text column shows a right-aligned Label with no padding in the
                    // invisible-item brush, bound to a property of the row view model.
                    Binding cellBinding = new Binding( "paramIdDebugString" );
                    FrameworkElementFactory cellFactory = new FrameworkElementFactory( typeof( Label ) );
                    cellFactory.SetValue( ContentProperty, cellBinding );
                    cellFactory.SetValue( ForegroundProperty, CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ] );
                    cellFactory.SetValue( HorizontalContentAlignmentProperty, HorizontalAlignment.Right );
                    cellFactory.SetValue( PaddingProperty, new Thickness( 0 ) );
                    
                    m_ctrlParamIdColumn = new GridViewColumn()
                    {
                        CellTemplate = new DataTemplate()
                        {
                            DataType = typeof( Label ),
                            VisualTree = cellFactory
                        },
                        Header = new Label()
                        {
                            Content = "Param Id",
                            Foreground = (Brush)CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ]
                        }
                    };
                }
                // The Contains checks keep an existing column from being added a second time when
                // debugging is reported as enabled twice.
                if ( !m_ctrlListViewGridView.Columns.Contains( m_ctrlParamIdColumn ) )
                {
                    m_ctrlListViewGridView.Columns.Add( m_ctrlParamIdColumn );
                }

                if ( m_ctrlTreeItemIdColumn == null )
                {
                    Binding cellBinding = new Binding( "treeNode.id" );
                    FrameworkElementFactory cellFactory = new FrameworkElementFactory( typeof( Label ) );
                    cellFactory.SetValue( ContentProperty, cellBinding );
                    cellFactory.SetValue( ForegroundProperty, CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ] );
                    cellFactory.SetValue( HorizontalContentAlignmentProperty, HorizontalAlignment.Right );
                    cellFactory.SetValue( PaddingProperty, new Thickness( 0 ) );
                    
                    m_ctrlTreeItemIdColumn = new GridViewColumn()
                    {
                        CellTemplate = new DataTemplate()
                        {
                            DataType = typeof( Label ),
                            VisualTree = cellFactory
                        },
                        Header = new Label()
                        {
                            Content = "Tree Node Id",
                            Foreground = (Brush)CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ]
                        }
                    };
                }
                if ( !m_ctrlListViewGridView.Columns.Contains( m_ctrlTreeItemIdColumn ) )
                {
                    m_ctrlListViewGridView.Columns.Add( m_ctrlTreeItemIdColumn );
                }

                if ( m_ctrlRawValueColumn == null )
                {
                    Binding cellBinding = new Binding( "rawValue" );
                    FrameworkElementFactory cellFactory = new FrameworkElementFactory( typeof( Label ) );
                    cellFactory.SetValue( ContentProperty, cellBinding );
                    cellFactory.SetValue( ForegroundProperty, CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ] );
                    cellFactory.SetValue( HorizontalContentAlignmentProperty, HorizontalAlignment.Right );
                    cellFactory.SetValue( PaddingProperty, new Thickness( 0 ) );
                    
                    m_ctrlRawValueColumn = new GridViewColumn()
                    {
                        CellTemplate = new DataTemplate()
                        {
                            DataType = typeof( Label ),
                            VisualTree = cellFactory
                        },
                        Header = new Label()
                        {
                            Content = "Raw Value",
                            Foreground = (Brush)CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ]
                        }
                    };
                }
                if ( !m_ctrlListViewGridView.Columns.Contains( m_ctrlRawValueColumn ) )
                {
                    m_ctrlListViewGridView.Columns.Add( m_ctrlRawValueColumn );
                }
                
                if ( m_ctrlIsModifiedColumn == null )
                {
                    // The flag columns bind one way to disabled check boxes, so they only display
                    // the row's state and cannot change it.
                    Binding cellBinding = new Binding( "isModified" ){ Mode = BindingMode.OneWay };
                    FrameworkElementFactory cellFactory = new FrameworkElementFactory( typeof( CheckBox ) );
                    cellFactory.SetValue( ToggleButton.IsCheckedProperty, cellBinding );
                    cellFactory.SetValue( ForegroundProperty, CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ] );
                    cellFactory.SetValue( HorizontalAlignmentProperty, HorizontalAlignment.Center );
                    cellFactory.SetValue( IsEnabledProperty, false );

                    m_ctrlIsModifiedColumn = new GridViewColumn()
                    {
                        CellTemplate = new DataTemplate()
                        {
                            DataType = typeof( CheckBox ),
                            VisualTree = cellFactory
                        },
                        Header = new Label()
                        {
                            Content = "IsModified",
                            Foreground = (Brush)CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ]
                        }
                    };
                }
                if ( !m_ctrlListViewGridView.Columns.Contains( m_ctrlIsModifiedColumn ) )
                {
                    m_ctrlListViewGridView.Columns.Add( m_ctrlIsModifiedColumn );
                }

                if ( m_ctrlIsInvalidColumn == null )
                {
                    Binding cellBinding = new Binding( "isInvalid" ){ Mode = BindingMode.OneWay };
                    FrameworkElementFactory cellFactory = new FrameworkElementFactory( typeof( CheckBox ) );
                    cellFactory.SetValue( ToggleButton.IsCheckedProperty, cellBinding );
                    cellFactory.SetValue( ForegroundProperty, CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ] );
                    cellFactory.SetValue( HorizontalAlignmentProperty, HorizontalAlignment.Center );
                    cellFactory.SetValue( IsEnabledProperty, false );

                    m_ctrlIsInvalidColumn = new GridViewColumn()
                    {
                        CellTemplate = new DataTemplate()
                        {
                            DataType = typeof( CheckBox ),
                            VisualTree = cellFactory
                        },
                        Header = new Label()
                        {
                            Content = "IsInvalid",
                            Foreground = (Brush)CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ]
                        }
                    };
                }
                if ( !m_ctrlListViewGridView.Columns.Contains( m_ctrlIsInvalidColumn ) )
                {
                    m_ctrlListViewGridView.Columns.Add( m_ctrlIsInvalidColumn );
                }
                
                if ( m_ctrlIsVisibleColumn == null )
                {
                    Binding cellBinding = new Binding( "isItemVisible" ){ Mode = BindingMode.OneWay };
                    FrameworkElementFactory cellFactory = new FrameworkElementFactory( typeof( CheckBox ) );
                    cellFactory.SetValue( ToggleButton.IsCheckedProperty, cellBinding );
                    cellFactory.SetValue( ForegroundProperty, CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ] );
                    cellFactory.SetValue( HorizontalAlignmentProperty, HorizontalAlignment.Center );
                    cellFactory.SetValue( IsEnabledProperty, false );

                    m_ctrlIsVisibleColumn = new GridViewColumn()
                    {
                        CellTemplate = new DataTemplate()
                        {
                            DataType = typeof( CheckBox ),
                            VisualTree = cellFactory
                        },
                        Header = new Label()
                        {
                            Content = "isItemVisible",
                            Foreground = (Brush)CUdoUserInterfaceResources.RESOURCE_DICTIONARY[ "UdoInvisibleItemBrush" ]
                        }
                    };
                }
                if ( !m_ctrlListViewGridView.Columns.Contains( m_ctrlIsVisibleColumn ) )
                {
                    m_ctrlListViewGridView.Columns.Add( m_ctrlIsVisibleColumn );
                }
            }
            else
            {
                // Removing and then setting the fields to null means the next enabling creates new
                // columns.
                m_ctrlListViewGridView.Columns.Remove( m_ctrlIsInvalidColumn );
                m_ctrlListViewGridView.Columns.Remove( m_ctrlIsModifiedColumn );
                m_ctrlListViewGridView.Columns.Remove( m_ctrlIsVisibleColumn );
                m_ctrlListViewGridView.Columns.Remove( m_ctrlParamIdColumn );
                m_ctrlListViewGridView.Columns.Remove( m_ctrlRawValueColumn );
                m_ctrlListViewGridView.Columns.Remove( m_ctrlTreeItemIdColumn );

                m_ctrlIsInvalidColumn = null;
                m_ctrlIsModifiedColumn = null;
                m_ctrlIsVisibleColumn = null;
                m_ctrlParamIdColumn = null;
                m_ctrlRawValueColumn = null;
                m_ctrlTreeItemIdColumn = null;
            }

            // Rebuilt because debugging changes which nodes count as visible in
            // entry_PropertyChanged and updateDirectoryGridState.
            rebuildListView( EUdoItemsControlRebuildReasons.DebuggingEnablingChange );
        }

        /// <summary>
        /// When the application goes offline, each parameter row's state image is set back to its
        /// unrotated state and the row refreshes its properties; going online changes nothing here.
        /// </summary>
        private void m_applicationControlManager_isOnlineModeChangedEvent( Object a_sender, EventArgs a_eventArgs )
        {
            if ( !m_applicationControlManager.isOnlineMode )
            {
                foreach ( CUdoListViewItemViewModel entry in m_listViewEntriesCollection )
                {
                    if ( entry.treeNode.treeItemType == TTreeItemTypes.Parameter )
                    {
                        resetParamValueStateImageRotation( entry );
                        entry.checkForChangedProperties();    
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds at the view manager's request and keeps the scroll position.
        /// </summary>
        private void m_applicationViewManager_ListViewRebuildingRequested( Object a_sender, EventArgs a_eventArgs )
        {
            rebuildListView( EUdoItemsControlRebuildReasons.ApplicationViewManagerRebuildRequest, false);
        }

        /// <summary>
        /// Writes the row's tree node when its execution button is clicked, through the online path
        /// when the application is online.
        /// </summary>
        private void m_ctrlExecutionButton_Click( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel) ( (Button)a_sender ).Tag;
            if ( !m_applicationControlManager.isOnlineMode )
            {
                m_applicationControlManager.beginWriteTreeNodes( new List< IBaseTreeNode >() { entry.treeNode }, false );
            }
            else
            {
                m_applicationControlManager.beginWriteParameterTreeNodesWhileBeingOnline( new List< IBaseTreeNode >() { entry.treeNode }, false );
            }
        }

        /// <summary>
        /// Saves the expander's new state for the current directory and lays out the grid again
        /// without resizing areas.
        /// </summary>
        private void m_ctrlGraphicPresenter_ExpanderStateChanged( Object a_sender, EventArgs a_propertyChangedEventArgs )
        {
            if ( !m_directoriesGridStateData.ContainsKey( m_applicationControlManager.currentDirectory.id ) )
            {
                m_directoriesGridStateData.Add( m_applicationControlManager.currentDirectory.id, new CDirectoryGridStateData() );
            }
            // Setting isViewAreaExpanded also sets gridState to AllViewExpanded or
            // AllViewCollapsed when the value actually changes, which is the state adjustMainGrid
            // then applies.
            m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id].isViewAreaExpanded = m_ctrlGraphicPresenter.isExpanded;
            adjustMainGrid( m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id], false );
        }

        /// <summary>
        /// Saves the split between the two rows after the graphic is resized, but only while the
        /// graphic is visible, available and expanded and the directory has visible content, so
        /// collapsed or hidden layouts do not overwrite the user's split.
        /// </summary>
        private void m_ctrlGraphicPresenter_SizeChanged( Object a_sender, SizeChangedEventArgs a_sizeChangedEventArgs )
        {
            CUdoListViewGraphicPresenter ctrlGraphicPresenter = (CUdoListViewGraphicPresenter)a_sender;
            if ( m_ctrlGraphicPresenter.Visibility == Visibility.Collapsed )
            {
                return;
            }
            if ( !((IUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory).hasVisibleContent )
            {
                return;
            }
            if ( !m_ctrlGraphicPresenter.isGraphicAvailable )
            {
                return;
            }
            if ( !m_ctrlGraphicPresenter.isExpanded )
            {
                return;
            }
            if ( !m_directoriesGridStateData.ContainsKey( m_applicationControlManager.currentDirectory.id ) )
            {
                m_directoriesGridStateData.Add( m_applicationControlManager.currentDirectory.id, new CDirectoryGridStateData() );
            }
            // The stored values are the rows' star heights, i.e. relative factors rather than
            // pixels.
            m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id].paramAreaHeightFactor = m_ctrlParamsAreaGridRow.Height.Value;
            m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id].viewAreaHeightFactor = m_ctrlViewAreaGridRow.Height.Value;
        }

        /// <summary>
        /// Focusing a group header clears the selected tree nodes unless Shift or Ctrl is held, so
        /// modifier clicks keep adding to the selection.
        /// </summary>
        private void m_ctrlGroupFocusStackPanel_GotFocus( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            if ( ( Keyboard.Modifiers & ModifierKeys.Shift ) != ModifierKeys.Shift &&
                 ( Keyboard.Modifiers & ModifierKeys.Control ) != ModifierKeys.Control )
            {
                m_applicationControlManager.clearSelectedTreeNodes();
            }
        }

        /// <summary>
        /// Right expands and Left collapses a named group; groups without a name ignore these keys.
        /// </summary>
        private void m_ctrlGroupFocusStackPanel_KeyDown( Object a_sender, KeyEventArgs a_keyEventArgs )
        {
            if ( a_keyEventArgs.Key == Key.Left || a_keyEventArgs.Key == Key.Right )
            {
                CUdoListViewGroupDescription groupDescription = (CUdoListViewGroupDescription)( a_sender as StackPanel ).Tag;
                if ( groupDescription.hasName )
                {
                    if ( a_keyEventArgs.Key == Key.Right )
                    {
                        groupDescription.isExpanded = true;
                    }
                    else if ( a_keyEventArgs.Key == Key.Left )
                    {
                        groupDescription.isExpanded = false;
                    }
                }
            }
        }

        /// <summary>
        /// Focuses the group panel on any press; a double click toggles the group open or closed.
        /// </summary>
        private void m_ctrlGroupFocusStackPanel_MouseDown( Object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs )
        {
            StackPanel stackPanel = a_sender as StackPanel;
            stackPanel.Focus();
            if ( a_mouseButtonEventArgs.ClickCount >= 2 )
            {
                CUdoListViewGroupDescription listBoxGroupDescription = (CUdoListViewGroupDescription)stackPanel.Tag;
                listBoxGroupDescription.isExpanded = !listBoxGroupDescription.isExpanded;
            }
        }
        
        /// <summary>
        /// Re-evaluates the layout after the main grid is resized, with resizing allowed so the
        /// minimum heights of both areas are enforced.
        /// </summary>
        private void m_ctrlMainGrid_SizeChanged( Object a_sender, SizeChangedEventArgs a_sizeChangedEventArgs )
        {
            updateDirectoryGridState( true );
        }
        
        /// <summary>
        /// Same selection rule as m_ctrlGroupFocusStackPanel_GotFocus, applied to the outer group
        /// border.
        /// </summary>
        private void m_ctrlOuterGroupBorder_GotFocus( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            if ( ( Keyboard.Modifiers & ModifierKeys.Shift ) != ModifierKeys.Shift &&
                 ( Keyboard.Modifiers & ModifierKeys.Control ) != ModifierKeys.Control )
            {
                m_applicationControlManager.clearSelectedTreeNodes();
            }
        }

        /// <summary>
        /// Same key handling as m_ctrlGroupFocusStackPanel_KeyDown, applied to the outer group
        /// border.
        /// </summary>
        private void m_ctrlOuterGroupBorder_KeyDown( Object a_sender, KeyEventArgs a_keyEventArgs )
        {
            if ( a_keyEventArgs.Key == Key.Left || a_keyEventArgs.Key == Key.Right )
            {
                CUdoListViewGroupDescription groupDescription = (CUdoListViewGroupDescription)( a_sender as Border ).Tag;
                if ( groupDescription.hasName )
                {
                    if ( a_keyEventArgs.Key == Key.Right )
                    {
                        groupDescription.isExpanded = true;
                    }
                    else if ( a_keyEventArgs.Key == Key.Left )
                    {
                        groupDescription.isExpanded = false;
                    }
                }
            }
        }

        /// <summary>
        /// With Shift or Ctrl held the press is left unhandled and goes on to the selection logic;
        /// otherwise the border takes focus, a double click toggles the group, and the press is
        /// marked handled.
        /// </summary>
        private void m_ctrlOuterGroupBorder_MouseDown( Object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs )
        {
            if ( ( Keyboard.Modifiers & ModifierKeys.Shift ) == ModifierKeys.Shift ||
                 ( Keyboard.Modifiers & ModifierKeys.Control ) == ModifierKeys.Control )
            {
                return;
            }

            Border border = (Border)a_sender;
            border.Focus();
            if ( a_mouseButtonEventArgs.ClickCount >= 2 )
            {
                CUdoListViewGroupDescription listBoxGroupDescription = (CUdoListViewGroupDescription)border.Tag;
                listBoxGroupDescription.isExpanded = !listBoxGroupDescription.isExpanded;
            }

            a_mouseButtonEventArgs.Handled = true;
        }

        /// <summary>
        /// Translates the control once it is loaded, so texts match the current language before any
        /// language change occurs.
        /// </summary>
        private void m_ctrlUdoListView_Loaded( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            CUdoUserInterfaceResources.LANGUAGE_MANAGER.translateObject( this );
        }

        /// <summary>
        /// Moves focus to the text box's row on a right click; a text box outside any row is
        /// ignored.
        /// </summary>
        private void TextBox_PreviewMouseRightButtonDown( Object sender, MouseButtonEventArgs e )
        {
            TextBox textBox = (TextBox)sender;
            ListViewItem parentListBoxItem = textBox.GetNextParentOfType<ListViewItem>();

            parentListBoxItem?.Focus();
        }
        
        /// <summary>
        /// Before the text box's context menu opens, the typed text is pushed into the parameter,
        /// so menu commands act on what is shown rather than on the last committed value.
        /// </summary>
        private void TextBox_ContextMenu_Opened( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            ContextMenu contextMenu = (ContextMenu) a_sender;
            CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel) contextMenu.Tag;
            IUdoParameter param = (IUdoParameter) entry.treeNode.treeItemParameter;
            String newValue = ( (TextBox) contextMenu.PlacementTarget ).Text;

            // The value is set only when it differs, which avoids a needless set when nothing was
            // typed.
            if ( param.managedProcessedValue != newValue )
            {
                param.setManagedProcessedValue( newValue );
            }
            m_ctrlListView.SelectedItem = entry;
            CUdoDeviceExplorerViewModel deviceExplorerViewModel = (CUdoDeviceExplorerViewModel) ( (CUdoListViewViewModel)DataContext ).parentViewModel;
            // The menu is built for all tree nodes selected in the list, not only this row.
            CUdoContextMenuManager.rebuildContextMenu( contextMenu, deviceExplorerViewModel, deviceExplorerViewModel.applicationControlManager.getSelectedTreeNodesInListView(), true );
        }
        
        /// <summary>
        /// Registers the text box as the row's editor and applies the database's character casing;
        /// anything other than Lower or Upper gives normal casing.
        /// </summary>
        private void TextBox_Initialized( Object a_sender, EventArgs a_eventArgs )
        {
            TextBox ctrlTextBox = (TextBox) a_sender;
            ( (CUdoListViewItemViewModel) ctrlTextBox.Tag ).frameworkElement = ctrlTextBox;
            
            switch ( m_applicationControlManager.database.characterCasing )
            {
                case EUdoCharacterCasings.Lower:
                    ctrlTextBox.CharacterCasing = CharacterCasing.Lower;
                    break;
                case EUdoCharacterCasings.Upper:
                    ctrlTextBox.CharacterCasing = CharacterCasing.Upper;
                    break;
                default:
                    ctrlTextBox.CharacterCasing = CharacterCasing.Normal;
                    break;
            }
            // TextChanged is attached after the casing has been set.
            ctrlTextBox.TextChanged += TextBox_TextChanged;
        }

        /// <summary>
        /// Escape puts back the text recorded when the box last lost focus, or the row's processed
        /// value if nothing has been recorded yet; the resulting TextChanged counts as a user edit.
        /// </summary>
        private void TextBox_KeyDown( Object a_sender, KeyEventArgs a_eventArgs )
        {
            if ( a_eventArgs.Key == Key.Escape )
            {
                var textBox = (TextBox)a_sender;
                var viewModel = (CUdoListViewItemViewModel)textBox.Tag;
                textBox.Text = viewModel.lastProcessedValue ?? viewModel.processedValue;
            }
        }

        /// <summary>
        /// On losing focus, records the parameter's value for Escape and, if the row is being
        /// edited, finishes the edit: the error text is cleared, onEdited is raised, and directory
        /// states and the graphic are refreshed.
        /// </summary>
        private void TextBox_LostFocus( Object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            lock ( m_applicationControlManager.dataModel.dataModelLock )
            {
                var entry = (CUdoListViewItemViewModel)( (FrameworkElement)a_sender ).Tag;
                IUdoParameter parameter = (IUdoParameter)entry.treeNode.treeItemParameter;
                entry.lastProcessedValue = parameter.managedProcessedValue;

                if ( entry.isBeingEdited )
                {
                    entry.errorTextWhileBeingEdited = String.Empty;
                    parameter.onEdited();
                    m_applicationControlManager.applicationViewManager.requestDirectoryUpdates( m_applicationControlManager.isOnlineMode );
                    m_ctrlGraphicPresenter.updateGraphic();
                    entry.isBeingEdited = false;

                    // As with the other editors, online the Modified mark is removed when the
                    // parameter ends up neither invalid nor modified.
                    if ( m_applicationControlManager.isOnlineMode &&
                         parameter.managedInvalidFlag == false &&
                         parameter.modifiedFlag == false )
                    {
                        parameter.removeOnlineState( EUdoParameterOnlineStates.Modified );
                    }
                }
            }
        }

        /// <summary>
        /// Treats typing as an edit: it marks the row as being edited and recomputes the error text
        /// from the typed value; the value itself is committed later in TextBox_LostFocus.
        /// </summary>
        private void TextBox_TextChanged( Object a_sender, TextChangedEventArgs a_textChangedEventArgs )
        {
            lock ( m_applicationControlManager.dataModel.dataModelLock )
            {
                TextBox textBox = (TextBox)a_sender;
                CUdoListViewItemViewModel entry = (CUdoListViewItemViewModel)textBox.Tag;
                
                // Text set from a pushed parameter value or a processed value update is not an
                // edit and is skipped.
                if ( entry.parameterValueChangedSource != EUdoParameterValueChangedSource.ParameterValueChangedEvent &&
                     entry.parameterValueChangedSource != EUdoParameterValueChangedSource.ProcessedValueUpdate )
                {
                    var param = (IUdoParameter) entry.treeNode.treeItemParameter;

                    entry.isBeingEdited = true;

                    if ( m_applicationControlManager.isOnlineMode )
                    {
                        param.setOnlineState( EUdoParameterOnlineStates.Modified );
                    }
                    // The typed text is converted to a raw value first, and the error text is
                    // judged on that raw value, so an invalid entry shows its error while the user
                    // is still typing.
                    String rawValue = param.getRawFromProcessed( textBox.Text );
                    entry.errorTextWhileBeingEdited = param.determineValueErrorText( rawValue );
                }
                entry.parameterValueChangedSource = EUdoParameterValueChangedSource.Unknown;
            }
        }

        #endregion
        #region public methods

        /// <summary>
        /// Saves the column widths and per-directory layouts to the settings, then detaches every
        /// handler init attached and disposes the graphic presenter.
        /// </summary>
        public void Dispose()
        {
            Settings settings = CUdoApplicationSettings.instance.settings;
            settings.UdoListView_NameGridViewColumn_Width = m_ctrlNameGridViewColumn.ActualWidth;
            settings.UdoListView_ValueStateGridViewColumn_Width = m_ctrlValueStateGridViewColumn.ActualWidth;
            settings.UdoListView_ValueGridViewColumn_Width = m_ctrlValueGridViewColumn.ActualWidth;
            settings.UdoListView_UnitGridViewColumn_Width = m_ctrlUnitGridViewColumn.ActualWidth;
            settings.UdoListView_CommentGridViewColumn_Width = m_ctrlCommentGridViewColumn.ActualWidth;

            // While the graphic is maximized, the expander state before maximizing is saved for
            // the current directory instead of the maximized state; this looks up the current
            // directory's entry directly, so that entry must exist.
            if ( ((CUdoDeviceExplorerViewModel)((CUdoListViewViewModel)DataContext).parentViewModel).isInteractiveGraphicMaximized )
            {
                m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id].isViewAreaExpanded = m_ctrlGraphicPresenter.wasPreviousExpanded;
            }
            settings.DirectoryStateInfo = serializeGridStateDataToString();
            
            m_ctrlMainGrid.SizeChanged -= m_ctrlMainGrid_SizeChanged;
            LanguageManager.LanguageChanged -= LanguageManager_LanguageChanged;

            // The unsubscriptions are guarded because init may never have run, in which case there
            // is nothing to detach from.
            if ( m_applicationControlManager != null )
            {
                m_applicationControlManager.communication.CommunicationCommandFinished -= communication_CommunicationCommandFinished;
                m_applicationControlManager.currentDirectoryChangedEvent -= m_applicationControlManager_currentDirectoryChangedEvent;
                m_applicationControlManager.database.SpecialValueSet -= database_SpecialValueSet;
                m_applicationControlManager.database.userLevelChangedEvent -= database_userLevelChangedEvent;
                m_applicationControlManager.IsDebuggingEnabledChanged -= m_applicationControlManager_IsDebuggingEnabledChanged;
                m_applicationControlManager.isOnlineModeChangedEvent -= m_applicationControlManager_isOnlineModeChangedEvent;
                m_applicationControlManager.BeforeCurrentDirectoryChanged -= m_applicationControlManager_beforeCurrentDirectoryChanged;
                m_applicationViewManager.ListViewRebuildRequested -= m_applicationViewManager_ListViewRebuildingRequested;
                m_ctrlGraphicPresenter.ExpanderStateChanged -= m_ctrlGraphicPresenter_ExpanderStateChanged;
            }

            m_ctrlGraphicPresenter.Dispose();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; init uses it to announce
        /// applicationControlManager.
        /// </summary>
        private void onPropertyChanged( String a_strPropertyName )
        {
            if ( PropertyChanged != null )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( a_strPropertyName ) );
            }
        }

        /// <summary>
        /// Removes any render transform from the row's state image, putting it back to its
        /// unrotated state; calls from other threads are posted to the dispatcher.
        /// </summary>
        public void resetParamValueStateImageRotation( CUdoListViewItemViewModel a_entry )
        {
            if ( !Dispatcher.CheckAccess() )
            {
                Dispatcher.BeginInvoke( (Action<CUdoListViewItemViewModel>) resetParamValueStateImageRotation, a_entry );
                return;
            }

            // check for null, because the item can already be disposed
            if ( a_entry.parameterValueStateImage == null )
            {
                return;
            }
            
            a_entry.parameterValueStateImage.RenderTransform = null;
        }
        
        /// <summary>
        /// Starts the rotation animation on a row's state image, only in online mode; the image is
        /// found in the row's container once and then cached on the row.
        /// </summary>
        public void rotateParamValueStateImage( CUdoListViewItemViewModel a_entry )
        {
            if ( !m_applicationControlManager.isOnlineMode )
            {
                return;
            }
            if ( !Dispatcher.CheckAccess() )
            {
                Dispatcher.BeginInvoke( (Action<CUdoListViewItemViewModel>) rotateParamValueStateImage, a_entry );
                return;
            }
            
            Image image;
            if ( a_entry.parameterValueStateImage == null )
            {
                // A row that has not been realized on screen has no container, so the search gets
                // null and nothing rotates.
                ListViewItem listViewItem = m_ctrlListView.ItemContainerGenerator.ContainerFromItem( a_entry ) as ListViewItem;
                image = searchParamValueStateImage( listViewItem );
                if ( image == null )
                {
                    return;
                }
                // An image with no source is not cached, so a later call searches again once the
                // image has a source.
                if ( image.Source == null )
                {
                    return;
                }
                a_entry.parameterValueStateImage = image;
            }
            else
            {
                image = a_entry.parameterValueStateImage;
            }

            CUdoAnimations.rotateDynamicValueImage( image );
        }

        #endregion
        #region private methods
        
        /// <summary>
        /// Applies a grid state to the two rows: it sets the splitter, minimum heights and star or
        /// auto heights, and in AllViewExpanded it may first correct the stored height factors.
        /// </summary>
        private void adjustMainGrid( CDirectoryGridStateData a_directoryGridStateData, Boolean a_bResizeAreas )
        {
            // Everything is reset first, so minimum heights and a disabled splitter from the
            // previous state do not carry over.
            GridUnitType paramAreaRowUnitType = GridUnitType.Star;
            GridUnitType viewAreaRowUnitType = GridUnitType.Star;
            m_ctrlParamsAreaGridRow.MinHeight = 0;
            m_ctrlViewAreaGridRow.MinHeight = 0;
            m_ctrlGridSplitter.IsEnabled = true;

            switch ( a_directoryGridStateData.gridState )
            {
                case EGridState.ParamArea:
                    {
                        m_ctrlGridSplitter.IsEnabled = false;
                        m_ctrlViewAreaGridRow.MinHeight = 0;
                        break;
                    }
                case EGridState.ViewArea:
                    {
                        m_ctrlGridSplitter.IsEnabled = false;
                        break;
                    }
                // The view row becomes Auto, so it sizes to the collapsed graphic and the
                // parameter row takes the remaining space.
                case EGridState.AllViewCollapsed:
                    {
                        m_ctrlGridSplitter.IsEnabled = false;
                        viewAreaRowUnitType = GridUnitType.Auto;
                        break;
                    }
                case EGridState.AllViewExpanded:
                    {
                        m_ctrlParamsAreaGridRow.MinHeight = PARAM_AREA_MIN_HEIGHT;
                        m_ctrlViewAreaGridRow.MinHeight = VIEW_AREA_MIN_HEIGHT;
                        // Example: a 700 px grid with the parameter row at 90 px gives a parameter
                        // factor of 105/700 = 0.15 and a view factor of 0.85; if the view row is
                        // at 170 px or less, the view gets 175/700 = 0.25 and the parameters 0.75.
                        // The +5 lifts each area just above its minimum.
                        if ( a_bResizeAreas )
                        {
                            if ( m_ctrlParamsAreaGridRow.ActualHeight <= PARAM_AREA_MIN_HEIGHT ) 
                            {
                                a_directoryGridStateData.paramAreaHeightFactor = ( PARAM_AREA_MIN_HEIGHT + 5 ) / m_ctrlMainGrid.ActualHeight;
                                a_directoryGridStateData.viewAreaHeightFactor = 1 - a_directoryGridStateData.paramAreaHeightFactor;
                            }
                            if ( m_ctrlViewAreaGridRow.ActualHeight <= VIEW_AREA_MIN_HEIGHT ) 
                            {
                                a_directoryGridStateData.viewAreaHeightFactor = ( VIEW_AREA_MIN_HEIGHT + 5 ) / m_ctrlMainGrid.ActualHeight;
                                a_directoryGridStateData.paramAreaHeightFactor = 1 - a_directoryGridStateData.viewAreaHeightFactor;
                            }
                        }
                        break;
                    }
                default:
                    {
                        // Any state other than the four listed throws.
                        throw new NotImplementedException( "Gridstate not supported: " + a_directoryGridStateData );
                    }
            }
            // With star units the two factors are proportions, so the default factors of 2 and 1
            // give the parameter area two-thirds of the height.
            m_ctrlParamsAreaGridRow.Height = new GridLength( a_directoryGridStateData.paramAreaHeightFactor, paramAreaRowUnitType );
            m_ctrlViewAreaGridRow.Height = new GridLength( a_directoryGridStateData.viewAreaHeightFactor, viewAreaRowUnitType );
        }

        /// <summary>
        /// Parses the string written by serializeGridStateDataToString into
        /// m_directoriesGridStateData; a null or empty string leaves the dictionary unchanged.
        /// </summary>
        private void deserializeStringToGridStateData( String a_strGridData )
        {
            try
            {
                if ( String.IsNullOrEmpty( a_strGridData ) )
                {
                    return;
                }
	            // Each entry has the form id:state:expanded:paramFactor:viewFactor, for example
	            // 12:AllViewExpanded:True:2:1, and entries are separated by semicolons.
	            String[] strStates = a_strGridData.Split( ';' );
	            foreach ( var state in strStates )
	            {
	                String[] strDirectoryData = state.Split( ':' );
	                m_directoriesGridStateData.Add( Int32.Parse( strDirectoryData[0] ), new CDirectoryGridStateData( strDirectoryData ) );
	            }
            }
            catch ( FormatException )
            {
                // Only a FormatException is caught here; it discards every entry parsed so far, so
                // the application starts with default layouts rather than a partial set.
                m_directoriesGridStateData.Clear();
            }
        }
        
        /// <summary>
        /// Returns the tree nodes of the selected rows in selection order; calls from other threads
        /// are sent to the dispatcher synchronously, so the caller receives the result.
        /// </summary>
        private IBaseTreeNode[] getSelectedTreeNodesInListViewCallback()
        {
            if ( !Dispatcher.CheckAccess() )
            {
                return (IBaseTreeNode[]) Dispatcher.Invoke( (Func<IBaseTreeNode[]>) getSelectedTreeNodesInListViewCallback );
            }
            
            IBaseTreeNode[] list = new IBaseTreeNode[m_ctrlListView.SelectedItems.Count];
            for ( Int32 index = 0; index < m_ctrlListView.SelectedItems.Count; index++ )
            {
                list[index] = ( (CUdoListViewItemViewModel) m_ctrlListView.SelectedItems[index] ).treeNode;
            }
            return list;
        }

        /// <summary>
        /// Connects the control to the application: it stores the managers, installs the selection
        /// callbacks, subscribes to their events, and restores column widths and saved layouts. A
        /// second call throws.
        /// </summary>
        public void init( IUdoApplicationControlManager a_applicationControlManager )
        {
            if ( m_applicationControlManager != null )
            {
                throw new InvalidOperationException( "Initialization already done!" );
            }
            m_applicationControlManager = a_applicationControlManager;
            m_applicationViewManager = (CUdoApplicationViewManager)m_applicationControlManager.applicationViewManager;
            // The view manager receives the live collection, so it always sees the current rows
            // rather than a snapshot.
            m_applicationViewManager.getAllListViewEntriesFunc = () => { return m_listViewEntriesCollection; };
            onPropertyChanged( "applicationControlManager" );
            
            m_ctrlGraphicPresenter.init( a_applicationControlManager );

            // These callbacks let the control manager read and set the list selection from any
            // thread.
            m_applicationControlManager.getSelectedTreeNodesInListViewCallback = getSelectedTreeNodesInListViewCallback;
            m_applicationControlManager.setSelectedTreeNodesInListViewCallback = setSelectedTreeNodesInListViewCallback;

            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;

            m_applicationControlManager.communication.CommunicationCommandFinished += communication_CommunicationCommandFinished;
            m_applicationControlManager.currentDirectoryChangedEvent += m_applicationControlManager_currentDirectoryChangedEvent;
            m_applicationControlManager.database.SpecialValueSet += database_SpecialValueSet;
            m_applicationControlManager.database.userLevelChangedEvent += database_userLevelChangedEvent;
            m_applicationControlManager.IsDebuggingEnabledChanged += m_applicationControlManager_IsDebuggingEnabledChanged;
            m_applicationControlManager.isOnlineModeChangedEvent += m_applicationControlManager_isOnlineModeChangedEvent;
            m_applicationControlManager.BeforeCurrentDirectoryChanged += m_applicationControlManager_beforeCurrentDirectoryChanged;
            m_applicationViewManager.ListViewRebuildRequested += m_applicationViewManager_ListViewRebuildingRequested;
            m_ctrlGraphicPresenter.ExpanderStateChanged += m_ctrlGraphicPresenter_ExpanderStateChanged;

            Settings settings = CUdoApplicationSettings.instance.settings;
            m_ctrlNameGridViewColumn.Width = settings.UdoListView_NameGridViewColumn_Width;
            m_ctrlValueStateGridViewColumn.Width = settings.UdoListView_ValueStateGridViewColumn_Width;
            m_ctrlValueGridViewColumn.Width = settings.UdoListView_ValueGridViewColumn_Width;
            m_ctrlUnitGridViewColumn.Width = settings.UdoListView_UnitGridViewColumn_Width;
            m_ctrlCommentGridViewColumn.Width = settings.UdoListView_CommentGridViewColumn_Width;

            // The saved layouts are loaded last, after the event handlers that will use them are
            // in place.
            deserializeStringToGridStateData( settings.DirectoryStateInfo );
        }

        /// <summary>
        /// Rebuilds and scrolls to the first row; the attribute makes the debugger step over this
        /// forwarding overload.
        /// </summary>
        [DebuggerStepThrough]
        private void rebuildListView( EUdoItemsControlRebuildReasons a_rebuildReason )
        {
            rebuildListView( a_rebuildReason, true );
        }

        /// <summary>
        /// Replaces all rows with the current directory's children; calls from other threads are
        /// posted to the dispatcher.
        /// </summary>
        private void rebuildListView( EUdoItemsControlRebuildReasons a_rebuildReason, Boolean a_bIsScrollingToFirstItemEnabled )
        {
            if ( !Dispatcher.CheckAccess() )
            {
                Dispatcher.BeginInvoke( (Action<EUdoItemsControlRebuildReasons, Boolean>) rebuildListView, a_rebuildReason, a_bIsScrollingToFirstItemEnabled );
                return;
            }
            
            try
            {
                CTracer.traceMethodBegin( "CUdoListView.rebuildListView", a_rebuildReason, a_bIsScrollingToFirstItemEnabled );

                // List view updates are suspended for the whole rebuild; the finally block
                // releases them even after an early return or an exception.
                m_applicationViewManager.suspendListViewUpdate();
                
                // Old rows are disposed before the collection is cleared, so they let go of their
                // tree nodes and controls.
                foreach ( CUdoListViewItemViewModel entry in m_listViewEntriesCollection )
                {
                    entry.Dispose();
                }
                m_listViewEntriesDic.Clear();
                m_listViewEntriesCollection.Clear();
                m_visibleTreeNodes.Clear();

                CUdoDirectoryTreeNode currentDirectory = (CUdoDirectoryTreeNode) m_applicationControlManager.currentDirectory;

                // A directory that is not visible gets no rows; instead the directory is asked to
                // select its next visible parent, and the list stays empty.
                if ( !currentDirectory.isItemVisible )
                {
                    currentDirectory.selectNextVisibleParentOfCurrentDirectory();
                    return;
                }
                
                // Rows start in the directory's own group until a visible separator switches the
                // group.
                CUdoListViewGroupDescription listBoxGroupDescription = m_groupDescriptionStorage.getGroupDescription( currentDirectory );

                // Example: children P1, separator S named "A", P2 put P1 in the directory's group
                // and P2 in the group of S; a hidden separator leaves the group unchanged.
                foreach ( IBaseTreeNode entry in currentDirectory.childNodes )
                {
                    switch ( entry.treeItemType )
                    {
                        case TTreeItemTypes.Directory:
                            CUdoListViewItemViewModel entryDirectory = new CUdoListViewItemViewModel(
                                m_applicationControlManager,
                                (CUdoListViewViewModel)DataContext,
                                entry,
                                listBoxGroupDescription );
                            entryDirectory.PropertyChanged += entry_PropertyChanged;
                            m_listViewEntriesCollection.Add( entryDirectory );
                            m_listViewEntriesDic.Add( entryDirectory.treeNode, entryDirectory );
                            if ( entry.isItemVisible )
                            {
                                m_visibleTreeNodes.Add( entry );
                            }
                            break;
                        case TTreeItemTypes.Separator:
                            if ( entry.isItemVisible )
                            {
                                // With advanced grouping, a separator without a name becomes a row
                                // of its own in the current group instead of starting a new group.
                                if ( CUdoApplicationSettings.instance.settings.IsAdvancedGroupingEnabled &&
                                     String.IsNullOrEmpty( entry.treeItemSeparator.name ) )
                                {
                                    CUdoListViewItemViewModel entrySeparator = new CUdoListViewItemViewModel(
                                        m_applicationControlManager,
                                        (CUdoListViewViewModel)DataContext,
                                        entry,
                                        listBoxGroupDescription );
                                    entrySeparator.PropertyChanged += entry_PropertyChanged;
                                    m_listViewEntriesCollection.Add( entrySeparator );
                                    m_listViewEntriesDic.Add( entrySeparator.treeNode, entrySeparator );
                                }
                                else
                                {
                                    listBoxGroupDescription = m_groupDescriptionStorage.getGroupDescription( entry, currentDirectory );
                                    m_visibleTreeNodes.Add( entry );
                                }
                            }
                            break;
                        case TTreeItemTypes.Parameter:
                            addParameterTreeNodeToListView( entry, listBoxGroupDescription, new List< Boolean >(), false );
                            break;
                        // Any other item type throws; the finally block still releases the
                        // suspended updates.
                        default:
                            throw new Exception( "Unknown treeItemType!" );
                    }
                }
                
                if ( a_bIsScrollingToFirstItemEnabled )
                {
                    m_ctrlListView.ScrollToFirstItem();
                }
                
                // The layout is re-evaluated for the new directory without resizing areas.
                updateDirectoryGridState( false );
            }
            finally
            {
                m_applicationViewManager.releaseListViewUpdate();
                CTracer.traceMethodEnd( "CUdoListView.rebuildListView", a_rebuildReason );
            }
        }

        /// <summary>
        /// Selects the combo box item whose name equals the given value, or the first item if none
        /// matches; calls from other threads are posted to the box's dispatcher.
        /// </summary>
        internal static void selectComboBoxItemByValue( ComboBox a_ctrlComboBox, String a_strValue )
        {
            if ( a_ctrlComboBox.Dispatcher.CheckAccess() )
            {
                for ( Int32 index = 0; index < a_ctrlComboBox.Items.Count; index++ )
                {
                    // Names are compared exactly, so a difference in case or spacing falls back to
                    // the first item.
                    if ( ( (CUdoComboboxItem)a_ctrlComboBox.Items[index] ).name == a_strValue )
                    {
                        a_ctrlComboBox.SelectedIndex = index;
                        return;
                    }
                }
                a_ctrlComboBox.SelectedIndex = 0;
                return;
            }
            a_ctrlComboBox.Dispatcher.BeginInvoke( (Action<ComboBox, String>) selectComboBoxItemByValue, a_ctrlComboBox, a_strValue );
        }

        /// <summary>
        /// Searches the visual tree depth first for an Image named m_ctrlParamValueStateImage and
        /// returns the first one found, or null if there is none.
        /// </summary>
        private Image searchParamValueStateImage( DependencyObject a_dependencyObject )
        {
            if ( a_dependencyObject == null )
            {
                return null;
            }
            
            Int32 childrenCount = VisualTreeHelper.GetChildrenCount( a_dependencyObject );
            DependencyObject child;
            Image image = null;
            for ( Int32 index = 0; index < childrenCount; index++ )
            {
                child = VisualTreeHelper.GetChild( a_dependencyObject, index );
                // Images with other names are not searched into; only non-image children are
                // searched recursively.
                if ( child is Image )
                {
                    image = (Image) child;
                    if ( image.Name == "m_ctrlParamValueStateImage" )
                    {
                        return image;
                    }
                    image = null;
                }
                else
                {
                    image = searchParamValueStateImage( child );
                    if ( image != null )
                    {
                        return image;
                    }
                }
            }
            return image;
        }
        
        /// <summary>
        /// Writes each directory layout as id:state:expanded:paramFactor:viewFactor, joined by
        /// semicolons, in the format deserializeStringToGridStateData reads.
        /// </summary>
        private String serializeGridStateDataToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            
            foreach ( var entry in m_directoriesGridStateData )
            {
                // After the first entry the builder already holds more than one character, so a
                // semicolon goes before every entry except the first; two entries give e.g.
                // 3:ParamArea:True:2:0;7:AllViewExpanded:True:0.6:0.4.
                if ( stringBuilder.Length > 1 )
                {
                    stringBuilder.Append( ";" );
                }
                stringBuilder.Append( String.Format( "{0}:{1}", entry.Key, entry.Value.ToString() ) );
            }
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Selects and focuses the first visible row, deferred at Background priority so the rows
        /// of a just-opened directory are generated before their containers are looked up.
        /// </summary>
        private void setFocusToFirstElement()
        {
            // The emptiness check uses the items present when the call is made, not those present
            // when the deferred action runs.
            if ( m_ctrlListView.Items == null || m_ctrlListView.Items.Count <= 0 )
            {
                return;
            }
            
            Dispatcher.BeginInvoke(
                new Action( () =>
                {
                    CUdoListViewItemViewModel entry = null;
                    // If no row is visible, the loop ends on the last row, which is then selected.
                    for ( Int32 index = 0; index < m_ctrlListView.Items.Count; index++ )
                    {
                        entry = m_ctrlListView.Items[index] as CUdoListViewItemViewModel;
                        if ( entry.isItemVisible )
                        {
                            break;
                        }
                    }
                    m_ctrlListView.SelectedItem = entry;

                    ListViewItem listViewItem = m_ctrlListView.ItemContainerGenerator.ContainerFromItem( entry ) as ListViewItem;
                    // A row that has no realized container is selected but not focused.
                    if ( listViewItem != null )
                    {
                        listViewItem.Focus();
                    }
                } ),
                DispatcherPriority.Background );
        }

        /// <summary>
        /// Replaces the selection with the rows of the given tree nodes; calls from other threads
        /// are sent to the dispatcher synchronously.
        /// </summary>
        private void setSelectedTreeNodesInListViewCallback( IBaseTreeNode[] a_treeNodes )
        {
            if ( !Dispatcher.CheckAccess() )
            {
                Dispatcher.Invoke( (Action<IBaseTreeNode[]>) setSelectedTreeNodesInListViewCallback, new Object[] { a_treeNodes } );
                return;
            }
            m_ctrlListView.SelectedItems.Clear();
            // A null array just clears the selection; nodes that have no row in the current
            // directory are skipped.
            if ( a_treeNodes == null ) return;

            foreach ( IBaseTreeNode treeNode in a_treeNodes )
            {
                if ( m_listViewEntriesDic.ContainsKey( treeNode ) )
                {
                    m_ctrlListView.SelectedItems.Add( m_listViewEntriesDic[ treeNode ] );
                }
            }
            
            if ( m_ctrlListView.SelectedItems.Count != 0 )
            {
                m_ctrlListView.Focus();
            }

            var firstSelectedEntry = m_ctrlListView.SelectedItems.Count > 0
                ? (CUdoListViewItemViewModel)m_ctrlListView.SelectedItems[ 0 ]
                : null;

            if ( firstSelectedEntry != null )
            {
                // Scrolling is deferred at Background priority so it runs after the selection has
                // been laid out.
                Dispatcher.BeginInvoke( new Action( () => {
                    m_ctrlListView.ScrollIntoView( firstSelectedEntry );
                } ), DispatcherPriority.Background );
            }
        }

        /// <summary>
        /// Decides the layout of the current directory from the graphic's desired height and the
        /// directory's content, merges it with the stored layout, and applies it.
        /// </summary>
        private void updateDirectoryGridState( Boolean a_bResizeAreas )
        {
            // Before the main grid has been laid out its height is 0, and nothing is decided.
            if ( m_ctrlMainGrid.ActualHeight == 0 )
            {
                return;
            }

            m_ctrlGraphicPresenter.updateGraphic( false );
            Double desiredHeight = m_ctrlGraphicPresenter.getDesiredHeight();
            var combinedGridState = new CDirectoryGridStateData();

            // only params
            if ( !Double.IsNaN( desiredHeight ) && desiredHeight <= 0 )
            {
                combinedGridState.gridState = EGridState.ParamArea;
                combinedGridState.viewAreaHeightFactor = 0;
            }
            // params and view
            else
            {
                // With visible content, or with debugging enabled, both areas are shown; otherwise
                // only the graphic area is.
                if ( m_applicationControlManager.currentDirectory != null &&
                     ( ((IUdoDirectoryTreeNode)m_applicationControlManager.currentDirectory).hasVisibleContent ||
                       m_applicationControlManager.isDebuggingEnabled ) )
                {
                    if ( combinedGridState.isViewAreaExpanded )
                    {
                        combinedGridState.gridState = EGridState.AllViewExpanded;
                    }
                    else
                    {
                        combinedGridState.gridState = EGridState.AllViewCollapsed;
                    }
                }
                // only view
                else
                {
                    combinedGridState.gridState = EGridState.ViewArea;
                    combinedGridState.paramAreaHeightFactor = 0;
                }
            }
            
            if ( m_directoriesGridStateData.ContainsKey( m_applicationControlManager.currentDirectory.id ) )
            {
                CDirectoryGridStateData previousGridStateData = m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id];
                // A stored layout with the same state, or one that differs only in being expanded
                // or collapsed, replaces the computed one, so the user's expander choice and
                // height factors are kept. Example: computed AllViewExpanded with stored
                // AllViewCollapsed keeps the graphic collapsed.
                if ( combinedGridState.gridState == previousGridStateData.gridState )
                {
                    combinedGridState = previousGridStateData;
                }
                else if ( combinedGridState.gridState == EGridState.AllViewCollapsed &&
                          previousGridStateData.gridState == EGridState.AllViewExpanded ||
                          combinedGridState.gridState == EGridState.AllViewExpanded &&
                          previousGridStateData.gridState == EGridState.AllViewCollapsed )
                {
                    combinedGridState = previousGridStateData;
                }
            }
            
            // The result is stored under the current directory id whether or not it changed.
            m_directoriesGridStateData[m_applicationControlManager.currentDirectory.id] = combinedGridState;
            
            // The grid is adjusted here only when the expander already matches; otherwise only the
            // expander is set, and the expander change handler lays out the grid.
            if ( m_ctrlGraphicPresenter.isExpanded == combinedGridState.isViewAreaExpanded )
            {
                adjustMainGrid( combinedGridState, a_bResizeAreas );
            }
            else
            {
                m_ctrlGraphicPresenter.isExpanded = combinedGridState.isViewAreaExpanded;
            }
        }
        
        #endregion


        /// <summary>
        /// Remembered layout of one directory: its grid state, whether the graphic is expanded, and
        /// the star height factors of the parameter and graphic rows.
        /// </summary>
        private class CDirectoryGridStateData
        {
            #region construction and destruction
            
            public CDirectoryGridStateData()
            {
                gridState = EGridState.Unknown;
                // Defaults of 2 and 1 split the height two to one in favour of the parameter list.
                paramAreaHeightFactor = 2;
                viewAreaHeightFactor = 1;
            }

            /// <summary>
            /// Reads one split entry whose first field is the directory id, used by the caller as
            /// the key and ignored here; any length other than five throws.
            /// </summary>
            public CDirectoryGridStateData( String[] a_strSerializedData )
            {
                if ( a_strSerializedData.Length != 5 )
                {
                    throw new ArgumentOutOfRangeException();
                }
                gridState = (EGridState) Enum.Parse( typeof ( EGridState ), a_strSerializedData[1] );
                isViewAreaExpanded = Boolean.Parse( a_strSerializedData[2] );
                paramAreaHeightFactor = Double.Parse( a_strSerializedData[3] );
                viewAreaHeightFactor = Double.Parse( a_strSerializedData[4] );
            }

            #endregion
            #region properties

            public EGridState gridState { get; set; }
            
            /// <summary>
            /// Expanded by default. Changing the value also sets gridState to AllViewExpanded or
            /// AllViewCollapsed, while setting the same value again leaves gridState as it was, for
            /// example ParamArea.
            /// </summary>
            public Boolean isViewAreaExpanded
            {
                get { return m_bIsViewAreaExpanded; }
                set
                {
                    if ( value != m_bIsViewAreaExpanded )
                    {
                        m_bIsViewAreaExpanded = value;
                        gridState = value == true ? EGridState.AllViewExpanded : EGridState.AllViewCollapsed;
                    }
                }
            }
            
            public Double paramAreaHeightFactor { get; set; }
            
            public Double viewAreaHeightFactor { get; set; }

            private Boolean m_bIsViewAreaExpanded = true;

            #endregion
            #region methods
            
            /// <summary>
            /// Writes state, expanded flag and both factors separated by colons, without the
            /// directory id, which the caller puts in front.
            /// </summary>
            public override String ToString()
            {
                StringBuilder builder = new StringBuilder();
                builder.Append( String.Format( "{0}:", gridState.ToString() ) );
                builder.Append( String.Format( "{0}:", isViewAreaExpanded.ToString() ) );
                builder.Append( String.Format( "{0}:", paramAreaHeightFactor.ToString() ) );
                builder.Append( String.Format( "{0}", viewAreaHeightFactor.ToString() ) );
                return builder.ToString();
            }
            
            #endregion
        }
        /// <summary>
        /// ParamArea shows only the list, ViewArea only the graphic, AllViewCollapsed both with the
        /// graphic row sized to its content, AllViewExpanded both with a splitter; Unknown is the
        /// state of a new layout.
        /// </summary>
        private enum EGridState
        {
            Unknown,
            ParamArea,
            ViewArea,
            AllViewCollapsed,
            AllViewExpanded
        }
    }
}
