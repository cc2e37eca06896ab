/*
 * Shows the children of the application's current directory as a grouped WPF list. Visible
 * separators start new groups, and nested parameters carry tree-line data. The list selection is
 * kept in step with the application control manager's selected tree nodes. The constructor wires
 * the list's mouse and drag events and subscribes to the manager's directory, rebuild, flash,
 * selection and layout events. rebuildListView recreates every row from the tree, while
 * updateOrRebuild only refreshes bindings when the set of visible nodes is unchanged. Column
 * widths are remembered per directory in memory, and command bindings and context menus hand
 * delete, cut, copy, paste, rename, read and write to the manager, usually followed by fireEvents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.TrovisView4SettingsManager;
using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.View4
{
    /// <summary>
    /// Interaction logic for CTrovisViewListView.xaml
    /// </summary>
	public partial class CTrovisViewListView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Fallback widths used by applyColumnWidth when a directory has neither remembered widths
        /// nor a stored four-element width array.
        /// </summary>
        public const double NAME_COLUMN_DEFAULT_WIDTH = 300;
        public const double VALUE_COLUMN_DEFAULT_WIDTH = 200;
        public const double UNIT_COLUMN_DEFAULT_WIDTH = 70;
        /// <summary>
        /// NaN is GridViewColumn's auto width, so the comment column sizes to content by default;
        /// calculateAllColumnWidth would count an auto width as 1000.
        /// </summary>
        public const double COMMENT_COLUMN_DEFAULT_WIDTH = Double.NaN;

        /// <summary>
        /// Bound as the ListView's ItemsSource and grouped by each entry's group property. It holds
        /// one entry per shown row in display order, which the drag and drop code relies on when it
        /// looks at neighbouring indices.
        /// </summary>
        private ObservableCollection<CListViewEntry> m_listData = new ObservableCollection<CListViewEntry>();
        /// <summary>
        /// Not cleared by rebuildListView, so the same node gets the same group description,
        /// including its expanded state, across rebuilds; resetLayout walks every entry here.
        /// </summary>
        private Dictionary<IBaseTreeNode, CListViewGroupDesc> m_groupDict = new Dictionary<IBaseTreeNode, CListViewGroupDesc>();
        /// <summary>
        /// Node-to-row lookup used by selection sync, rectangle and scroll requests; every add and
        /// remove in this class updates it together with m_listData.
        /// </summary>
        private Dictionary<IBaseTreeNode, CListViewEntry> m_listDataDict = new Dictionary<IBaseTreeNode, CListViewEntry>();

        /// <summary>
        /// Nodes the last rebuild judged visible, including visible separators whose own row was
        /// later dropped; updateOrRebuild compares the tree against this set to decide between
        /// update and rebuild.
        /// </summary>
        private HashSet<IBaseTreeNode> m_visibleTreeNodesHashSet = new HashSet<IBaseTreeNode>();

        /// <summary>
        /// Guards against the two selection handlers feeding each other: this flag is set while
        /// list selection is pushed to the manager, and the next one while manager selection is
        /// applied to the list.
        /// </summary>
        private bool m_bInSelectionChangedByUser = false;
        private bool m_bExternalSelectionChanged = false;

        /// <summary>
        /// Flash sets keyed by the caller's GUID; a new flash event from a caller replaces only
        /// that caller's set, so several callers can flash rows at once.
        /// </summary>
        private Dictionary<Guid, IEnumerable<CFlashInfo>> m_flashingNodes = new Dictionary<Guid, IEnumerable<CFlashInfo>>();

        private DispatcherTimer m_updateListViewTimer;

        /// <summary>
        /// In-memory widths per directory for the name, value, unit and comment columns, in that
        /// order; written on every width change and emptied by reset layout.
        /// </summary>
        private Dictionary<IBaseDirectoryTreeNode, double[]> m_columnWidthDict = new Dictionary<IBaseDirectoryTreeNode, double[]>();

        /// <summary>
        /// Directory name at the last rebuild, so updateOrRebuild rebuilds when the same directory
        /// node was renamed.
        /// </summary>
        private string m_strCurrentDirectoryName = "";

        //drag support
        private Point m_dragStartPoint;
        /// <summary>
        /// True only between a press on a row and the next mouse up or press elsewhere on the list;
        /// MouseMove starts a drag only while it is set.
        /// </summary>
        private bool m_bValidDragStart = false;

        //index support
        private ListViewItem m_dragHoverItemTop = null;
        /// <summary>
        /// Rows whose Background currently shows the drop marker; removeHoverItem clears their
        /// local value and resets these to null.
        /// </summary>
        private ListViewItem m_dragHoverItemBottom = null;

        /// <summary>
        /// Directory the rows were built from; compared with the manager's current directory to
        /// choose between keeping selection or scrolling to top, and between update or rebuild.
        /// </summary>
        private IBaseDirectoryTreeNode m_currentDirectory = null;

        /// <summary>
        /// True while the last row in m_listData is the separator row just added; the next
        /// parameter or directory that is added removes that row first.
        /// </summary>
        private bool m_bDummyAdded = false;

        /// <summary>
        /// Sum of the value, unit and data source column widths, exposed negated through
        /// directoryColumnMargin.
        /// </summary>
        private double m_fAllColumnWidth = 100;

        //rename support
        private DateTime m_SeparatorLastClickTime = DateTime.MinValue;
        /// <summary>
        /// After a first click on a separator header, a second click within this time toggles the
        /// expander and a later one starts rename.
        /// </summary>
        private static readonly TimeSpan EDIT_CLICK_TIME = new TimeSpan(0, 0, 0, 0, 500);
        /// <summary>
        /// Group of a separator created through the context menu; it is put in edit mode when that
        /// menu item's visibility next changes.
        /// </summary>
        private CListViewGroupDesc m_lastAddedGroupDesc = null;

        public CTrovisViewListView()
        {
            // InitializeComponent must run first because every named control used below comes from
            // the XAML.
            InitializeComponent();


            //set the items source of the list view to the data
            m_ctrlListView.ItemsSource = m_listData;

            //add listeners
            addWidthListener(m_ctrlNameGridViewColumn);
            // Each listener recalculates m_fAllColumnWidth and records the four widths for the
            // current directory whenever a column width changes, including changes made by
            // applyColumnWidth itself.
            addWidthListener(m_ctrlDataSourceGridViewColumn);
            addWidthListener(m_ctrlValueGridViewColumn);
            addWidthListener(m_ctrlUnitGridViewColumn);
            addWidthListener(m_ctrlCommentGridViewColumn);

            // Sets the margin from the XAML widths before any directory has been shown.
            calculateAllColumnWidth();

            //group by group member
            ICollectionView view = CollectionViewSource.GetDefaultView(m_listData);
            // The default view is what the ListView displays, so grouping it by the entries' group
            // property makes each CListViewGroupDesc one group header; clearing first keeps this
            // the only grouping.
            view.GroupDescriptions.Clear();
            view.GroupDescriptions.Add(new PropertyGroupDescription("group"));

            //translate the names of the columns
            updateLanguage();

            //add event handler for selection and tooltip changes
            this.m_ctrlListView.MouseMove += new MouseEventHandler(m_ctrlListView_MouseMove);
            this.m_ctrlListView.MouseLeave += new MouseEventHandler(m_ctrlListView_MouseLeave);
            this.m_ctrlListView.PreviewMouseDown += new MouseButtonEventHandler(m_ctrlListView_PreviewMouseDown);
            this.m_ctrlListView.PreviewMouseUp += new MouseButtonEventHandler(m_ctrlListView_PreviewMouseUp);
            this.m_ctrlListView.SelectionChanged += new SelectionChangedEventHandler(m_ctrlListView_SelectionChanged);
            this.m_ctrlListView.PreviewDragEnter += new DragEventHandler(m_ctrlListView_Dragging);
            this.m_ctrlListView.PreviewDragOver += new DragEventHandler(m_ctrlListView_Dragging);
            this.m_ctrlListView.PreviewDragLeave += new DragEventHandler(m_ctrlListView_PreviewDragLeave);
            this.m_ctrlListView.PreviewDrop += new DragEventHandler(m_ctrlListView_PreviewDrop);

            //register to selection change event
            CProgramm.applicationControlManager.currentSelectedTreeNodesChangedEvent += new EventHandler(applicationControlManager_currentSelectedTreeNodesChangedEvent);

            //create timer
            m_updateListViewTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(250), DispatcherPriority.ApplicationIdle, updateListViewTimer_Tick, base.Dispatcher);


            // A directory change always rebuilds fully, then restores widths, and only then raises
            // currentDirectoryChangeCompletedEvent so listeners see the finished list.
            CProgramm.applicationControlManager.currentDirectoryChangedEvent += new EventHandler(applicationControlManager_currentDirectoryChangedEvent);

            //regsiter to redraw event
            CProgramm.applicationControlManager.allChangedEvent += new EventHandler<CRebuildAllEventArgs>(viewChangeManager_allChanged);

            //register to parameter rebuild where we rebuild or update the listview
            CProgramm.applicationControlManager.parametersRebuildAndTreeVisualsEvent += new EventHandler(viewChangeManager_listViewRebuildAndTreeVisuals);

            //register to flashing event
            CProgramm.applicationControlManager.flashItemsEvent += new EventHandler<CFlashItemsEventArgs>(applicationControlManager_flashItemsEvent);

            //register for focus and ensure visibility
            CProgramm.applicationControlManager.ensureVisibilityOfTreeNodeCallback = new CTV4ApplicationControlManager.ensureVisibilityOfTreeNodeDelegate(ensureVisibilityOfTreeNode);
            // These callbacks let the manager reach into this list; the focus and visibility
            // callbacks queue their work on the dispatcher instead of running it inline.
            CProgramm.applicationControlManager.focusTreeNodeCallback = new CTV4ApplicationControlManager.focusTreeNodeDelegate(focusTreeNode);
            CProgramm.applicationControlManager.getTreeNodeRectCallback = new CTV4ApplicationControlManager.getTreeNodeRectDelegate(getTreeNodeRect);

            // Reset layout forgets remembered widths and expands groups, see the handler below.
            CProgramm.applicationControlManager.resetLayoutEvent += new EventHandler(applicationControlManager_resetLayoutEvent);

            // Starts empty; entries are added only through insertListViewColumn and removed
            // through removeListViewColumn.
            addOnColumnsDict = new Dictionary<string, IAddOnListViewColumn>();
        }

        /// <summary>
        /// Clears every remembered width so applyColumnWidth falls back to the directory's stored
        /// widths or the defaults, then expands every known group. Because m_groupDict is not split
        /// per directory, groups of other directories are expanded too. The work is handed to the
        /// wrapper's beginInvoke rather than run in the handler.
        /// </summary>
        private void applicationControlManager_resetLayoutEvent(object sender, EventArgs e)
        {
            CWPFInvokeWrapper invokeWrapper = new CWPFInvokeWrapper(this);
            PureBaseTools.MethodInvoker methodInvoker = delegate()
            {
                m_columnWidthDict.Clear();
                applyColumnWidth();
                foreach (CListViewGroupDesc group in m_groupDict.Values)
                {
                    group.isExpanded = true;
                }
            };
            invokeWrapper.beginInvoke(methodInvoker);
        }

        /// <summary>
        /// Returns the visible part of a node's row in screen coordinates as a boxed Rect, or null
        /// when the node has no row, no container is generated for it, no ScrollViewer encloses it,
        /// or it is scrolled out. Example: viewport 500 high and a row spanning 490 to 510 gives an
        /// intersection 10 high. The rect is placed at the row's screen top-left with that
        /// intersected size.
        /// </summary>
        private object getTreeNodeRect(IBaseTreeNode a_node)
        {
            if (!m_listDataDict.ContainsKey(a_node))
            {
                return null;
            }
            CListViewEntry entry = m_listDataDict[a_node];

            DependencyObject container = m_ctrlListView.ItemContainerGenerator.ContainerFromItem(entry);

            if (!(container is UIElement))
            {
                return null;
            }
            UIElement element = (UIElement)container;
            ScrollViewer scrollViewer = CVisualExtention.getVisualParentByType(element, typeof(ScrollViewer)) as ScrollViewer;
            if (scrollViewer != null)
            {
                //calc screen rect of visible element
                GeneralTransform elementToViewerTransform = element.TransformToVisual(scrollViewer);
                Rect elementFwRect = VisualTreeHelper.GetDescendantBounds(element);
                Rect elementViewerRect = elementToViewerTransform.TransformBounds(elementFwRect);

                //get visible viewport rect of scrollviewer
                Rect viewPortRect = new Rect(0, 0, scrollViewer.RenderSize.Width, scrollViewer.RenderSize.Height);
                // Intersect works in place, so viewPortRect becomes the visible part of the row.
                if (viewPortRect.IntersectsWith(elementViewerRect))
                {
                    viewPortRect.Intersect(elementViewerRect);
                    return new Rect(element.PointToScreen(new Point(0, 0)), viewPortRect.Size);
                }
                else //don't return an empty visible rect
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// For each row, the first flash info found across all callers whose node matches wins. An
        /// empty colour string gives a fixed semi-transparent default, otherwise the string is
        /// parsed. Rows no caller lists lose their brush and tooltip, so stale flashing is cleared
        /// on every call.
        /// </summary>
        private void updateFlashingTreeNodes()
        {
            foreach (CListViewEntry lve in m_listData)
            {
                bool bFound = false;
                foreach (IEnumerable<CFlashInfo> ftns in m_flashingNodes.Values)
                {
                    CFlashInfo ftn = ftns.FirstOrDefault(f => f.node == lve.treeNode);
                    if (ftn != null)
                    {
                        bFound = true;
                        Color bgColor;
                        if (string.IsNullOrEmpty(ftn.color))
                        {
                            bgColor = Color.FromArgb(50, 255, 165, 0);
                        }
                        else
                        {
                            bgColor = CColorHelper.colorFromString(ftn.color);
                        }
                        lve.flashBrush = CColorHelper.getOrCreateFlashingBrush(bgColor);
                        lve.flashToolTip = ftn.toolTip;
                        break;
                    }
                }
                if (!bFound)
                {
                    lve.flashBrush = null;
                    lve.flashToolTip = "";
                }
            }
        }

        /// <summary>
        /// Stores or replaces this caller's set and then recomputes flashing for every row at once.
        /// </summary>
        private void applicationControlManager_flashItemsEvent(object sender, CFlashItemsEventArgs e)
        {
            if (!m_flashingNodes.ContainsKey(e.callerGUID))
            {
                m_flashingNodes.Add(e.callerGUID, null);
            }
            m_flashingNodes[e.callerGUID] = e.flashTreeNodes;
            updateFlashingTreeNodes();
        }

        private void focusTreeNode(IBaseTreeNode a_node)
        {
            PureBaseTools.MethodInvoker methodInvoker = delegate()
            {
                if (m_listDataDict.ContainsKey(a_node))
                {
                    CListViewEntry entry = m_listDataDict[a_node];

                    DependencyObject container = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(entry);
                }
            };
            this.Dispatcher.BeginInvoke(methodInvoker, DispatcherPriority.Background);
        }

        /// <summary>
        /// Queued at Background priority so the scroll runs after higher-priority dispatcher work
        /// such as pending layout; a node without a row is ignored.
        /// </summary>
        private void ensureVisibilityOfTreeNode(IBaseTreeNode a_node)
        {
            PureBaseTools.MethodInvoker methodInvoker = delegate()
            {
                if (m_listDataDict.ContainsKey(a_node))
                {
                    CListViewEntry entry = m_listDataDict[a_node];

                    DependencyObject container = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(entry);

                    m_ctrlListView.ScrollIntoView(entry);
                }
            };
            this.Dispatcher.BeginInvoke(methodInvoker, DispatcherPriority.Background);
        }

        /// <summary>
        /// Chooses between a binding refresh and a full rebuild depending on whether the visible
        /// node set changed.
        /// </summary>
        private void viewChangeManager_listViewRebuildAndTreeVisuals(object sender, EventArgs e)
        {
            updateOrRebuild();
        }

        /// <summary>
        /// A database change always forces a full rebuild because the entries may refer to replaced
        /// nodes; other redraws take the cheaper check.
        /// </summary>
        private void viewChangeManager_allChanged(object sender, CRebuildAllEventArgs a_args)
        {
            if (a_args.rebuildAllByDatabaseChange)
            {
                rebuildListView();
            }
            else
            {
                updateOrRebuild();
            }
        }

        private void applicationControlManager_currentDirectoryChangedEvent(object sender, EventArgs e)
        {
            rebuildListView();
            applyColumnWidth();
            if (currentDirectoryChangeCompletedEvent != null)
            {
                currentDirectoryChangeCompletedEvent(this, EventArgs.Empty);
            }
        }

        public event EventHandler currentDirectoryChangeCompletedEvent;

        /// <summary>
        /// Width sources in order of preference: widths remembered this session for the directory,
        /// then the directory's stored integer widths if exactly four are present, then the
        /// defaults. The data source column is not part of any of these; it is fixed elsewhere.
        /// </summary>
        private void applyColumnWidth()
        {
            if (m_columnWidthDict.ContainsKey(CProgramm.applicationControlManager.currentDirectory))
            {
                double[] widths = m_columnWidthDict[CProgramm.applicationControlManager.currentDirectory];
                m_ctrlNameGridViewColumn.Width = widths[0];
                m_ctrlValueGridViewColumn.Width = widths[1];
                m_ctrlUnitGridViewColumn.Width = widths[2];
                m_ctrlCommentGridViewColumn.Width = widths[3];
            }
            else
            {
                // The cast assumes the current directory's item implements ITV4Directory; a null
                // or wrong-length array falls through to the defaults.
                int[] widths = ((ITV4Directory)CProgramm.applicationControlManager.currentDirectory.treeItemDirectory).columnWidth;
                if ((widths != null) && (widths.Length == 4))
                {
                    m_ctrlNameGridViewColumn.Width = widths[0];
                    m_ctrlValueGridViewColumn.Width = widths[1];
                    m_ctrlUnitGridViewColumn.Width = widths[2];
                    m_ctrlCommentGridViewColumn.Width = widths[3];
                }
                else
                {
                    m_ctrlNameGridViewColumn.Width = NAME_COLUMN_DEFAULT_WIDTH;
                    m_ctrlValueGridViewColumn.Width = VALUE_COLUMN_DEFAULT_WIDTH;
                    m_ctrlUnitGridViewColumn.Width = UNIT_COLUMN_DEFAULT_WIDTH;
                    m_ctrlCommentGridViewColumn.Width = COMMENT_COLUMN_DEFAULT_WIDTH;
                }

            }
            // Recalculated after all four widths are set so the margin and the stretch helper see
            // the final values.
            calculateAllColumnWidth();
            ListViewColumnStretch.SetColumnWidths(this.m_ctrlListView);
        }

        /// <summary>
        /// The timer is built in the constructor with the callback overload, which starts it at
        /// once; it ticks every 250 ms at ApplicationIdle priority and lets each row check its
        /// device icon.
        /// </summary>
        private void updateListViewTimer_Tick(object sender, EventArgs e)
        {
            //this is the update timer callback so update each visible entry
            foreach (CListViewEntry lve in m_listData)
            {
                lve.checkUpdateDeviceIcon();
            }
        }

        /// <summary>
        /// Measuring against a fixed 800 by 1000 bound when the tooltip opens makes it lay out its
        /// current content again.
        /// </summary>
        private void ToolTip_Opened(object sender, RoutedEventArgs e)
        {
            //workaround to make tooltip resize after changeing content most important if tooltip is visible
            ((ToolTip)sender).Measure(new Size(800, 1000));
        }

        /// <summary>
        /// Applies the manager's selection to the list, skipping nodes without a row.
        /// m_bExternalSelectionChanged is set so the SelectionChanged events raised by Clear and
        /// Add are not written back. The early return covers a manager change caused by this
        /// control's own SelectionChanged handler.
        /// </summary>
        private void applicationControlManager_currentSelectedTreeNodesChangedEvent(object sender, EventArgs e)
        {
            if (m_bInSelectionChangedByUser)
            {
                return;
            }
            m_bExternalSelectionChanged = true;
            m_ctrlListView.SelectedItems.Clear();

            foreach (IBaseTreeNode node in CProgramm.applicationControlManager.currentSelectedTreeNodes)
            {
                if (m_listDataDict.ContainsKey(node))
                {
                    m_ctrlListView.SelectedItems.Add(m_listDataDict[node]);
                }
            }
            m_bExternalSelectionChanged = false;
        }


        /// <summary>
        /// Mirrors the list selection into the manager by clearing its list and adding every
        /// selected entry's node in the order of SelectedItems.
        /// </summary>
        private void m_ctrlListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_bExternalSelectionChanged)
            {
                return;
            }

            m_bInSelectionChangedByUser = true;

            CProgramm.applicationControlManager.currentSelectedTreeNodes.Clear();
            if (m_ctrlListView.SelectedItems != null && m_ctrlListView.SelectedItems.Count > 0)
            {
                foreach (CListViewEntry entry in m_ctrlListView.SelectedItems)
                {
                    CProgramm.applicationControlManager.currentSelectedTreeNodes.Add(entry.treeNode);
                }
            }
            m_bInSelectionChangedByUser = false;
        }

        /// <summary>
        /// Raised when an inline edit ends; fireEvents lets the rest of the application react to
        /// the edited values.
        /// </summary>
        private void m_ctrlListView_endEdit(object sender, RoutedEventArgs e)
        {
            //fire events
            CProgramm.applicationControlManager.fireEvents();
        }


        #region drag and drop support
        /// <summary>
        /// Any mouse up ends the chance to start a drag from the last press.
        /// </summary>
        private void m_ctrlListView_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            m_bValidDragStart = false;
        }

        /// <summary>
        /// Preview events tunnel from the ListView down to the row, so this reset runs before
        /// m_ctrlListViewItem_PreviewMouseDown. A press on a row therefore ends with the flag true,
        /// and a press on empty list space ends with it false.
        /// </summary>
        private void m_ctrlListView_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                m_bValidDragStart = false;
            }
        }

        /// <summary>
        /// Records the drag start for rows. It also implements click-to-rename: at preview time the
        /// selection still reflects the state before the click. Edit mode starts only when exactly
        /// one item was already selected, this single click lands on that same row, and its name is
        /// editable.
        /// </summary>
        private void m_ctrlListViewItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                m_dragStartPoint = e.GetPosition(m_ctrlListView);
                m_bValidDragStart = true;

                if (m_ctrlListView.SelectedItems.Count == 1 && e.ClickCount == 1)
                {
                    CCMCListViewItem item = m_ctrlListView.ItemContainerGenerator.ContainerFromItem(m_ctrlListView.SelectedItems[0]) as CCMCListViewItem;
                    if (item == sender && ((CListViewEntry)item.Content).isNameEditable)
                    {
                        ((CListViewEntry)item.Content).isInEditMode = true;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the hover node by walking up the visual tree from the element under the mouse
        /// until a row is found. A drag then starts once the mouse has moved past the system drag
        /// distance with the left button held after a valid row press.
        /// </summary>
        private void m_ctrlListView_MouseMove(object sender, MouseEventArgs e)
        {
            //tooltip stuff
            DependencyObject s = e.OriginalSource as DependencyObject;
            while (s != null)
            {
                if (s is ListViewItem)
                {
                    CListViewEntry entry = ((ListViewItem)s).Content as CListViewEntry;
                    if (entry == null)
                        break;
                    CProgramm.applicationControlManager.currentHoverTreeNode = entry.treeNode;
                    break;
                }
                else if (s is Visual)
                {
                    s = VisualTreeHelper.GetParent(s);
                }
                else
                {
                    s = null;
                    break;
                }
            }
            // s is null when the walk reached the tree root or left the visual tree. A row with
            // non-entry content breaks with s set, which leaves the hover node unchanged.
            if (s == null)
            {
                CProgramm.applicationControlManager.currentHoverTreeNode = null;
            }

            //drag support
            if (e.LeftButton == MouseButtonState.Pressed && m_bValidDragStart)
            {
                // Either axis exceeding the system minimum drag distance counts, measured in
                // ListView coordinates like m_dragStartPoint.
                if ((Math.Abs(m_dragStartPoint.X - e.GetPosition(this.m_ctrlListView).X) > SystemParameters.MinimumHorizontalDragDistance) || (Math.Abs(m_dragStartPoint.Y - e.GetPosition(this.m_ctrlListView).Y) > SystemParameters.MinimumVerticalDragDistance))
                {
                    // Dragging needs a selection and a directory whose individualFlag is set. The
                    // selection is copied so the drag payload does not follow later selection
                    // changes.
                    if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0 && CProgramm.applicationControlManager.currentDirectory.treeItemDirectory.individualFlag == true)
                    {
                        List<IBaseTreeNode> prepared = new List<IBaseTreeNode>(CProgramm.applicationControlManager.currentSelectedTreeNodes.Count);
                        prepared.AddRange(CProgramm.applicationControlManager.currentSelectedTreeNodes);

                        // Move is offered only where the directory type allows reordering;
                        // removeHoverItem runs after doDragNDrop returns to clear any drop marker
                        // left on rows.
                        if (CProgramm.applicationControlManager.currentDirectory.directoryType.isDragAndDropMoveAllowed)
                        {
                            CProgramm.applicationControlManager.doDragNDrop(this.m_ctrlListView, prepared, TDragOperation.COPY | TDragOperation.MOVE);
                            removeHoverItem();
                        }
                        else
                        {
                            CProgramm.applicationControlManager.doDragNDrop(this.m_ctrlListView, prepared, TDragOperation.COPY);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Marking leave as handled keeps the ListView's own drag handling out; the markers are
        /// cleared on the next enter or over event.
        /// </summary>
        private void m_ctrlListView_PreviewDragLeave(object sender, DragEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Drop is acted on only for a node list offered with Move. The target row's node, or for
        /// AfterGroup the header node of the following group, is passed to reorderVirtualTreeNodes,
        /// and fireEvents(true) then lets the list rebuild.
        /// </summary>
        private void m_ctrlListView_PreviewDrop(object sender, DragEventArgs e)
        {
            e.Handled = true;

            // Only the first data format is read, matching m_ctrlListView_Dragging.
            List<IBaseTreeNode> nodes = e.Data.GetData(e.Data.GetFormats()[0]) as List<IBaseTreeNode>;
            if (nodes != null && (e.AllowedEffects & DragDropEffects.Move) == DragDropEffects.Move)
            {
                TDropTarget dropTarget = getDropTarget(e.GetPosition(this.m_ctrlListView));
                IBaseTreeNode parent = null;
                // Dropping on a header or row uses that entry's node as the anchor; dropping below
                // a group's rows needs the next group's header node instead.
                if (dropTarget.entry != null && dropTarget.dropTargetArea != DropTargetArea.AfterGroup)
                {
                    parent = dropTarget.entry.treeNode;
                }
                else
                {
                    //get last treeNode of group
                    for (int i = 0; i < m_listData.Count - 1; i++)
                    {
                        // Finds the last row of the target group and takes the group of the row
                        // after it. Example: group A on rows 0 to 2 and group B on rows 3 and 4;
                        // dropping after A stops at i = 2 and uses B's tree node. When the target
                        // group is last in the list, parent stays null.
                        if (m_listData[i].group == dropTarget.groupDesc)
                        {
                            if (m_listData[i + 1].group != dropTarget.groupDesc)
                            {
                                parent = m_listData[i + 1].group.treeNode;
                                break;
                            }
                        }
                    }
                }

                CProgramm.applicationControlManager.reorderVirtualTreeNodes(nodes, parent);
                CProgramm.applicationControlManager.fireEvents(true);
            }
        }

        /// <summary>
        /// GroupHeader means the pointer is above the group's first row, Item means it is on a
        /// parameter or directory row, and AfterGroup means it is below the group's last row or on
        /// its trailing separator row.
        /// </summary>
        private enum DropTargetArea : int
        {
            GroupHeader,
            Item,
            AfterGroup
        }

        /// <summary>
        /// Result of getDropTarget. entry may be null for a group without rows, and isFirstOfGroup
        /// is only set for Item targets.
        /// </summary>
        private struct TDropTarget
        {
            public DropTargetArea dropTargetArea
            {
                get;
                set;
            }
            public bool isFirstOfGroup
            {
                get;
                set;
            }
            public CListViewEntry entry
            {
                get;
                set;
            }

            public CListViewGroupDesc groupDesc
            {
                get;
                set;
            }

            /// <summary>
            /// Formats the area, group name, first-in-group flag and the entry name, or entry=NULL,
            /// joined by colons.
            /// </summary>
            public override string ToString()
            {
                string output = dropTargetArea.ToString() + ":" + groupDesc.name + ":" + isFirstOfGroup.ToString();
                if (entry != null)
                {
                    output += ":" + entry.name;
                }
                else
                {
                    output += ":entry=NULL";
                }
                return output;

            }
        }

        /// <summary>
        /// Clears only the local Background value, so the row's style-driven background returns.
        /// </summary>
        private void removeHoverItem()
        {
            if (m_dragHoverItemTop != null)
            {
                m_dragHoverItemTop.ClearValue(Control.BackgroundProperty);
                m_dragHoverItemTop = null;
            }
            if (m_dragHoverItemBottom != null)
            {
                m_dragHoverItemBottom.ClearValue(Control.BackgroundProperty);
                m_dragHoverItemBottom = null;
            }
        }

        /// <summary>
        /// Handles enter and over events. It refuses the drop unless a node list is offered with
        /// Move in a directory that allows reordering, and every dragged node stays on the same
        /// level. When allowed, it marks the drop position with row backgrounds and auto-scrolls
        /// near the list edges.
        /// </summary>
        private void m_ctrlListView_Dragging(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;

            removeHoverItem();

            List<IBaseTreeNode> nodes = e.Data.GetData(e.Data.GetFormats()[0]) as List<IBaseTreeNode>;

            if (nodes != null && (e.AllowedEffects & DragDropEffects.Move) == DragDropEffects.Move)
            {
                //only allow folder structure move if allowed
                if (CProgramm.applicationControlManager.currentDirectory.directoryType.isDragAndDropMoveAllowed)
                {
                    TDropTarget dropTarget = getDropTarget(e.GetPosition(this.m_ctrlListView));

                    //get parent of dropTarget
                    e.Effects = DragDropEffects.Move;

                    // The level a drop lands on is the parent of the target row, or the current
                    // directory when the group has no rows.
                    IBaseTreeNode parentOfDropTarget = CProgramm.applicationControlManager.currentDirectory;
                    if (dropTarget.entry != null)
                    {
                        parentOfDropTarget = dropTarget.entry.treeNode.parentTreeNode;
                    }

                    //only allow drop if all items are Children of the current directory and not in the the list
                    foreach (IBaseTreeNode node in nodes)
                    {
                        // A dragged node passes if its parent is also being dragged, so children
                        // travel with a dragged parent, or if it already shares the target's
                        // parent. Example: dragging a top-level parameter onto a nested child's
                        // row fails because their parents differ.
                        if (nodes.Contains(node.parentTreeNode) == false && node.parentTreeNode != parentOfDropTarget)
                        {
                            e.Effects = DragDropEffects.None;
                            break;
                        }
                    }

                    if (e.Effects == DragDropEffects.Move)
                    {
                        // A header target or the first row of a group marks the top edge of that
                        // row; an AfterGroup target marks the bottom of the group's last row. Any
                        // other row marks the boundary between it and the row above.
                        if (dropTarget.dropTargetArea == DropTargetArea.GroupHeader || (dropTarget.dropTargetArea == DropTargetArea.Item && dropTarget.isFirstOfGroup))
                        {
                            if (dropTarget.entry != null)
                            {
                                m_dragHoverItemTop = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(dropTarget.entry) as ListViewItem;
                                m_dragHoverItemTop.Background = getTopDragHoverBrush();
                            }
                            else //must be group header
                            {
                                // The group has no parameter or directory rows, so the marker goes
                                // on its separator row if one exists.
                                foreach (CListViewEntry lve in m_listData)
                                {
                                    if (lve.group == dropTarget.groupDesc && lve.treeNode.treeItemType == TTreeItemTypes.Separator)
                                    {
                                        ListViewItem container = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(lve) as ListViewItem;
                                        m_dragHoverItemBottom = container;
                                        m_dragHoverItemBottom.Background = Brushes.LightBlue;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (dropTarget.dropTargetArea == DropTargetArea.AfterGroup)
                        {
                            if (dropTarget.entry != null)
                            {
                                m_dragHoverItemBottom = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(dropTarget.entry) as ListViewItem;
                                m_dragHoverItemBottom.Background = getBottomDragHoverBrush();
                            }
                            else //must be group header
                            {
                                foreach (CListViewEntry lve in m_listData)
                                {
                                    if (lve.group == dropTarget.groupDesc && lve.treeNode.treeItemType == TTreeItemTypes.Separator)
                                    {
                                        ListViewItem container = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(lve) as ListViewItem;
                                        m_dragHoverItemBottom = container;
                                        m_dragHoverItemBottom.Background = Brushes.LightBlue;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This branch only runs for rows that are not first in their group, so
                            // idx - 1 is the row directly above within the same group.
                            m_dragHoverItemTop = this.m_ctrlListView.ItemContainerGenerator.ContainerFromItem(dropTarget.entry) as ListViewItem;
                            m_dragHoverItemTop.Background = getTopDragHoverBrush();

                            int idx = m_ctrlListView.ItemContainerGenerator.IndexFromContainer(m_dragHoverItemTop);

                            m_dragHoverItemBottom = this.m_ctrlListView.ItemContainerGenerator.ContainerFromIndex(idx - 1) as ListViewItem;
                            m_dragHoverItemBottom.Background = getBottomDragHoverBrush();
                        }
                    }

                    Point currentPoint = e.GetPosition(this.m_ctrlListView);
                    // Auto-scrolls by the distance the pointer is inside the 30 px bottom band.
                    // Example: height 400 and pointer at 390 scrolls down 20 px. Each sleep blocks
                    // the UI thread for 50 ms, which limits how fast repeated over events scroll.
                    if (currentPoint.Y > m_ctrlListView.ActualHeight - 30)
                    {
                        ScrollViewer scrollViewer = CVisualExtention.getVisualChildByType(m_ctrlListView, typeof(ScrollViewer)) as ScrollViewer;
                        if (scrollViewer != null)
                        {
                            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + (currentPoint.Y - m_ctrlListView.ActualHeight + 30));
                            Thread.Sleep(50);
                        }
                    }
                    // The top band is 40 px; a pointer at y 10 scrolls up 30 px.
                    if (currentPoint.Y < 40)
                    {
                        ScrollViewer scrollViewer = CVisualExtention.getVisualChildByType(m_ctrlListView, typeof(ScrollViewer)) as ScrollViewer;
                        if (scrollViewer != null)
                        {
                            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - (40 - currentPoint.Y));
                            Thread.Sleep(50);
                        }
                    }
                }
            }

            // Always handled, so the ListView never applies its own drag effects.
            e.Handled = true;
        }

        /// <summary>
        /// Maps a point in ListView coordinates to a drop target. It first picks the last group
        /// whose top is above the point, falling back to the first group. It then classifies the
        /// point against that group's rows and fills in a representative entry for header and
        /// after-group targets.
        /// </summary>
        private TDropTarget getDropTarget(Point a_point)
        {
            TDropTarget dropTarget = new TDropTarget();

            // The first GroupItem found only serves to reach the panel holding all GroupItems,
            // whose children are then walked in display order.
            GroupItem groupItem = (CVisualExtention.getVisualChildByType(m_ctrlListView, typeof(GroupItem)) as GroupItem);
            GroupItem lastGroupItem = null;

            DependencyObject groupItemParent = VisualTreeHelper.GetParent(groupItem);
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(groupItemParent); i++)
            {
                groupItem = VisualTreeHelper.GetChild(groupItemParent, i) as GroupItem;
                if (groupItem != null)
                {
                    Point groupItemLocation = groupItem.TransformToVisual(m_ctrlListView).Transform(new Point(0, 0));

                    if (a_point.Y < groupItemLocation.Y)
                    {
                        break;
                    }
                    lastGroupItem = groupItem;
                }
            }

            // When the pointer is above the first group the loop breaks at once, and groupItem
            // still holds that first group.
            if (lastGroupItem == null)
            {
                lastGroupItem = groupItem;
            }

            //group header
            dropTarget.dropTargetArea = DropTargetArea.GroupHeader;
            dropTarget.groupDesc = getGroupDescFromContainer(lastGroupItem);

            ListViewItem listViewItem;
            // The first row inside the chosen group leads to the panel hosting all of that group's
            // rows.
            listViewItem = CVisualExtention.getVisualChildByType(lastGroupItem, typeof(ListViewItem)) as ListViewItem;
            DependencyObject itemsHostPanel = VisualTreeHelper.GetParent(listViewItem);

            ListViewItem lastListViewItem = null;

            bool hitTopOfItem = false;
            bool hitBottomOfItem = false;

            // Finds the last row whose top is above the pointer. With rows spanning 0 to 20 and 20
            // to 40 and the pointer at 15, row 0 sets hitBottomOfItem, row 1's top 20 is below 15
            // so hitTopOfItem is set, and row 0 is last. At 25, both rows are passed, row 1 sets
            // hitBottomOfItem, and no break happens.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(itemsHostPanel); i++)
            {
                listViewItem = VisualTreeHelper.GetChild(itemsHostPanel, i) as ListViewItem;
                if (listViewItem != null)
                {
                    GeneralTransform transform = listViewItem.TransformToVisual(m_ctrlListView);
                    Point listViewItemLocation = transform.Transform(new Point(0, 0));

                    if (a_point.Y < listViewItemLocation.Y)
                    {
                        hitTopOfItem = true;
                        break;
                    }
                    Point bottom = transform.Transform(new Point(0.0, listViewItem.ActualHeight));
                    if (a_point.Y < bottom.Y)
                    {
                        hitBottomOfItem = true;
                    }
                    lastListViewItem = listViewItem;
                }
            }

            // Inside a non-final row the target is Item on that row. Inside the final row it is
            // also Item, unless that row is a separator, which gives AfterGroup. Below every row
            // neither flag is set, giving AfterGroup. Above the first row the loop broke without a
            // last row, so the area stays GroupHeader. A non-final separator row also leaves
            // GroupHeader.
            if (lastListViewItem != null)
            {
                CListViewEntry entry = m_ctrlListView.ItemContainerGenerator.ItemFromContainer(lastListViewItem) as CListViewEntry;
                if (hitTopOfItem == false)
                {
                    if (hitBottomOfItem && entry.treeNode.treeItemType != TTreeItemTypes.Separator) //hit in the lower half of an parameter
                    {
                        //drop before
                        dropTarget.dropTargetArea = DropTargetArea.Item;
                        dropTarget.entry = entry;
                    }
                    else
                    {
                        //drop separator after
                        dropTarget.dropTargetArea = DropTargetArea.AfterGroup;
                    }
                }
                else if (entry.treeNode.treeItemType != TTreeItemTypes.Separator)
                {
                    dropTarget.dropTargetArea = DropTargetArea.Item;
                    dropTarget.entry = entry;

                    // A row is first of its group when it is the first list row or the row before
                    // it is a separator row.
                    int idx = m_listData.IndexOf(entry);
                    if (idx == 0 || m_listData[idx - 1].treeNode.treeItemType == TTreeItemTypes.Separator)
                    {
                        dropTarget.isFirstOfGroup = true;
                    }
                }
            }

            // For a header target the entry becomes the group's first non-separator row, so the
            // top marker lands on it; it stays null when the group has none.
            if (dropTarget.dropTargetArea == DropTargetArea.GroupHeader)
            {
                //install entry if we not hit an item
                for (int i = 0; i < m_listData.Count; i++)
                {
                    if (m_listData[i].treeNode.treeItemType != TTreeItemTypes.Separator && m_listData[i].group == dropTarget.groupDesc)
                    {
                        dropTarget.entry = m_listData[i];
                        break;
                    }
                }
            }

            // For an after-group target the entry becomes the group's last non-separator row, so
            // the bottom marker lands on it.
            if (dropTarget.dropTargetArea == DropTargetArea.AfterGroup)
            {
                for (int i = m_listData.Count - 1; i >= 0; i--)
                {
                    if (m_listData[i].treeNode.treeItemType != TTreeItemTypes.Separator && m_listData[i].group == dropTarget.groupDesc)
                    {
                        dropTarget.entry = m_listData[i];
                        break;
                    }
                }
            }

            return dropTarget;
        }

        /// <summary>
        /// The group template's element named m_ctrlOuterGroupBorder carries the group description
        /// in its Tag.
        /// </summary>
        private CListViewGroupDesc getGroupDescFromContainer(GroupItem a_groupItem)
        {
            //get the outer border
            FrameworkElement el = CVisualExtention.getVisualChildByName(a_groupItem, "m_ctrlOuterGroupBorder") as FrameworkElement;
            return el.Tag as CListViewGroupDesc;
        }


        /// <summary>
        /// Control colour for the upper 70 percent fading to light blue at the bottom edge; a new
        /// brush per call.
        /// </summary>
        private Brush getBottomDragHoverBrush()
        {
            LinearGradientBrush brush = new LinearGradientBrush(new GradientStopCollection(new GradientStop[]
                                                                                    {   new GradientStop(SystemColors.ControlColor, 0),
                                                                                        new GradientStop(SystemColors.ControlColor, 0.7),
                                                                                        new GradientStop(Colors.LightBlue, 1)})
                                                                );
            brush.StartPoint = new Point(0, 0);
            brush.EndPoint = new Point(0, 1);
            return brush;
        }

        /// <summary>
        /// The same gradient reversed, so light blue sits on the top edge; combined with the bottom
        /// brush on the row above it draws a line between two rows.
        /// </summary>
        private Brush getTopDragHoverBrush()
        {
            LinearGradientBrush brush = new LinearGradientBrush(new GradientStopCollection(new GradientStop[]
                                                                                    {   new GradientStop(SystemColors.ControlColor, 0),
                                                                                        new GradientStop(SystemColors.ControlColor, 0.7),
                                                                                        new GradientStop(Colors.LightBlue, 1)})
                                                                );
            brush.StartPoint = new Point(0, 1);
            brush.EndPoint = new Point(0, 0);
            return brush;
        }



        #endregion

        #region focus handling
        /// <summary>
        /// Leaving the list clears the hover node that MouseMove set.
        /// </summary>
        private void m_ctrlListView_MouseLeave(object sender, MouseEventArgs e)
        {
            CProgramm.applicationControlManager.currentHoverTreeNode = null;
        }

        /// <summary>
        /// Translation changes column headers and cached texts, so the rows are rebuilt afterwards
        /// to show the new language.
        /// </summary>
        internal void updateLanguage()
        {
            CGUIResourceManager.resourceManager.translateControl(this);
            //just rebuild that should be nearly unnoticeable when in japanise
            rebuildListView();
        }
        #endregion

        #region width and changes

        /// <summary>
        /// Uses a property descriptor because GridViewColumn has no width-changed event.
        /// </summary>
        private void addWidthListener(GridViewColumn a_GridViewColumn)
        {
            DependencyPropertyDescriptor DepPropDescr = DependencyPropertyDescriptor.FromProperty(GridViewColumn.WidthProperty, typeof(GridViewColumn));
            DepPropDescr.AddValueChanged(a_GridViewColumn, new EventHandler(columnWidthChanged));
        }

        /// <summary>
        /// Runs for every width change of the five listened columns. It pins the data source
        /// column, recalculates the margin, and stores the four other widths for the current
        /// directory.
        /// </summary>
        private void columnWidthChanged(object a_sender, EventArgs a_args)
        {
            GridViewColumn column = (GridViewColumn)a_sender;

            // Setting 32 inside its own change handler fires the handler once more; on that pass
            // the value is already 32 and no further change follows.
            if (column == m_ctrlDataSourceGridViewColumn)
            {
                column.Width = 32;
            }

            calculateAllColumnWidth();

            double[] widths = new double[4];
            widths[0] = m_ctrlNameGridViewColumn.Width;
            widths[1] = m_ctrlValueGridViewColumn.Width;
            widths[2] = m_ctrlUnitGridViewColumn.Width;
            widths[3] = m_ctrlCommentGridViewColumn.Width;

            m_columnWidthDict[CProgramm.applicationControlManager.currentDirectory] = widths;
        }

        #endregion

        #region helper methods
        /// <summary>
        /// Recreates every row for the manager's current directory. The selection survives only
        /// when the directory is unchanged; otherwise the view scrolls to the top. Groups come from
        /// m_groupDict so their state persists, and flashing is reapplied to the new entries.
        /// </summary>
        private void rebuildListView()
        {
            try
            {
                //calculate column width 
                calculateAllColumnWidth();

                //get selected items in case of saved columns
                HashSet<IBaseTreeNode> selectedNodes = new HashSet<IBaseTreeNode>();

                // Selection is remembered as tree nodes because the entries are about to be
                // recreated; the add methods reselect rows whose node is in this set.
                if (m_currentDirectory == CProgramm.applicationControlManager.currentDirectory)
                {
                    //important to collect the tree nodes cause the listviewentrys are killed
                    //if the parameter setup page update
                    if (m_ctrlListView.SelectedItems != null)
                    {
                        foreach (CListViewEntry entry in m_ctrlListView.SelectedItems)
                        {
                            selectedNodes.Add(entry.treeNode);
                        }
                    }
                }
                else
                {
                    //scroll back to first item if we change the directory
                    scrollToFirstItem();
                }

                m_currentDirectory = CProgramm.applicationControlManager.currentDirectory;

                if (m_currentDirectory != null)
                {
                    m_strCurrentDirectoryName = m_currentDirectory.treeItemDirectory.name;
                }

                // All row collections and the separator-row flag are reset together so they stay
                // consistent with each other.
                m_listData.Clear();
                m_listDataDict.Clear();
                m_visibleTreeNodesHashSet.Clear();
                m_bDummyAdded = false;

                if (m_currentDirectory == null)
                {
                    return;
                }
                // Rows before the first visible separator belong to the directory's own group.
                CListViewGroupDesc group = getOrCreateGroup(m_currentDirectory);

                foreach (IBaseTreeNode node in m_currentDirectory.childNodes)
                {

                    switch (node.treeItemType)
                    {
                        case TTreeItemTypes.Directory:
                            addDirectoryTreeNodeToListView(node, group, selectedNodes);
                            group.setGroupItemRef();
                            break;
                        case TTreeItemTypes.Separator:
                            //seperator begin
                            addSeperatorTreeNodeToListView(node, ref group);
                            break;
                        case TTreeItemTypes.Parameter:
                            addParameterTreeNodeToListView(node, group, new List<bool>(), false, selectedNodes);
                            group.setGroupItemRef();
                            break;
                        default:
                            // Only directories, separators and parameters are expected as direct
                            // children; any other type aborts the rebuild.
                            throw new Exception("Unknown treeItemTye!");
                    }
                }
                // New entries start without flash state, so the current flash sets are applied
                // again.
                updateFlashingTreeNodes();
            }

            finally
            {
            }
        }

        /// <summary>
        /// Adds a visible parameter row and then its visible descendants depth first. drawDeepArray
        /// records, per ancestor level, whether a tree line continues. Example: a top-level
        /// parameter gets an empty array; its children get [true], and its last visible child flips
        /// level 0 to false before recursing. Its own children therefore get [false, true]. The
        /// shared list is restored by RemoveAt before returning.
        /// </summary>
        private void addParameterTreeNodeToListView(IBaseTreeNode a_node,
            CListViewGroupDesc a_group,
            List<bool> a_bSubIndexArray,
            bool a_bLastChildInDeep,
            HashSet<IBaseTreeNode> a_selectedTreeNodes)
        {
            // In debug mode hidden parameters are listed too, matching the last-visible-child
            // search below.
            if (CApplicationConfig.debug == false && a_node.isItemVisible == false)
            {
                return;
            }

            removeDummyTreeItemIfRequired();
            CListViewEntry lve = new CListViewEntry(CProgramm.applicationControlManager);

            lve.treeNode = a_node;
            lve.listView = this;
            lve.group = a_group;
            lve.drawDeepArray = a_bSubIndexArray.ToArray();
            lve.isLastInDeep = a_bLastChildInDeep;

            m_listData.Add(lve);
            m_listDataDict.Add(lve.treeNode, lve);
            m_visibleTreeNodesHashSet.Add(a_node);
            if (a_selectedTreeNodes.Contains(a_node))
            {
                m_ctrlListView.SelectedItems.Add(lve);
            }

            // Slot for this node's level, seen by its children.
            a_bSubIndexArray.Add(true);
            if (a_bLastChildInDeep)
            {
                // This node is its parent's last visible child, so the parent's level shows no
                // continuing line for this node's descendants.
                a_bSubIndexArray[a_bSubIndexArray.Count - 2] = false;
            }

            //ist the last child visible for drawing
            IBaseTreeNode lastVisibleChild = null;
            // Searches backwards for the last child that will actually be shown, so hidden
            // trailing children do not prevent the last-child marking.
            for (int i = a_node.childNodes.Count - 1; i >= 0; i--)
            {
                if (a_node.childNodes[i].isItemVisible || CApplicationConfig.debug)
                {
                    lastVisibleChild = a_node.childNodes[i];
                    break;
                }
            }

            foreach (IBaseTreeNode tn in a_node.childNodes)
            {
                bool lastChild = tn == lastVisibleChild;
                addParameterTreeNodeToListView(tn, a_group, a_bSubIndexArray, lastChild, a_selectedTreeNodes);
            }
            // Removes only this level's slot; invisible children returned before pushing, so the
            // list is back to its length on entry.
            a_bSubIndexArray.RemoveAt(a_bSubIndexArray.Count - 1);
        }



        /// <summary>
        /// When the previous row is a separator row, it is removed before the next item row is
        /// added. A separator row therefore stays in the list only when no parameter or directory
        /// follows it before the next separator or the end.
        /// </summary>
        private void removeDummyTreeItemIfRequired()
        {
            //remove dummy item to ensure good hover rendering at the end
            if (m_bDummyAdded)
            {
                CListViewEntry lve = m_listData[m_listData.Count - 1];
                m_listDataDict.Remove(lve.treeNode);
                m_listData.RemoveAt(m_listData.Count - 1);
                m_bDummyAdded = false;
            }
        }

        /// <summary>
        /// A visible separator switches the caller's current group through the ref parameter and is
        /// always recorded as visible. An invisible separator leaves the group unchanged, so
        /// following items stay in the previous group.
        /// </summary>
        private void addSeperatorTreeNodeToListView(IBaseTreeNode a_node, ref CListViewGroupDesc a_group)
        {
            CListViewGroupDesc old = a_group;

            if (a_node.isItemVisible)
            {
                a_group = getOrCreateGroup(a_node);
                a_group.clearGroupItemRef();
                m_visibleTreeNodesHashSet.Add(a_node);

                // Consecutive separators with the same group name share the group without adding a
                // second separator row.
                if (old?.name == a_group.name)
                {
                    return;
                }

                CListViewEntry lve = new CListViewEntry(CProgramm.applicationControlManager);

                lve.treeNode = a_node;
                lve.listView = this;
                lve.group = a_group;

                m_listData.Add(lve);
                m_listDataDict.Add(lve.treeNode, lve);

                //insert dummie of same content
                m_bDummyAdded = true;
            }
        }

        /// <summary>
        /// Adds one row for a visible child directory without recursing into it. Directories whose
        /// type differs from their parent directory's type are never listed.
        /// </summary>
        private void addDirectoryTreeNodeToListView(IBaseTreeNode a_node,
            CListViewGroupDesc a_group,
            HashSet<IBaseTreeNode> a_selectedTreeNodes)
        {
            if (CApplicationConfig.debug == false && a_node.isItemVisible == false)
            {
                return;
            }

            //only display visible directories
            if (((ITV4DirectoryTreeNode)a_node).directoryType != ((ITV4DirectoryTreeNode)a_node.parentDirectoryTreeNode).directoryType)
            {
                return;
            }

            removeDummyTreeItemIfRequired();
            CListViewEntry lve = new CListViewEntry(CProgramm.applicationControlManager);

            lve.treeNode = a_node;
            lve.listView = this;
            lve.group = a_group;

            m_listData.Add(lve);
            m_listDataDict.Add(lve.treeNode, lve);
            m_visibleTreeNodesHashSet.Add(a_node);
            if (a_selectedTreeNodes.Contains(a_node))
            {
                m_ctrlListView.SelectedItems.Add(lve);
            }
        }

        /// <summary>
        /// Creates a group description the first time a node is seen and reuses it afterwards,
        /// keeping expansion state across rebuilds.
        /// </summary>
        private CListViewGroupDesc getOrCreateGroup(IBaseTreeNode a_Node)
        {
            if (!m_groupDict.ContainsKey(a_Node))
            {
                m_groupDict[a_Node] = new CListViewGroupDesc(a_Node);
            }

            return m_groupDict[a_Node];
        }

        /// <summary>
        /// Keeps the existing entries and only asks each one to raise change notifications for its
        /// cached properties.
        /// </summary>
        private void updateListView()
        {
            foreach (CListViewEntry lve in m_listData)
            {
                lve.fireEventsOfCachedProperties();
            }
        }

        /// <summary>
        /// Updates in place only when the same directory with the same name is shown and the nodes
        /// that should be visible are exactly those in m_visibleTreeNodesHashSet; anything else
        /// rebuilds.
        /// </summary>
        private void updateOrRebuild()
        {
            //first check for directory switch
            if (m_currentDirectory != null &&
                m_currentDirectory == CProgramm.applicationControlManager.currentDirectory && m_strCurrentDirectoryName == m_currentDirectory.treeItemDirectory.name
                )
            {
                IList<IBaseTreeNode> tns = m_currentDirectory.getAllTreeNodesInDirectory(false);
                bool bUpdate = true; //can we just update?
                // Counts shown nodes found in the set; a set with extra nodes fails the count
                // check below even if no listed node disagrees.
                int hits = 0; //just to be safe hit count

                foreach (IBaseTreeNode tn in tns)
                {
                    bool bShow = tn.isItemVisible;

                    //show all for setup editor
                    if (CApplicationConfig.debug && tn.treeItemType != TTreeItemTypes.Separator)
                    {
                        // Debug mode shows every non-separator, as the add methods do, while
                        // separators still follow isItemVisible like
                        // addSeperatorTreeNodeToListView.
                        bShow = true;
                    }

                    //only display visible directories
                    if (tn is ITV4DirectoryTreeNode && ((ITV4DirectoryTreeNode)tn).directoryType != ((ITV4DirectoryTreeNode)tn.parentDirectoryTreeNode).directoryType)
                    {
                        bShow = false;
                    }

                    if (bShow)
                    {
                        if (!m_visibleTreeNodesHashSet.Contains(tn))
                        {
                            bUpdate = false;
                            break;
                        }
                        hits++;
                    }
                    else
                    {
                        if (m_visibleTreeNodesHashSet.Contains(tn))
                        {
                            bUpdate = false;
                            break;
                        }
                    }
                }
                // Example: the set holds A, B and one separator; the tree shows exactly those
                // three, so hits is 3 and the rows are refreshed. If C became visible it is not in
                // the set, and the loop already chose a rebuild.
                if (hits != m_visibleTreeNodesHashSet.Count)
                {
                    bUpdate = false;
                }

                if (bUpdate)
                {
                    updateListView();
                }
                else
                {
                    rebuildListView();
                }
            }
            else
            {
                rebuildListView();
            }
        }

        /// <summary>
        /// Follows the first child at each level of the visual tree until a ScrollViewer is found,
        /// then scrolls it to the top.
        /// </summary>
        private void scrollToFirstItem()
        {
            DependencyObject v = m_ctrlListView as DependencyObject;
            while (v != null)
            {
                if (VisualTreeHelper.GetChildrenCount(v) > 0)
                {
                    v = VisualTreeHelper.GetChild(v, 0);
                }
                else
                {
                    break;
                }
                if (v is ScrollViewer)
                {
                    ((ScrollViewer)v).ScrollToTop();
                    break;
                }
            }
        }

        #endregion

        #region All Element Width

        /// <summary>
        /// Sums the value, unit and data source widths, counting an auto width as 1000, and
        /// notifies bindings of directoryColumnMargin. Example: value 200, unit 70 and data source
        /// 32 give 302. The name and comment columns are not included.
        /// </summary>
        private void calculateAllColumnWidth()
        {
            //only store width that are not Auto so consider Comment column width
            m_fAllColumnWidth = 0;
            if (double.IsNaN(m_ctrlValueGridViewColumn.Width))
            {
                m_fAllColumnWidth += 1000;
            }
            else
            {
                m_fAllColumnWidth += m_ctrlValueGridViewColumn.Width;
            }

            if (double.IsNaN(m_ctrlUnitGridViewColumn.Width))
            {
                m_fAllColumnWidth += 1000;
            }
            else
            {
                m_fAllColumnWidth += m_ctrlUnitGridViewColumn.Width;
            }

            if (double.IsNaN(m_ctrlDataSourceGridViewColumn.Width))
            {
                m_fAllColumnWidth += 1000;
            }
            else
            {
                m_fAllColumnWidth += m_ctrlDataSourceGridViewColumn.Width;
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("directoryColumnMargin"));
            }
        }

        /// <summary>
        /// Negative right margin of the summed widths; with 302 it is (0, 0, -302, 0).
        /// </summary>
        public Thickness directoryColumnMargin
        {
            get
            {
                return new Thickness(0, 0, -m_fAllColumnWidth, 0);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region double click to edit
        /// <summary>
        /// Only a left double click starts editing the selected nodes through the manager.
        /// </summary>
        private void m_ctrlListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                CProgramm.applicationControlManager.editCurrentSelectedTreeNodes();
            }
        }

        /// <summary>
        /// Enter edits the selection, and only when something is selected.
        /// </summary>
        private void m_ctrlListView_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (m_ctrlListView.SelectedItems == null)
            {
                return;
            }
            if (m_ctrlListView.SelectedItems.Count == 0)
            {
                return;
            }

            if (e.Key == System.Windows.Input.Key.Enter)
            {
                CProgramm.applicationControlManager.editCurrentSelectedTreeNodes();
            }
        }
        #endregion

        #region delete support

        /// <summary>
        /// Delete is allowed only offline, with a selection, in a directory whose type is deletable
        /// and whose individualFlag is set.
        /// </summary>
        private void DeleteCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;

            if (CProgramm.applicationControlManager.currentDirectory != null &&
                CProgramm.applicationControlManager.currentDirectory.directoryType.isDeleteable == true &&
                CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0 &&
                CProgramm.applicationControlManager.currentDirectory.treeItemDirectory.individualFlag == true &&
                CProgramm.applicationControlManager.isOnlineMode == false)
            {

                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Works on a copy of the selection extended to sub-parameters. Selection and hover are
        /// cleared before deleting, then fireEvents lets the list rebuild.
        /// </summary>
        private void DeleteCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            List<IBaseTreeNode> prepared = new List<IBaseTreeNode>(CProgramm.applicationControlManager.currentSelectedTreeNodes.Count);
            prepared.AddRange(CProgramm.applicationControlManager.currentSelectedTreeNodes);

            //extend list with sub parameters
            CProgramm.database.extendTreeNodeListToSubParameter(prepared);

            //deselect as this list is gone anyway
            CProgramm.applicationControlManager.currentSelectedTreeNodes.Clear();
            CProgramm.applicationControlManager.currentHoverTreeNode = null;

            foreach (IBaseTreeNode tn in prepared)
            {
                CProgramm.applicationControlManager.deleteVirtualTreeNode(tn);
            }

            //fire events
            CProgramm.applicationControlManager.fireEvents();
        }

        /// <summary>
        /// Rename is offered only for a single selected entry whose name is editable.
        /// </summary>
        private void DirectoryRenameCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            if (m_ctrlListView.SelectedItems.Count == 1)
            {
                e.CanExecute = ((CListViewEntry)m_ctrlListView.SelectedItems[0]).isNameEditable;
            }
        }

        private void DirectoryRenameCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (m_ctrlListView.SelectedItems.Count == 1)
            {
                ((CListViewEntry)m_ctrlListView.SelectedItems[0]).isInEditMode = true;
            }
        }


        #endregion

        #region context menu support
        /// <summary>
        /// The menu is rebuilt on every opening. With a selection the list menu is built; without
        /// one the menu stays empty, and it is suppressed only when the click lies outside any
        /// group.
        /// </summary>
        private void m_ctrlListView_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            //create our own ctx menu
            ContextMenu menu = ((FrameworkElement)e.Source).ContextMenu;
            menu.Items.Clear();


            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0)
            {
                //show list view related context menu
                showListViewContextMenu(menu, e);
            }
            else
            {
                GroupItem groupItem = CDependencyObjectExtention.getLogicalParentByType(e.OriginalSource as DependencyObject, typeof(GroupItem)) as GroupItem;

                if (groupItem == null)
                {
                    //don klick outside the list view so do not show the ctx menu
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Suppresses the menu unless the click is on a row holding an entry that is not an info
        /// parameter. It adds the manager's list items and then the separator, delete and rename
        /// items the directory type allows, and lets manager listeners extend or cancel it.
        /// </summary>
        private void showListViewContextMenu(ContextMenu a_menu, ContextMenuEventArgs a_menuEventArgs)
        {
            CCMCListViewItem selectedItem = CDependencyObjectExtention.getLogicalParentByType(a_menuEventArgs.OriginalSource as DependencyObject, typeof(CCMCListViewItem)) as CCMCListViewItem;

            if (selectedItem == null)
            {
                //don klick outside the list view so do not show the ctx menu
                a_menuEventArgs.Handled = true;
                return;
            }

            CListViewEntry entry = selectedItem.DataContext as CListViewEntry;
            if (entry == null)
            {
                a_menuEventArgs.Handled = true;
                return;
            }
            if (entry.isInfoParameter)
            {
                a_menuEventArgs.Handled = true;
                return;
            }

            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0)
            {
                // The manager decides which actions apply and whether each is enabled; this loop
                // only turns each action type into a WPF element.
                foreach (CTV4ContextMenuItem menuItem in CProgramm.applicationControlManager.createListViewContextMenuItems(CProgramm.applicationControlManager.currentSelectedTreeNodes, CProgramm.applicationControlManager.isOnlineMode))
                {
                    FrameworkElement el;

                    switch (menuItem.contextMenuType)
                    {
                        // All five line types produce a plain separator.
                        case CTV4ContextMenuItem.TContextMenuEntryType.Line1:
                        case CTV4ContextMenuItem.TContextMenuEntryType.Line2:
                        case CTV4ContextMenuItem.TContextMenuEntryType.Line3:
                        case CTV4ContextMenuItem.TContextMenuEntryType.Line4:
                        case CTV4ContextMenuItem.TContextMenuEntryType.Line5:
                            //add a simple seperator
                            el = new Separator();

                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Print:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strPrintContextMenuItem");
                                newMenuItem.Click += new RoutedEventHandler(m_printContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Read:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 1)
                                {
                                    newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strReadMultiContextMenuItem");
                                }
                                else
                                {
                                    newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strReadContextMenuItem");
                                }
                                newMenuItem.Click += new RoutedEventHandler(m_readContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Write:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 1)
                                {
                                    newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strWriteMultiContextMenuItem");
                                }
                                else
                                {
                                    newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strWriteContextMenuItem");
                                }
                                newMenuItem.Click += new RoutedEventHandler(m_writeContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Edit:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strEditContextMenuItem");
                                newMenuItem.Click += new RoutedEventHandler(m_editContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Default:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 1)
                                {
                                    newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strDefaultMultiContextMenuItem");
                                }
                                else
                                {
                                    IBaseTreeNode node = CProgramm.applicationControlManager.currentSelectedTreeNodes[0];
                                    if (node.treeItemType == TTreeItemTypes.Directory)
                                    {
                                        newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strDefaultContextMenuItem");
                                    }
                                    else
                                    {
                                        // The $DEFAULT$ placeholder is replaced by the processed
                                        // default value followed by the unit.
                                        newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strDefaultParameterContextMenuItem").Replace("$DEFAULT$",
                                            node.treeItemParameter.getProcessedFromRaw(node.treeItemParameter.defaultValue) + " " + node.treeItemParameter.unit);
                                    }
                                }

                                newMenuItem.Click += new RoutedEventHandler(m_defaultContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Min:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                IBaseTreeNode node = CProgramm.applicationControlManager.currentSelectedTreeNodes[0];
                                // The min value is formatted with round-trip precision in the
                                // invariant culture before conversion, so the raw value passes
                                // through without loss.
                                newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strMinContextMenuItem").Replace("$MIN$",
                                    node.treeItemParameter.getProcessedFromRaw(node.treeItemParameter.minValue.ToString("r", CultureInfo.InvariantCulture)) + " " + node.treeItemParameter.unit);

                                newMenuItem.Click += new RoutedEventHandler(m_minContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Max:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                IBaseTreeNode node = CProgramm.applicationControlManager.currentSelectedTreeNodes[0];
                                newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strMaxContextMenuItem").Replace("$MAX$",
                                    node.treeItemParameter.getProcessedFromRaw(node.treeItemParameter.maxValue.ToString("r", CultureInfo.InvariantCulture)) + " " + node.treeItemParameter.unit);

                                newMenuItem.Click += new RoutedEventHandler(m_maxContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        case CTV4ContextMenuItem.TContextMenuEntryType.Execute:
                            {
                                MenuItem newMenuItem = new MenuItem();
                                newMenuItem.Header = CGUIResourceManager.resourceManager.getString("strExecuteContextMenuItem");
                                newMenuItem.Click += new RoutedEventHandler(m_executeContextMenuClick);
                                el = newMenuItem;
                            }
                            break;
                        default:
                            // Unknown types skip the enable and add steps below.
                            continue;
                    }

                    el.IsEnabled = menuItem.enabled;

                    a_menu.Items.Add(el);
                }
            }


            //add remove/rename selection menu items if dir is deleteable
            if (CProgramm.applicationControlManager.currentDirectory.directoryType.isPasteable == true || CProgramm.applicationControlManager.currentDirectory.directoryType.isDeleteable == true)
            {
                // A separator line divides the action items from the editing items.
                if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0)
                {
                    a_menu.Items.Add(new Separator());
                }

                // IsVisibleChanged lets m_lastAddedGroupDesc enter edit mode once the menu closes
                // after adding a separator.
                MenuItem addSeparatorMenuItem = new MenuItem();
                addSeparatorMenuItem.Click += new RoutedEventHandler(addSeparatorMenuItem_Click);
                addSeparatorMenuItem.Header = CGUIResourceManager.resourceManager.getString("strAddSeparatorMenuItem");
                addSeparatorMenuItem.IsVisibleChanged += new DependencyPropertyChangedEventHandler(addSeparatorMenuItem_IsVisibleChanged);
                a_menu.Items.Add(addSeparatorMenuItem);

                if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0)
                {
                    MenuItem removeSelectionMenuItem = new MenuItem();
                    // Routed through ApplicationCommands.Delete, so
                    // DeleteCommandBinding_CanExecute decides whether the item is enabled.
                    removeSelectionMenuItem.Command = ApplicationCommands.Delete;
                    removeSelectionMenuItem.Header = CGUIResourceManager.resourceManager.getString("strDeleteSelectionMenuItem");
                    a_menu.Items.Add(removeSelectionMenuItem);
                }

                if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count == 1)
                {
                    if (CProgramm.applicationControlManager.currentSelectedTreeNodes[0].treeItemType == TTreeItemTypes.Directory)
                    {
                        MenuItem renameSelectionMenuItem = new MenuItem();
                        // Rename is offered only for a single selected directory.
                        renameSelectionMenuItem.Command = CEditableTextBlock.renameCommand;
                        renameSelectionMenuItem.Header = CGUIResourceManager.resourceManager.getString("strRenameDirectoryMenuItem");
                        a_menu.Items.Add(renameSelectionMenuItem);
                    }
                }

            }

            // cancelPopup starts true for an empty menu; listeners may change it or add items
            // before the decision.
            CContextMenuPopupEventArgs args = new CContextMenuPopupEventArgs(a_menu, TContextMenuPopupSource.MainAppListView);
            args.cancelPopup = (a_menu.Items.Count == 0);
            CProgramm.applicationControlManager.onContextMenuPopup(this, args);
            if (args.cancelPopup)
            {
                a_menuEventArgs.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Read and write are started with null arguments for the current selection.
        /// </summary>
        private void m_readContextMenuClick(object sender, RoutedEventArgs e)
        {
            CProgramm.applicationControlManager.beginReadCurrentSelectedTreeNodes(null, null);
        }

        private void m_editContextMenuClick(object sender, RoutedEventArgs e)
        {
            CProgramm.applicationControlManager.editCurrentSelectedTreeNodes();
        }

        private void m_minContextMenuClick(object sender, RoutedEventArgs e)
        {
            CProgramm.applicationControlManager.setCurrentSelectedTreeNodesToMin();
        }

        private void m_maxContextMenuClick(object sender, RoutedEventArgs e)
        {
            CProgramm.applicationControlManager.setCurrentSelectedTreeNodesToMax();
        }
        private void m_defaultContextMenuClick(object sender, RoutedEventArgs e)
        {
            CProgramm.applicationControlManager.setCurrentSelectedTreeNodesToDefault();
        }

        private void m_writeContextMenuClick(object sender, RoutedEventArgs e)
        {
            CProgramm.applicationControlManager.beginWriteCurrentSelectedTreeNodes(null, null);
        }
        /// <summary>
        /// Acts only on a single parameter; an action parameter is edited instead of written.
        /// </summary>
        private void m_executeContextMenuClick(object sender, RoutedEventArgs e)
        {
            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count != 1)
            {
                return;
            }

            if (CProgramm.applicationControlManager.currentSelectedTreeNodes[0].treeItemType != TTreeItemTypes.Parameter)
            {
                return;
            }

            if (CProgramm.applicationControlManager.currentSelectedTreeNodes[0].treeItemParameter.actionFlag)
            {
                CProgramm.applicationControlManager.editCurrentSelectedTreeNodes();
                return;
            }

            CProgramm.applicationControlManager.beginWriteCurrentSelectedTreeNodes(null, null);
        }

        /// <summary>
        /// Prints only a single selection; a non-directory node becomes null through the cast.
        /// </summary>
        private void m_printContextMenuClick(object sender, RoutedEventArgs e)
        {
            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count != 1)
            {
                return;
            }
            CProgramm.applicationControlManager.printDirectory(CProgramm.applicationControlManager.currentSelectedTreeNodes[0] as IBaseDirectoryTreeNode);
        }

        #endregion

        #region copy and cut support

        /// <summary>
        /// Copy needs a selection, a directory with individualFlag set and offline mode.
        /// </summary>
        private void CopyCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;

            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0 &&
                CProgramm.applicationControlManager.currentDirectory.treeItemDirectory.individualFlag == true &&
                CProgramm.applicationControlManager.isOnlineMode == false)
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Unlike delete, the manager's selection list itself is passed for extension, and the
        /// clipboard is then replaced with its contents.
        /// </summary>
        private void CopyCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //extend list with sub parameters
            CProgramm.database.extendTreeNodeListToSubParameter(CProgramm.applicationControlManager.currentSelectedTreeNodes);
            CProgramm.applicationControlManager.clipboardData.Clear();
            CProgramm.applicationControlManager.clipboardData.AddRange(CProgramm.applicationControlManager.currentSelectedTreeNodes);
        }

        private void CutCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count == 0)
            {
                return;
            }

            if (CProgramm.applicationControlManager.currentDirectory != null &&
                CProgramm.applicationControlManager.currentDirectory.directoryType.isCutable == true &&
                CProgramm.applicationControlManager.currentDirectory.treeItemDirectory.individualFlag == true &&
                CProgramm.applicationControlManager.isOnlineMode == false)
            {

                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Copies first and then deletes every clipboard node, so the clipboard keeps the cut nodes
        /// for a later paste.
        /// </summary>
        private void CutCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CopyCommandBinding_Executed(sender, e);

            //deselect as this list is gone anyway
            CProgramm.applicationControlManager.currentSelectedTreeNodes.Clear();

            foreach (IBaseTreeNode tn in CProgramm.applicationControlManager.clipboardData)
            {
                CProgramm.applicationControlManager.deleteVirtualTreeNode(tn);
            }

            //fire events
            CProgramm.applicationControlManager.fireEvents();
        }


        #endregion

        #region paste support

        /// <summary>
        /// Paste needs clipboard content and an offline, pasteable directory with individualFlag
        /// set.
        /// </summary>
        private void PasteCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            if (CProgramm.applicationControlManager.clipboardData.Count == 0)
            {
                return;
            }

            if (CProgramm.applicationControlManager.currentDirectory != null &&
                CProgramm.applicationControlManager.currentDirectory.directoryType.isPasteable == true &&
                CProgramm.applicationControlManager.currentDirectory.treeItemDirectory.individualFlag == true &&
                CProgramm.applicationControlManager.isOnlineMode == false)
            {

                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Passes the clipboard nodes, the current directory and its type to the manager, which
        /// adds them with their sub-parameters.
        /// </summary>
        private void PasteCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //add clone of items in clipboard at the end of list 
            //no further check for defense reasons doing this in the application controller manager
            CProgramm.applicationControlManager.addVirtualTreeNodesWithSubParameters(CProgramm.applicationControlManager.currentDirectory, CProgramm.applicationControlManager.clipboardData, CProgramm.applicationControlManager.currentDirectory.directoryType);

            //fire events
            CProgramm.applicationControlManager.fireEvents();
        }

        #endregion

        #region Separator support
        #region renaming
        /// <summary>
        /// Reads the group description from the sender's Tag; renaming is allowed only when its
        /// name is editable.
        /// </summary>
        private void SeparatorRenameCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            FrameworkElement rowControl = sender as FrameworkElement;

            if (rowControl == null)
            {
                return;
            }

            CListViewGroupDesc lvgd = rowControl.Tag as CListViewGroupDesc;

            if (lvgd == null)
            {
                return;
            }

            e.CanExecute = lvgd.isNameEditable;
        }

        private void SeparatorRenameCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ((CListViewGroupDesc)(((FrameworkElement)sender).Tag)).isInEditMode = true;
        }

        /// <summary>
        /// Focuses the header so it receives key and command routing. A first click stores the
        /// time; the next click within 500 ms toggles the expander and resets the timer, while a
        /// later one starts rename.
        /// </summary>
        private void SeparatorStackPanel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //focus the border box to enable key events
            ((FrameworkElement)sender).Focus();

            if (e.LeftButton == MouseButtonState.Pressed)
            {  
                //setup rename if user click again
                if (m_SeparatorLastClickTime != DateTime.MinValue)
                {
                    //this is a new click too slow
                    if (((DateTime.Now - m_SeparatorLastClickTime)) > EDIT_CLICK_TIME)
                    {
                        // With a null target the routed command goes to the focused element, which
                        // is the header focused above, so its rename binding handles it.
                        CEditableTextBlock.renameCommand.Execute(null, null);
                        e.Handled = true;
                    }
                    else //double click
                    {
                        CListViewGroupDesc lvgd = (CListViewGroupDesc)(((FrameworkElement)sender).Tag);
                        if (lvgd.hasExpander == true)
                        {
                            lvgd.isExpanded = !lvgd.isExpanded;
                        }
                        m_SeparatorLastClickTime = DateTime.MinValue;
                        e.Handled = true;
                    }
                }
                else
                {
                    m_SeparatorLastClickTime = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Space toggles a group that has an expander, like a quick double click.
        /// </summary>
        private void m_ctrlOuterGroupBorder_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space)
            {
                CListViewGroupDesc lvgd = (CListViewGroupDesc)(((FrameworkElement)sender).Tag);
                if (lvgd.hasExpander == true)
                {
                    lvgd.isExpanded = !lvgd.isExpanded;
                }
            }
        }

        /// <summary>
        /// Losing focus forgets the first click, so a later click cannot start rename.
        /// </summary>
        private void m_ctrlOuterGroupBorder_LostFocus(object sender, RoutedEventArgs e)
        {
            //cancel possible rename process
            m_SeparatorLastClickTime = DateTime.MinValue;
        }

        /// <summary>
        /// Focusing a header clears the row selection unless Ctrl or Shift is held, letting
        /// modifiers extend the selection.
        /// </summary>
        private void m_ctrlOuterGroupBorder_GotFocus(object sender, RoutedEventArgs e)
        {
            //unselect list entry if focus at the border moves
            if (((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
            {
                this.m_ctrlListView.SelectedItems.Clear();
            }
        }
        #endregion

        #region delete
        /// <summary>
        /// CanExecute stays at its false default unless the sender carries a group description
        /// whose name is editable.
        /// </summary>
        private void DeleteSeparatorCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            FrameworkElement rowControl = sender as FrameworkElement;

            if (rowControl == null)
            {
                return;
            }

            CListViewGroupDesc lvgd = rowControl.Tag as CListViewGroupDesc;

            if (lvgd == null)
            {
                return;
            }

            e.CanExecute = lvgd.isNameEditable;
        }

        /// <summary>
        /// Deletes the separator node that defines the group, then fires events so the list
        /// rebuilds.
        /// </summary>
        private void DeleteSeparatorCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CListViewGroupDesc lvgd = (CListViewGroupDesc)(((FrameworkElement)sender).Tag);
            CProgramm.applicationControlManager.deleteVirtualTreeNode(lvgd.treeNode);

            //fire events
            CProgramm.applicationControlManager.fireEvents();
        }


        /// <summary>
        /// The separator menu is refilled on each opening with rename and delete, both routed
        /// commands handled by the bindings above.
        /// </summary>
        private void SeparatorContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            ContextMenu menu = sender as ContextMenu;

            //clear our own ctx menu
            menu.Items.Clear();

            MenuItem renameSeparatorMenuItem = new MenuItem();
            renameSeparatorMenuItem.Command = CEditableTextBlock.renameCommand;
            renameSeparatorMenuItem.Header = CGUIResourceManager.resourceManager.getString("strRenameSeparatorMenuItem");
            menu.Items.Add(renameSeparatorMenuItem);

            MenuItem deleteSeparatorMenuItem = new MenuItem();
            deleteSeparatorMenuItem.Command = ApplicationCommands.Delete;
            deleteSeparatorMenuItem.Header = CGUIResourceManager.resourceManager.getString("strDeleteSeparatorMenuItem");
            menu.Items.Add(deleteSeparatorMenuItem);
        }
        #endregion

        #endregion

        #region extended context menu
        /// <summary>
        /// Creates a separator in the current directory, reorders it relative to the first selected
        /// node when there is a selection, and fires events.
        /// </summary>
        private void addSeparatorMenuItem_Click(object sender, RoutedEventArgs e)
        {
            IBaseTreeNode newEntry = CProgramm.applicationControlManager.createVirtualSeparator(CProgramm.applicationControlManager.currentDirectory);
            if (CProgramm.applicationControlManager.currentSelectedTreeNodes.Count > 0)
            {
                CProgramm.applicationControlManager.reorderVirtualTreeNodes(new IBaseTreeNode[] { newEntry }, CProgramm.applicationControlManager.currentSelectedTreeNodes[0]);
            }

            CProgramm.applicationControlManager.fireEvents(true);

            // The lookup requires m_groupDict to already hold a group for the new separator.
            m_lastAddedGroupDesc = m_groupDict[newEntry];
        }

        /// <summary>
        /// Applies the pending edit at most once; the field is cleared on every call.
        /// </summary>
        private void addSeparatorMenuItem_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (m_lastAddedGroupDesc != null)
            {
                m_lastAddedGroupDesc.isInEditMode = true;
            }
            m_lastAddedGroupDesc = null;
        }

        #endregion

        #region column extension framework
        /// <summary>
        /// Add-on columns keyed by their binding indexer name; names must be unique.
        /// </summary>
        internal Dictionary<string, IAddOnListViewColumn> addOnColumnsDict
        {
            get;
            private set;
        }

        /// <summary>
        /// insertIndex 0 to 4 place the column before the name, data source, value, unit or comment
        /// column, and 5 right after the comment column. Any other value appends. Example: 2
        /// inserts before the value column, shifting it right.
        /// </summary>
        internal void insertListViewColumn(IAddOnListViewColumn a_addOnListViewColumn)
        {

            int insertIndex = 0;
            switch (a_addOnListViewColumn.insertIndex)
            {
                case 0:
                    insertIndex = m_ctrlGridView.Columns.IndexOf(m_ctrlNameGridViewColumn);
                    break;
                case 1:
                    insertIndex = m_ctrlGridView.Columns.IndexOf(m_ctrlDataSourceGridViewColumn);
                    break;
                case 2:
                    insertIndex = m_ctrlGridView.Columns.IndexOf(m_ctrlValueGridViewColumn);
                    break;
                case 3:
                    insertIndex = m_ctrlGridView.Columns.IndexOf(m_ctrlUnitGridViewColumn);
                    break;
                case 4:
                    insertIndex = m_ctrlGridView.Columns.IndexOf(m_ctrlCommentGridViewColumn);
                    break;
                case 5:
                    insertIndex = m_ctrlGridView.Columns.IndexOf(m_ctrlCommentGridViewColumn)+1;
                    break;
                default:
                    insertIndex = m_ctrlGridView.Columns.Count;
                    break;
            }

            m_ctrlGridView.Columns.Insert(insertIndex, a_addOnListViewColumn.column as GridViewColumn);
            // Dictionary.Add throws for a binding name already present.
            addOnColumnsDict.Add(a_addOnListViewColumn.bindingIndexerName, a_addOnListViewColumn);
            a_addOnListViewColumn.refreshColumnContentEvent += new EventHandler(a_addOnListViewColumn_refreshColumnContentEvent);
        }

        /// <summary>
        /// Unsubscribing with a new delegate instance works because delegates compare by target and
        /// method.
        /// </summary>
        internal void removeListViewColumn(IAddOnListViewColumn a_addOnListViewColumn)
        {
            m_ctrlGridView.Columns.Remove(a_addOnListViewColumn.column as GridViewColumn);
            a_addOnListViewColumn.refreshColumnContentEvent -= new EventHandler(a_addOnListViewColumn_refreshColumnContentEvent);
            addOnColumnsDict.Remove(a_addOnListViewColumn.bindingIndexerName);
        }

        internal bool containsListViewColumn(IAddOnListViewColumn a_addOnListViewColumn)
        {
            return addOnColumnsDict.ContainsKey(a_addOnListViewColumn.bindingIndexerName);
        }

        /// <summary>
        /// Any add-on column's refresh makes every row raise its add-on column change notification.
        /// </summary>
        void a_addOnListViewColumn_refreshColumnContentEvent(object sender, EventArgs e)
        {
            foreach (CListViewEntry entry in m_listData)
            {
                entry.fireAddOnColumnsChangedEvent();
            }
        }
        #endregion

        #region key helper support
        /// <summary>
        /// Finds the row that contains the clicked help button and opens a fading help popup for
        /// its entry near the mouse.
        /// </summary>
        private void m_ctrlParameterHelpButton_Click(object sender, RoutedEventArgs e)
        {
            CListViewEntry entry = (CListViewEntry)((CCMCListViewItem)CVisualExtention.getVisualParentByType((UIElement)sender, typeof(CCMCListViewItem))).Content;
            CHelpPopup popup = new CHelpPopup();
            popup.AllowsTransparency = true;
            popup.setLVE(entry);
            popup.PlacementTarget = (UIElement)sender;
            popup.VerticalOffset = 20;
            popup.Placement = PlacementMode.MousePoint;
            popup.PopupAnimation = PopupAnimation.Fade;
            popup.IsOpen = true;
        }
        #endregion
    }
}
