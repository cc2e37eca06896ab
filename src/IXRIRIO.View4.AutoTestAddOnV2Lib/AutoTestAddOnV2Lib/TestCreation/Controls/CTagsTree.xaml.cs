/*
 * Shows the server's tag hierarchy as a tree inside a popup and lets the user search it, create,
 * rename, recolour, delete and re-parent tags by drag and drop. It also keeps the tags attached to
 * the current item as chips in TagsList and builds MergedTagsList from TagsList plus
 * ChildTagsList. Each server change goes through CApi and is followed by BuildTagsTree, which
 * rebuilds every tree node from a fresh tag list. After a rebuild, view models are looked up again
 * by TagId to reselect and expand the affected node, because the old instances are discarded. The
 * tagsLoading flag stops a rebuild from starting while another is running, and LoadingData reports
 * progress to bindings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using Microsoft.Win32;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Controls
{
    /// <summary>
    /// Interaction logic for CTagsTree.xaml
    /// </summary>
    public partial class CTagsTree : System.Windows.Controls.UserControl
    {
        
        #region Properties

        /// <summary>
        /// Drives expand-on-hover during a drag: TVI_PreviewDragEnter restarts it for each new
        /// item, and DelayTimer_Tick expands that item once 500 ms pass without the pointer moving
        /// to another item.
        /// </summary>
        protected DispatcherTimer delayTimer = new DispatcherTimer();

        /// <summary>
        /// Guards BuildTagsTree against re-entry; a call that arrives while a build is running
        /// returns at once rather than queuing.
        /// </summary>
        private bool tagsLoading = false;

        /// <summary>
        /// Drag state: the item under the mouse-down and its start point are recorded on mouse
        /// down, and a drag starts only if the same item later sees movement away from that point.
        /// </summary>
        protected bool isDragging = false;
        protected Point startposition;
        protected System.Windows.Controls.TreeViewItem treeViewItemToDrag;
        /// <summary>
        /// The item waiting for the hover timer; it is replaced each time the drag enters a
        /// different tree item.
        /// </summary>
        protected TreeItem treeItemToExpandAfterDelay;
        protected System.Windows.Input.Cursor customCursor;
        /// <summary>
        /// Drop-position indicator for the item currently under the drag; created on drag enter and
        /// removed on leave, on drop and when DoDragDrop returns.
        /// </summary>
        private TreeItemDragOverAdorner adorner;

        /// <summary>
        /// Cache of the last tag list from the server; GetAllTags refills it only when asked to
        /// reload.
        /// </summary>
        private List<CApiTag> Tags = new List<CApiTag>();
        private string m_strSearchText = "";
        /// <summary>
        /// Lazy walk over search hits; each SearchTagTextNext advances it one match, and it is
        /// recreated whenever the search text changes or the hits run out.
        /// </summary>
        public IEnumerator<TreeItem> m_SearchResultsEnumerable = null;
        /// <summary>
        /// Chips shown to the user: entries from TagsList followed by ChildTagsList entries
        /// deduplicated by TagId; see MergeLists.
        /// </summary>
        private ObservableCollection<CTreeTagItemViewModel> m_MergedTagsList = new ObservableCollection<CTreeTagItemViewModel>();
        private DateTime m_LastClickTime = DateTime.MinValue;

        /// <summary>
        /// Top-level view models currently in the tree control; this is the starting point of every
        /// recursive search.
        /// </summary>
        private IEnumerable<TreeItem> treeRootItems => m_ctrlTagsTree.Items.Cast<TreeItem>();

        private CTreeTagItemViewModel RootItem {get; set; }

        /// <summary>
        /// Raised by OnTagsListChanged with the changed collection as sender and null event
        /// arguments.
        /// </summary>
        public event RoutedEventHandler SelectionChanged;

        #endregion

        public CTagsTree()
        {
            // Matches the half-second delay before a hovered tree item expands during a drag.
            delayTimer.Interval = TimeSpan.FromMilliseconds(500);
            delayTimer.Tick += DelayTimer_Tick;

            TreeItemsList = new TreeItemList(null);

            // InitializeComponent must run before any named element such as m_ctrlTagTextBox or
            // m_ctrlTagsTree is used.
            InitializeComponent();
            m_SearchResultsEnumerable = null;
            m_ctrlTagTextBox.Text = "";
            // Starts the first build without waiting for it. With rebuild false, GetAllTags
            // returns the cache, which starts as an empty list, so no server call is made here; if
            // TagsList is still unset, the build returns even earlier.
            new Action(async () =>
            {
                await BuildTagsTree(false);
            }).Invoke();
            // Connects the generic drag-drop handlers below to the tag-specific rules: only tag
            // view models can be dragged, and drops are validated and applied by CanDropTV1 and
            // DropTV1.
            DragDropController = new DragDropController() { CanDrag = CanDragTV1, CanDrop = CanDropTV1, Drop = DropTV1 };
        }

        public DragDropController DragDropController { get; set; }

        public static readonly DependencyProperty TextProperty =
              DependencyProperty.Register("Text", typeof(string), typeof(CTagsTree));

        public static readonly DependencyProperty ColorProperty =
              DependencyProperty.Register("Color", typeof(string), typeof(CTagsTree));

        public static readonly DependencyProperty LoadingDataProperty =
              DependencyProperty.Register("LoadingData", typeof(bool), typeof(CTagsTree));

        /// <summary>
        /// Replacing the whole collection runs OnTagsChanged, which syncs the IsAdded check marks
        /// in the tree; changes inside the collection do not trigger it.
        /// </summary>
        public static readonly DependencyProperty TagsListProperty =
            DependencyProperty.Register("TagsList",
                typeof(ObservableCollection<CTreeTagItemViewModel>),
                typeof(CTagsTree),
                new FrameworkPropertyMetadata(OnTagsChanged));

        /// <summary>
        /// Tags contributed by child items; they are read only when MergeLists runs, so changing
        /// this property alone does not refresh the chips.
        /// </summary>
        public static readonly DependencyProperty ChildTagsListProperty =
              DependencyProperty.Register("ChildTagsList",
                  typeof(ObservableCollection<CTreeTagItemViewModel>),
                  typeof(CTagsTree));

        public TreeItem SelectedItem { get => (TreeItem)m_ctrlTagsTree.SelectedItem; }

        public string SearchTagText
        {
            get => m_strSearchText;
            set 
            { 
                m_strSearchText = value;
                // Setting the text starts a new lazy walk over the whole tree and jumps straight
                // to the first match.
                m_SearchResultsEnumerable = findTagByNameGenerator(m_strSearchText, treeRootItems).GetEnumerator();
                SearchTagTextNext();
            }
        }

        /// <summary>
        /// Moves to the next search hit, expands its ancestors so it is visible, and selects it.
        /// Once the walk is exhausted, it only recreates the enumerator, so the following call
        /// wraps around to the first hit.
        /// </summary>
        private void SearchTagTextNext()
        {
            // Nothing to advance until a search text has been set.
            if (m_SearchResultsEnumerable == null) { return; }
            try
            {
                if (m_SearchResultsEnumerable.MoveNext())
                {
                    var result = m_SearchResultsEnumerable.Current;
                    if (result != null)
                    {
                        result.ExpandAncestors();
                        result.IsSelected = true;
                        m_ctrlTagTextBox.Focus();
                    }
                }
                else
                {
                    // Example: with hits A and B, three calls select A, then B, then only reset; a
                    // fourth call selects A again.
                    m_SearchResultsEnumerable = findTagByNameGenerator(m_strSearchText, treeRootItems).GetEnumerator();
                }
            }
            catch (InvalidOperationException e)
            {
                // The tree can be rebuilt while a walk is in progress, and advancing over a
                // changed item collection throws InvalidOperationException; the walk then restarts
                // on the current tree and moves to its first hit.
                m_SearchResultsEnumerable = findTagByNameGenerator(SearchTagText, treeRootItems).GetEnumerator();
                SearchTagTextNext();
            }
        }
        #region Properties

        /// <summary>
        /// Pushes the typed text to its binding source only after Debouncer.DelayProcessing has
        /// supplied a value through the callback; result stays null otherwise and the source is
        /// left unchanged.
        /// </summary>
        private async void m_ctrlTagTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox != null)
            {
                string result = null;
                await Debouncer.DelayProcessing(textbox.Text, (x) => result = x, 500);
                if (result != null)
                {
                    (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                }
            }
        }
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public string Color
        {
            get { return (string)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public bool LoadingData
        {
            get { return (bool)GetValue(LoadingDataProperty); }
            set { SetValue(LoadingDataProperty, value); }
        }

        public ObservableCollection<CTreeTagItemViewModel> TagsList
        {
            get { return (ObservableCollection<CTreeTagItemViewModel>)GetValue(TagsListProperty); }
            set { SetValue(TagsListProperty, value); }
        }

        public ObservableCollection<CTreeTagItemViewModel> ChildTagsList
        {
            get { return (ObservableCollection<CTreeTagItemViewModel>)GetValue(ChildTagsListProperty); }
            set { SetValue(ChildTagsListProperty, value); }
        }
        /// <summary>
        /// Read-only access to the merged chip collection; callers change its contents, never the
        /// instance.
        /// </summary>
        public ObservableCollection<CTreeTagItemViewModel> MergedTagsList { get => m_MergedTagsList; }

        /// <summary>
        /// The dependency property's registered name is "TreeItemsList", which matches the CLR
        /// wrapper below rather than the field name.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
             DependencyProperty.Register("TreeItemsList", typeof(TreeItemList),
                 typeof(CTagsTree), new FrameworkPropertyMetadata(OnItemsChanged));
        public TreeItemList TreeItemsList
        {
            get { return (TreeItemList)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        protected void UpdateControlTreeNode(TreeItem parentSourceObject, TreeItem parentDropTarget)
        {
        }

        /// <summary>
        /// Starts a server reload without waiting for it, then merges the chip lists. MergeLists
        /// runs as soon as the build reaches its first await, and the build's final loop updates
        /// the merged entries' titles, colours and parents once the tags arrive.
        /// </summary>
        public void ApplyData()
        {
            new Action(async () =>
            {
                await BuildTagsTree();
            }).Invoke();
            MergeLists();
        }

        /// <summary>
        /// Applies a drop from the tree. The drop position is a percentage of the target header's
        /// height: below 20 inserts before the target, above 80 inserts after it, and anything
        /// between makes the item the target's last child. Example: with a 20 px header, Y = 3
        /// gives 15 (before), Y = 17 gives 85 (after), and Y = 10 gives 50 (child). The server is
        /// patched, the tree is rebuilt, and the moved tag is found again by TagId and revealed.
        /// </summary>
        private bool DropTV1(DragEventArgs e, TreeItem dropTarget, double verticalPercentage)
        {
            // Only a dragged CTreeTagItemViewModel can be dropped; any other payload is refused
            // with false.
            var data = e.Data.GetData(typeof(CTreeTagItemViewModel));
            var source = data as CTreeTagItemViewModel;
            if (source == null)
            {
                return false;
            }
            // Dropping an item onto itself is compared by reference and refused.
            if ((object)dropTarget == data)
            {
                return false;
            }
            // An item cannot be moved into its own subtree: onto a descendant, or above or below
            // one, which would make it a child of itself or of a descendant.
            for (TreeItem ancestor = dropTarget.Parent; ancestor != null; ancestor = ancestor.Parent)
            {
                if ((object)ancestor == source)
                {
                    return false;
                }
            }

            // The item is first detached from its old parent's children in the view, so it does
            // not show twice before the rebuild replaces the whole tree.
            TreeItem oldParent = source.Parent;
            if (oldParent != null && oldParent.Items != null)
            {
                source.Parent.Items.Remove(source);
            }

            if (verticalPercentage < 20)
            {
                // insert above the drop target
                var target = (CTreeTagItemViewModel)dropTarget;
                // The target's position is reused as the new position and clamped to 0, so a
                // negative position is sent as 0. A null parentTagId on the next line places the
                // tag at root level.
                int? newPos = target.Position >= 0 ? target.Position : 0;
                int? parentTagId = dropTarget.Parent == null ? null : ((CTreeTagItemViewModel)dropTarget.Parent).TagId;
                new Action(async () =>
                {
                    await CApi.Instance.PatchTagParentAsync(source.TagId, parentTagId, newPos);
                    await BuildTagsTree();
                    var movedItem = findTreeItem(source.TagId, treeRootItems);
                    if (movedItem != null)
                    {
                        movedItem.ExpandAncestors();
                    }
                }).Invoke();
                UpdateControlTreeNode(oldParent, dropTarget.Parent);
            }
            else if (verticalPercentage > 80)
            {
                // insert below the drop target
                int? parentTagId = dropTarget.Parent == null ? null : ((CTreeTagItemViewModel)dropTarget.Parent).TagId;
                // After the server call returns, the tree is rebuilt and the moved tag is located
                // by TagId, because the old view model instances are no longer in the tree.
                new Action(async () =>
                {
                    // Position + 1 places the item directly after the target. Example: a target at
                    // position 3 sends 4.
                    await CApi.Instance.PatchTagParentAsync(source.TagId, parentTagId, ((CTreeTagItemViewModel)dropTarget).Position + 1);
                    await BuildTagsTree();
                    var movedItem = findTreeItem(source.TagId, treeRootItems);
                    if (movedItem != null)
                    {
                        movedItem.ExpandAncestors();
                    }
                }).Invoke();
                UpdateControlTreeNode(oldParent, dropTarget.Parent);
            }
            else
            {
                // make it a child of the drop target
                dropTarget.Items.Add(source);
                // Because the source was just added to the target's Items, Items.Count - 1 is its
                // index as the last child. Example: a target with 2 children now has 3, so
                // position 2 is sent.
                new Action(async () =>
                {
                    await CApi.Instance.PatchTagParentAsync(source.TagId, ((CTreeTagItemViewModel)dropTarget).TagId, dropTarget.Items.Count - 1);
                    await BuildTagsTree();
                    var movedItem = findTreeItem(source.TagId, treeRootItems);
                    if (movedItem != null)
                    {
                        movedItem.ExpandAncestors();
                    }
                }).Invoke();
                UpdateControlTreeNode(oldParent, dropTarget.Parent);
            }
            // True means the drop was accepted; the server update and the rebuild finish later.
            return true;
        }

        /// <summary>
        /// Offers Move only when the target is a tag view model and the payload is a TreeItem; the
        /// pointer position is not checked here, so all three drop zones are accepted.
        /// </summary>
        private DragDropEffects CanDropTV1(DragEventArgs e, TreeItem dropTarget, double verticalPercentage)
        {
            var data = e.Data.GetData(typeof(CTreeTagItemViewModel));
            if (!(dropTarget is CTreeTagItemViewModel))
            {
                return DragDropEffects.None;
            }
            if (data is TreeItem)
            {
                return DragDropEffects.Move;
            }
            return DragDropEffects.None;
        }

        private bool CanDragTV1(TreeItem itemToDrag)
        {
            return itemToDrag is CTreeTagItemViewModel;
        }

        #endregion

        #region Data Methods

        /// <summary>
        /// Returns the cached tag list, fetching it from the server first if the cache is null or a
        /// reload is requested. The single | evaluates both operands, which has no side effect
        /// here.
        /// </summary>
        public async Task<List<CApiTag>> GetAllTags(bool reload = false)
        {
            if (Tags == null | reload)
            {
                Tags = await CApi.Instance.GetTagsAllAsync();
            }
            return Tags;
        }

        /// <summary>
        /// Rebuilds every tree node from the server's tag list in two passes: first one view model
        /// per tag Id, then links to parents and children. Afterwards the merged chips are
        /// refreshed from the new nodes. With rebuild false, the cached list is used.
        /// </summary>
        private async Task BuildTagsTree(bool rebuild = true)
        {
            // A build already in progress wins; this call does nothing and the caller's awaited
            // task completes at once.
            if (this.tagsLoading) { return; }
            LoadingData = true;
            this.tagsLoading = true;
            // Without a TagsList there is nothing to mark as added, so the tree is left as it is.
            if (TagsList == null)
            {
                LoadingData = false;
                this.tagsLoading = false;
                return;
            }
            try
            {
                List<CApiTag> tags = await GetAllTags(rebuild);
                // A null list is routed through the HttpRequestException handler below, so it ends
                // the build with the tree unchanged, as a failed request does.
                if (tags == null)
                {
                    LoadingData = false;
                    this.tagsLoading = false;
                    throw new HttpRequestException("No tags");
                }

                // The tree is cleared only after the tags arrived, so a failed fetch leaves the
                // previous tree in place.
                m_ctrlTagsTree.Items.Clear();
                var tagsDict = new Dictionary<int, TreeItem>();
                foreach (CApiTag tag in tags)
                {
                    // Each tag gets a fresh view model; a missing colour defaults to white, and
                    // IsAdded is true when a chip with the same TagId is in TagsList. Two tags
                    // with the same Id make Dictionary.Add throw ArgumentException, which is not
                    // one of the exceptions caught below.
                    tagsDict.Add(tag.Id, new CTreeTagItemViewModel(null)
                    {
                        Title = tag.Name,
                        TagId = tag.Id,
                        Color = tag.Color ?? "#ffffff",
                        IsAdded = TagsList == null ? false : TagsList.Any(t => t.TagId == tag.Id),
                        IsEnabled = true,
                        LoadingData = false,
                        Position = tag.Position
                    });

                }
                // Second pass: tags whose parent is missing from the list, or that have no parent,
                // become roots. Parent links come from ParentId and child lists from Children, so
                // the two must agree for the tree to be consistent. Example: A(Id 1, no parent,
                // Children [2]) and B(Id 2, ParentId 1) give root A with B as its child and
                // B.Parent set to A.
                foreach (CApiTag tag in tags)
                {
                    if (tagsDict.ContainsKey(tag.Id))
                    {
                        TreeItem tvi = tagsDict[tag.Id];
                        if (!tag.ParentId.HasValue || !tagsDict.ContainsKey(tag.ParentId.Value))
                        {
                            m_ctrlTagsTree.Items.Add(tvi);
                        }
                        else
                        {
                            tvi.Parent = tagsDict[tag.ParentId.Value];
                        }
                        // Child Ids that are not in the list are skipped rather than added as
                        // empty nodes.
                        foreach (int id in tag.Children)
                        {
                            if (tagsDict.ContainsKey(id))
                            {
                                tvi.Items.Add(tagsDict[id]);
                            }
                        }
                    }
                }

                // Chip view models are separate instances from the tree nodes, so their title,
                // colour, position and parent are copied from the freshly built node with the same
                // TagId.
                foreach (CTreeTagItemViewModel item in MergedTagsList)
                {
                    if (tagsDict.ContainsKey(item.TagId))
                    {
                        CTreeTagItemViewModel tags_dict_tag = (CTreeTagItemViewModel)tagsDict[item.TagId];

                        if (tags_dict_tag.Parent != null)
                        {
                            item.Parent = tags_dict_tag.Parent;
                        }
                        item.Title = tags_dict_tag.Title;
                        item.Color = tags_dict_tag.Color;
                        item.Position = tags_dict_tag.Position;
                    }
                }
            }
            catch (HttpRequestException ex)
            {
            }
            finally
            {
                // Runs on success, on a failed request and on the early throw, so the loading
                // flags are always cleared before the next build can start.
                LoadingData = false;
                this.tagsLoading = false;
            }
        }

        /// <summary>
        /// One-shot: the timer is stopped before expanding, so each hover expands at most one item
        /// until the next drag enter restarts it.
        /// </summary>
        protected void DelayTimer_Tick(object sender, EventArgs e)
        {
            delayTimer.Stop();
            if (treeItemToExpandAfterDelay != null)
            {
                treeItemToExpandAfterDelay.IsExpanded = true;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// When the tag box gets focus, the tree is loaded if it is still empty, the popup is
        /// opened, and the current search hit, if any, is selected and revealed again.
        /// </summary>
        private void m_ctrlAddTag_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (m_ctrlTagsTree.Items.IsEmpty)
            {
                var r = new Action(async () =>
               {
                   await BuildTagsTree();
               });
                r.Invoke();
            }
            m_ctrlTagsTreePopup.IsOpen = true;
            if (m_SearchResultsEnumerable?.Current != null)
            {
                var result = m_SearchResultsEnumerable?.Current;
                if (result != null)
                {
                    result.ExpandAncestors();
                    result.IsSelected = true;
                }
            }
            e.Handled = true;
        }

        private void m_ctrlBtnSearchTag_Click(object sender, RoutedEventArgs e)
        {
            SearchTagTextNext();
        }

        /// <summary>
        /// Creates a tag named by the text box, under the selected tree item or at root level when
        /// nothing is selected, then attaches it as a chip. When creation fails, a grey chip with
        /// TagId -1 is added so the typed name is still shown.
        /// </summary>
        private async void m_ctrlBtnAddTag_Click(object sender, RoutedEventArgs e)
        {
            LoadingData = true;
            string tagName = m_ctrlTagTextBox.Text;
            int newTagId = -1;
            // An empty or null name does nothing except reset LoadingData.
            if (tagName == string.Empty || tagName == null)
            {
                LoadingData = false;
                return;
            }

            try
            {
                // The selected item is cast to CTreeTagItemViewModel, so a selection of another
                // TreeItem type throws here.
                CApiTag tag = await CApi.Instance.CreateTagAsync(new CApiTag() { Children = new List<int>(), Color = null, Name = tagName, ParentId = SelectedItem == null ? null : ((CTreeTagItemViewModel)SelectedItem).TagId });

                // reload the tag structure
                if (tag != null)
                {
                    newTagId = tag.Id;
                    await BuildTagsTree();
                }
                // The text box is cleared only when the create call did not throw; after a failed
                // request the typed name stays in the box.
                m_ctrlTagTextBox.Clear();

            }
            catch (HttpRequestException ex)
            {
            }

            // newTagId stays -1 unless the server returned a tag, so this branch separates a
            // successful create from a failed one.
            if (newTagId != -1 )
            {
                var tvi = findTreeItem(newTagId, treeRootItems);
                if (tvi == null)
                {
                    // The tree is not rebuilt yet; a later build refreshes this chip.
                    tvi = new CTreeTagItemViewModel(null) { TagId = newTagId, Color = "#ffffff", Title = tagName };
                }
                // After a successful create, the same instance is added to both TagsList and
                // MergedTagsList, so later edits to it show in both.
                TagsList.Add(tvi);
                tvi.IsAdded = true;
                tvi.ExpandAncestors();
                tvi.IsSelected = true;
                MergedTagsList.Add(tvi);
            }
            else
            {
                // On failure, the two lists receive separate placeholder instances with TagId -1
                // and a grey colour; these match no tree node.
                TagsList.Add(new CTreeTagItemViewModel(null) { TagId = -1, Color = "#aeaeae", Title = tagName, IsAdded = true});
                MergedTagsList.Add(new CTreeTagItemViewModel(null) { TagId = -1, Color = "#aeaeae", Title = tagName, IsAdded = true });
            }
            LoadingData = false;

        }

        /// <summary>
        /// Forwards a change in a tag collection to SelectionChanged subscribers, with the
        /// collection as sender.
        /// </summary>
        protected void OnTagsListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var collection = sender as ObservableCollection<CTreeTagItemViewModel>;
            if (collection != null)
            {
                if (SelectionChanged != null)
                {
                    SelectionChanged(collection, null);
                }
            }
        }

        /// <summary>
        /// When TagsList is replaced, tags that are in the old collection but not in the new one,
        /// matched by TagId, get their tree check mark cleared; every tag in the new collection
        /// gets it set. Each changed node has its ancestors expanded, so the change is visible.
        /// </summary>
        protected static void OnTagsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CTagsTree control = (CTagsTree)sender;
            if (e.OldValue != null)
            {
                var collection = e.OldValue as ObservableCollection<CTreeTagItemViewModel>;
                // If the new value is null, every old entry counts as deleted.
                var deleted = e.NewValue != null
                    ? collection.Where(o => (e.NewValue as ObservableCollection<CTreeTagItemViewModel>).FirstOrDefault(n => n.TagId == o.TagId) == null)
                    : collection.AsEnumerable();
                foreach (CTreeTagItemViewModel deletedTag in deleted)
                {
                    var result = control.findTreeItem(deletedTag.TagId, control.treeRootItems, "id");
                    if (result != null && result.IsAdded)
                    {
                        result.IsAdded = false;
                        result.ExpandAncestors();
                    }
                }
            }
            if (e.NewValue != null)
            {
                var collection = e.NewValue as ObservableCollection<CTreeTagItemViewModel>;
                // Tags that have no node in the current tree, for example the TagId -1
                // placeholders, are skipped because findTreeItem returns null for them.
                for (int i = 0; i < collection.Count; i++)
                {
                    var result = control.findTreeItem(collection[i].TagId, control.treeRootItems, "id");
                    if (result != null && !result.IsAdded)
                    {
                        result.IsAdded = true;
                        result.ExpandAncestors();
                    }
                }

            }
        }

        protected static void OnItemsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Removes a chip. The sender is the chip's view model; its tree node and the chip are both
        /// unchecked, and it leaves TagsList and the non-child entry of MergedTagsList. Entries
        /// from ChildTagsList, flagged FromChild, stay in the merged list.
        /// </summary>
        private void DeleteChip_Handler(object sender, RoutedEventArgs e)
        {
            CTreeTagItemViewModel treeTag = TagsList.FirstOrDefault(x => x.TagId == ((CTreeTagItemViewModel)sender).TagId);
            var tvi = findTreeItem(((CTreeTagItemViewModel)sender).TagId, treeRootItems);
            if (tvi != null) {
                tvi.IsAdded = false;
            }

            // The chip is looked up in TagsList by TagId; if none matches, treeTag is null and
            // this line throws.
            treeTag.IsAdded = false;
            TagsList.Remove(treeTag);
            MergedTagsList.Remove(MergedTagsList.FirstOrDefault(x => x.TagId == ((CTreeTagItemViewModel)sender).TagId && !x.FromChild));
        }

        #region Drag/Drop

        /// <summary>
        /// Records where and on which item the mouse went down; TVI_MouseMove uses both to decide
        /// whether a drag has started.
        /// </summary>
        protected void TVI_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            startposition = e.GetPosition(this);
            treeViewItemToDrag = (sender as System.Windows.Controls.TreeViewItem);
            isDragging = false;
        }

        protected void TVI_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A right click selects the item under the pointer and marks the event handled so it
            // stops here.
            var tvi = sender as System.Windows.Controls.TreeViewItem;
            if (tvi != null)
            {
                tvi.IsSelected = true;
                e.Handled = true;
            }
        }

        protected void TVI_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
        /// <summary>
        /// Starts a drag when the left button is held and the pointer has moved on the same item it
        /// went down on. DoDragDrop does not return until the drop completes or is cancelled, so
        /// the cleanup below runs after the whole drag.
        /// </summary>
        protected void TVI_MouseMove(object sender, MouseEventArgs e)
        {
            if (DragDropController?.CanDrag == null)
            {
                return;
            }
            var tvi = sender as System.Windows.Controls.TreeViewItem;
            if (tvi != treeViewItemToDrag)
            {
                return;
            }
            // Any movement at all counts as dragging; no minimum distance is required.
            isDragging = e.GetPosition(this) != startposition;

            var itemToDrag = tvi.DataContext as TreeItem;
            if (e.LeftButton == MouseButtonState.Pressed && isDragging && DragDropController.CanDrag(itemToDrag))
            {
                // The scroll buttons are shown only for the length of the drag, so dragging over
                // them can scroll the tree.
                ScrollUpBtn.Visibility = Visibility.Visible;
                ScrollDownBtn.Visibility = Visibility.Visible;
                DragDrop.DoDragDrop(tvi, itemToDrag, System.Windows.DragDropEffects.All);

                ScrollUpBtn.Visibility = Visibility.Collapsed;
                ScrollDownBtn.Visibility = Visibility.Collapsed;
                // remove drag over adorner
                adorner?.Remove();
                // Clearing the cursor makes TVI_GiveFeedback create a new one on the next drag.
                adorner = null;
                customCursor = null;
            }
        }

        /// <summary>
        /// While a Move is possible, a cursor from CursorHelper replaces the default drag cursor;
        /// it is created on the first Move feedback and reused until the drag ends. Any other
        /// effect falls back to the default cursors.
        /// </summary>
        protected void TVI_GiveFeedback(object sender, System.Windows.GiveFeedbackEventArgs e)
        {
            var tvi = sender as System.Windows.Controls.TreeViewItem;
            var dragItem = tvi.DataContext;

            if (e.Effects.HasFlag(System.Windows.DragDropEffects.Move))
            {
                if (customCursor == null)
                {
                    customCursor = CursorHelper.CreateCursor(e.Source as System.Windows.Controls.Control);
                }
                if (customCursor != null)
                {
                    e.UseDefaultCursors = false;
                    System.Windows.Input.Mouse.SetCursor(customCursor);
                }
            }
            else
            {
                e.UseDefaultCursors = true;
            }

            e.Handled = true;

        }

        /// <summary>
        /// Gives a newly selected item keyboard focus and scrolls it into view, for example after a
        /// search hit or a rebuild selects it.
        /// </summary>
        protected async void TVI_Selected(object sender, RoutedEventArgs e)
        {
            var tvi = sender as System.Windows.Controls.TreeViewItem;
            if (tvi.IsSelected)
            {
                if (!tvi.IsFocused)
                {
                    tvi.Focus();
                    tvi.BringIntoView();
                }
            }
            await Task.Delay(20);
        }

        /// <summary>
        /// Creates the drop indicator when the drag enters an item, unless one exists already. The
        /// pointer's vertical position is converted to a percentage of the header's height, the
        /// same scale that TVI_DragOver and DropTV1 use.
        /// </summary>
        protected void TVI_DragEnter(object sender, System.Windows.DragEventArgs e)
        {
            if (DragDropController?.CanDrop == null)
            {
                return;
            }

            var tvi = sender as System.Windows.Controls.TreeViewItem;
            var item = tvi.DataContext as TreeItem;

            if (adorner == null)
            {
                var point = e.GetPosition(tvi);

                var headerContainer = tvi.Template.FindName("PART_Header", tvi) as FrameworkElement;

                // The PART_Header height is preferred over the whole item height, which includes
                // expanded children; the whole item is used only when the template has no header
                // part.
                double verticalSize = headerContainer != null ? headerContainer.ActualHeight : tvi.ActualHeight;
                var dataObj = e.Data.GetData(typeof(TreeItem));
                double verticalPos = point.Y * 100 / verticalSize;

                adorner = new TreeItemDragOverAdorner(headerContainer, verticalPos);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Restarts the hover-expand timer whenever the drag reaches a different tree item, so only
        /// an item hovered for the full interval gets expanded.
        /// </summary>
        protected void TVI_PreviewDragEnter(object sender, System.Windows.DragEventArgs e)
        {
            var treeTagItem = (sender as System.Windows.Controls.TreeViewItem).DataContext as CTreeTagItemViewModel;
            if (treeTagItem != treeItemToExpandAfterDelay)
            {
                delayTimer.Stop();
                treeItemToExpandAfterDelay = treeTagItem;
                delayTimer.Start();
            }


        }
        /// <summary>
        /// Drops onto the item under the pointer: the indicator is removed first, then the vertical
        /// percentage within the header is passed to DragDropController.Drop, which is DropTV1.
        /// </summary>
        protected void TVI_Drop(object sender, System.Windows.DragEventArgs e)
        {
            if (DragDropController?.Drop == null)
            {
                return;
            }

            var tvi = sender as System.Windows.Controls.TreeViewItem;
            var dropTarget = tvi.DataContext as CTreeTagItemViewModel;

            var point = e.GetPosition(tvi);

            var headerContainer = tvi.Template.FindName("PART_Header", tvi) as FrameworkElement;

            // When the item has no header part, the percentage is taken over the whole item,
            // including its children.
            double verticalSize = headerContainer != null ? headerContainer.ActualHeight : tvi.ActualHeight;

            // remove drag over adorner
            adorner?.Remove();
            adorner = null;
            customCursor = null;

            DragDropController.Drop(e, dropTarget, point.Y * 100 / verticalSize);

            e.Handled = true;
        }

        /// <summary>
        /// Runs on every pointer move during a drag: it asks CanDropTV1 for the effect and moves
        /// the drop indicator to the current percentage.
        /// </summary>
        protected void TVI_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            if (DragDropController?.CanDrop == null)
            {
                return;
            }

            var tvi = sender as System.Windows.Controls.TreeViewItem;
            var dropTarget = tvi.DataContext as CTreeTagItemViewModel;

            var point = e.GetPosition(tvi);
            var headerContainer = tvi.Template.FindName("PART_Header", tvi) as FrameworkElement;

            double verticalSize = headerContainer != null ? headerContainer.ActualHeight : tvi.ActualHeight;
            double verticalPos = point.Y * 100 / verticalSize;

            e.Effects = DragDropController.CanDrop(e, dropTarget, verticalPos);
            if (adorner != null)
                adorner.Update(verticalPos);

            e.Handled = true;
        }

        /// <summary>
        /// Reports no drop effect and marks the event handled.
        /// </summary>
        protected void TV_DragOver(object sender, System.Windows.DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }

        /// <summary>
        /// Removes the drop indicator when the drag leaves an item; entering the next item creates
        /// a new one.
        /// </summary>
        protected void TVI_DragLeave(object sender, System.Windows.DragEventArgs e)
        {
            // remove drag over adorner
            adorner?.Remove();
            adorner = null;

            e.Handled = true;
        }

        /// <summary>
        /// The tree's scroll viewer is looked up by name in the tree template each time it is read.
        /// </summary>
        private ScrollViewer TVScrollViewer => m_ctrlTagsTree.Template.FindName("m_ctrlTagsTreescrollviewer_", m_ctrlTagsTree) as ScrollViewer;

        /// <summary>
        /// Each DragOver event over the button scrolls the tree up one line, so holding the drag
        /// there keeps scrolling; no drop is offered on the button itself.
        /// </summary>
        private void ScrollUpBtn_DragOver(object sender, DragEventArgs e)
        {

            TVScrollViewer.LineUp();
            e.Effects = DragDropEffects.None;
        }

        private void ScrollDownBtn_DragOver(object sender, DragEventArgs e)
        {
            TVScrollViewer.LineDown();
            e.Effects = DragDropEffects.None;
        }


        #endregion

        private void CEditableTextBlock_Loaded(object sender, RoutedEventArgs e) { }

        /// <summary>
        /// While the text block is being edited, key-up events are marked handled here so elements
        /// further up do not act on the keys typed.
        /// </summary>
        private void CEditableTextBlock_KeyUp(object sender, KeyEventArgs e)
        {
            if (((CommonWPFControls.CEditableTextBlock)sender).isInEditMode)
            {
                e.Handled = true;
                return;
            }
        }

        #region Tree Edit methods

        private void m_ctrlUserTree_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #region Rename

        private void RenameCommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
        }

        private void RenameCommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void m_ctrlUserTree_endEdit(object sender, RoutedEventArgs e)
        {
        }


        #endregion
        #endregion

        #region Item Selected in Tree Event handlers

        public event System.Windows.RoutedEventHandler SelectItemEvent;

        /// <summary>
        /// Resets the click timer and passes the new selection to SelectItemEvent subscribers as
        /// the sender.
        /// </summary>
        protected void m_ctrlTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            m_LastClickTime = DateTime.MinValue;
            SelectItemEvent?.Invoke(m_ctrlTagsTree.SelectedItem, e);
        }

        protected void TreeViewItem_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
        #endregion

        #endregion

        private static readonly TimeSpan EDIT_CLICK_TIME = new TimeSpan(0, 0, 0, 0, 500);
        /// <summary>
        /// Toggles a tag's edit mode from its button. Leaving edit mode, that is, when Edit was
        /// true, first saves the name and colour to the server through updateTagApi.
        /// </summary>
        private async void EditTagText(object sender, RoutedEventArgs e)
        {
            LoadingData = true;
            TreeItem tvi = (sender as System.Windows.Controls.Button).Tag as TreeItem;
            CTreeTagItemViewModel tag = (CTreeTagItemViewModel)tvi;
            if (tag.Edit)
            {
                await updateTagApi(tvi);
            }
            tag.Edit = !tag.Edit;

            LoadingData = false;
            e.Handled = true;
        }

        /// <summary>
        /// Deletes a tag on the server after confirmation. The tree is then rebuilt, the former
        /// parent is reselected if there was one, and the tag's chips are removed. Answering No
        /// cancels with no change.
        /// </summary>
        private async void DeleteTag(object sender, RoutedEventArgs e)
        {
            CApiTag deletedTag = null;
            CTreeTagItemViewModel tag = (CTreeTagItemViewModel)((System.Windows.Controls.Button)sender).Tag;
            var parentTag = tag.Parent as CTreeTagItemViewModel;
            // The dialog offers only Yes and No, so any other result than No goes ahead with the
            // delete.
            if (MessageBox.Show($"Delete Tag: \"{tag.Title}\"?\n" +
                $"All Sub Tags (if any) will be shifted to root.\n" +
                $"The tag will be permanently deleted from the server and cannot be referenced by a test again.",
                "Confirm Tag Delete", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
            {
                return;
            }
            LoadingData = true;
            try
            {
                // A null result or a failed request leaves deletedTag null, and then none of the
                // steps below run.
                deletedTag = await CApi.Instance.DeleteTagAsync(tag.TagId);
                if (deletedTag != null)
                {
                    await BuildTagsTree();
                }
            }
            catch (HttpRequestException ex)
            {
            }

            // Reselection runs only when the deleted tag had a parent; chips are removed for any deleted tag.
            if (deletedTag != null && parentTag != null)
            {
                // The parent is found again by TagId in the rebuilt tree; expanding its first
                // child's ancestors opens the parent so its remaining children are visible.
                var parent = findTreeItem(parentTag.TagId, treeRootItems);
                var firstChild = parent.Items.FirstOrDefault();
                if (firstChild != null)
                {
                    firstChild.ExpandAncestors();
                }
                parent.IsSelected = true;
                parent.ExpandAncestors();
                m_ctrlTagTextBox.Focus();
                m_ctrlTagsTreePopup.IsOpen = true;
            }
            // Only the chip from TagsList is removed from the merged list; chips from child items
            // (FromChild) stay.
            if (deletedTag != null)
            {
                TagsList.Remove(TagsList.FirstOrDefault(t => t.TagId == deletedTag.Id));
                MergedTagsList.Remove(MergedTagsList.FirstOrDefault(x => x.TagId == deletedTag.Id && !x.FromChild));
            }
            e.Handled = true;

            LoadingData = false;
        }

        private void RootContextMenu_Opened(object sender, RoutedEventArgs e)
        {
        }

        private void TreeViewItem_Dragging(object sender, RoutedEventArgs e)
        {
        }

        private void TreeViewItem_Drop(object sender, RoutedEventArgs e)
        {
        }

        private void TreeViewItem_PreviewDragLeave(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the tag list from the server and rebuilds the tree on request.
        /// </summary>
        private async void m_ctrlRefreshTags_Click(object sender, RoutedEventArgs e)
        {
            await BuildTagsTree();
        }

        /// <summary>
        /// Checking a tree node attaches that node itself as a chip to TagsList and MergedTagsList,
        /// unless a chip with the same TagId is in TagsList already.
        /// </summary>
        private void m_ctrlCheckBoxAddTag_Checked(object sender, RoutedEventArgs e)
        {
            CTreeTagItemViewModel treeTagItem = (CTreeTagItemViewModel)((System.Windows.Controls.CheckBox)sender).DataContext;
            if (TagsList.FirstOrDefault(t => t.TagId == treeTagItem.TagId) == null)
            {
                TagsList.Add(treeTagItem);
                MergedTagsList.Add(treeTagItem);
            }
        }

        /// <summary>
        /// Unchecking removes the chip with that TagId from TagsList, and the non-child entry from
        /// MergedTagsList.
        /// </summary>
        private void m_ctrlCheckBoxAddTag_Unchecked(object sender, RoutedEventArgs e)
        {
            CTreeTagItemViewModel treeTagItem = (CTreeTagItemViewModel)(((System.Windows.Controls.CheckBox)sender).DataContext);
            TagsList.Remove(TagsList.FirstOrDefault(t => t.TagId == treeTagItem.TagId));
            MergedTagsList.Remove(MergedTagsList.FirstOrDefault(x => x.TagId == treeTagItem.TagId && !x.FromChild));
        }

        /// <summary>
        /// Lazily yields every node whose title contains the search text, ignoring case, in
        /// depth-first pre-order: a node comes before its children. An empty search text matches
        /// every node.
        /// </summary>
        private IEnumerable<TreeItem> findTagByNameGenerator(string a_strFind, IEnumerable<TreeItem> a_list)
        {
            foreach(TreeItem treeItem in a_list)
            {
                if (((CTreeTagItemViewModel)treeItem).Title.ToLower().Contains(a_strFind.ToLower()))
                {
                    yield return treeItem;
                }
                foreach(TreeItem item in findTagByNameGenerator(a_strFind, treeItem.Items))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node with the given TagId. a_find must be an int boxed as
        /// object. Only "id" is handled as the attribute, in any letter case; with any other value,
        /// no node matches and the result is always null.
        /// </summary>
        private CTreeTagItemViewModel findTreeItem(object a_find, IEnumerable<TreeItem> a_list, string a_sAttr="id")
        {
            foreach(TreeItem treeItem in a_list)
            {
                if (a_sAttr.ToLower() == "id" && ((CTreeTagItemViewModel)treeItem).TagId == (int)a_find)
                {
                    return (CTreeTagItemViewModel) treeItem;
                }
                var result = findTreeItem(a_find, treeItem.Items, a_sAttr);
                if (result != null) {  return result; }
            }
            return null;
        }

        /// <summary>
        /// Sends the tag's full state to the server: its name and colour, the Ids of its current
        /// child nodes, and its parent's Id, or null at root level. After a successful update, the
        /// tree is rebuilt, the updated node is reselected inside the open popup, and the matching
        /// chip takes the new name and colour.
        /// </summary>
        private async Task updateTagApi(TreeItem tvi)
        {
            CTreeTagItemViewModel tag = (CTreeTagItemViewModel)tvi;
            LoadingData = true;
            int newTagId = -1;
            CApiTag updatedTag = null;
            try
            {
                // Children and parent are read from the tree nodes as they are now, so an update
                // sent just after a local move reflects that move.
                updatedTag = await CApi.Instance.UpdateTagAsync(new CApiTag
                {
                    Id = tag.TagId,
                    Children = tvi.Items.Select(item => ((CTreeTagItemViewModel)item).TagId).ToList(),
                    Color = tag.Color,
                    Name = tag.Title,
                    ParentId = tvi.Parent == null ? null : ((CTreeTagItemViewModel)tvi.Parent).TagId
                });
                if (updatedTag != null)
                {
                    newTagId = updatedTag.Id;
                    await BuildTagsTree();

                }
            }
            catch (HttpRequestException ex)
            {
            }
            // newTagId is set only when the server returned a tag, so a failed request skips the
            // reselection and the chip update.
            if (newTagId != -1)
            {
                var result = findTreeItem(newTagId, treeRootItems);
                result.IsSelected = true;
                result.ExpandAncestors();
                m_ctrlTagTextBox.Focus ();
                m_ctrlTagsTreePopup.IsOpen = true;
                // Chips are separate instances from tree nodes, so the matching chip is updated by
                // hand.
                CTreeTagItemViewModel tagInTags = TagsList.FirstOrDefault(tag => tag.TagId == newTagId);
                if (tagInTags != null)
                {
                    tagInTags.Color = updatedTag.Color;
                    tagInTags.Title = updatedTag.Name;
                }
            }
            LoadingData = false;
        }

        /// <summary>
        /// Opens a colour picker preset to the tag's current colour and saves the chosen colour
        /// straight to the server. Cancelling the dialog changes nothing.
        /// </summary>
        private async void m_ctrlBtnTreeItemColor_Click(object sender, RoutedEventArgs e)
        {
            TreeItem tvi = (TreeItem)((System.Windows.Controls.Button)sender).Tag;
            CTreeTagItemViewModel tag = (CTreeTagItemViewModel)tvi;
            // ConvertFromString throws on a colour string it cannot parse; the tree builder always
            // provides at least the "#ffffff" default.
            System.Windows.Media.Color currentColor = (System.Windows.Media.Color)ColorConverter.ConvertFromString(tag.Color);
            Dsafa.WpfColorPicker.ColorPickerDialog colorPicker = new Dsafa.WpfColorPicker.ColorPickerDialog(currentColor);
            if (colorPicker.ShowDialog() == true)
            {
                currentColor = colorPicker.Color;
                // The colour is stored as #RRGGBB in upper-case hex and the alpha channel is
                // dropped. Example: R 255, G 128, B 0 gives "#FF8000".
                tag.Color = $"#{currentColor.R:X2}{currentColor.G:X2}{currentColor.B:X2}";
                await updateTagApi(tvi);
            }
        }

        /// <summary>
        /// Enter in the search box moves to the next match, the same as the search button.
        /// </summary>
        private void m_ctrlTagTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                SearchTagTextNext();
            }
        }

        /// <summary>
        /// When inline editing of a tag name ends, the tag is saved only if its Edit flag is
        /// already off; with Edit still on, the save happens later when EditTagText toggles it off.
        /// </summary>
        private async void ctrl_TagNameTextBlock_endEdit(object sender, RoutedEventArgs e)
        {
            LoadingData = true;
            TreeItem treeItem = (((CommonWPFControls.CEditableTextBlock)sender).DataContext) as TreeItem;
            if (!((CTreeTagItemViewModel)treeItem).Edit)
            {
                await updateTagApi(treeItem);
            }
            LoadingData = false;
            e.Handled = true;
        }

        private void m_ctrlBtnAddItemColor_Click(object sender, RoutedEventArgs e)
        {

        }

        #region Merging methods

        /// <summary>
        /// Rebuilds the chip list from scratch: all TagsList entries first, then ChildTagsList
        /// entries. A child tag that is already present as a FromChild entry only has its count
        /// raised and its file name added to the tooltip. Example: two child entries for TagId 7
        /// from files a and b give one chip whose Count rises by one and whose tooltip lists both
        /// names.
        /// </summary>
        private void MergeLists()
        {
            // Clearing first makes repeated calls, from Loaded and ApplyData, idempotent rather
            // than appending duplicates.
            MergedTagsList.Clear();
            if (TagsList != null)
            {
                foreach (CTreeTagItemViewModel item in TagsList)
                {
                    MergedTagsList.Add(item);
                }
            }
            if (ChildTagsList != null)
            {
                foreach(CTreeTagItemViewModel tag in ChildTagsList)
                {
                    // Only FromChild entries are matched, so a TagsList chip with the same TagId
                    // does not absorb a child tag, and both are shown.
                    CTreeTagItemViewModel result = MergedTagsList.FirstOrDefault(t => t.FromChild && t.TagId == tag.TagId);
                    if (result == null)
                    {
                        // New Merged View model
                        if (tag.ToolTipText == string.Empty)
                        {
                            // A missing tooltip is seeded with the saved path and the child's file
                            // name on separate lines; a child entry that already has a tooltip
                            // keeps it.
                            tag.ToolTipText = tag.SavedFullPath + System.Environment.NewLine + tag.Child.FileName;
                        }
                        MergedTagsList.Add(tag);
                    }
                    else
                    {
                        // The file name is appended only if it is not already in the tooltip, so
                        // the same file is listed once even when it adds the tag twice.
                        result.Count++;
                        if (!result.ToolTipText.Contains(tag.Child.FileName))
                        {
                            result.ToolTipText += System.Environment.NewLine + tag.Child.FileName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the chip list once the control is loaded, so chips appear for collections bound
        /// before loading.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            MergeLists();
        }
        #endregion
    }
}
