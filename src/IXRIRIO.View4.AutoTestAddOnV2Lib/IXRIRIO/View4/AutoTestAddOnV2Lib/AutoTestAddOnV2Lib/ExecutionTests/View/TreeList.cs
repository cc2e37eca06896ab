using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View
{
    /// <summary>
    /// A special version of ListView to display trees.
    /// </summary>
    public class TreeList : ListView
    {
        #region ObservableCollectionExtended

        /// <summary>
        /// Special version of ObservableCollection with support for AddRange and RemoveRange.
        /// </summary>
        public class ObservableCollectionExtended<T> : ObservableCollection<T> where T : TreeNode
        {
            /// <summary>
            /// Remove the specified range.
            /// </summary>
            /// <param name="index">The start index.</param>
            /// <param name="count">The number of elements to remove.</param>
            public void RemoveRange(int index, int count)
            {
                // Throws if a CollectionChanged handler is still running, matching the guard
                // ObservableCollection uses for single-item changes.
                CheckReentrancy();
                (Items as List<T>).RemoveRange(index, count);
                // One Reset replaces one Remove notification per element, so bound views rebuild
                // once per range.
                OnReset();
            }

            /// <summary>
            /// Insert a range of elements collection.
            /// </summary>
            /// <param name="index">The start index.</param>
            /// <param name="collection">The elements collection to insert.</param>
            public void InsertRange(int index, IEnumerable<T> collection)
            {
                CheckReentrancy();
                (Items as List<T>).InsertRange(index, collection);
                // One Reset is raised for the whole range instead of an Add per element.
                OnReset();
            }

            /// <summary>
            /// Raise all notifications: Count, Item[], and Reset.
            /// </summary>
            private void OnReset()
            {
                OnPropertyChanged("Count");
                OnPropertyChanged("Item[]");
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }

            private void OnPropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Create a new ObservableCollectionExtended.
            /// </summary>
            public ObservableCollectionExtended() { }
        }
        #endregion

        //Root node that is invisible to user and assigned to TreeData by default
        TreeNode m_root;

        //current treelist's row list
        internal ObservableCollectionExtended<TreeNode> Rows { get; private set; }

        #region TreeModel
        /// <summary>
        /// Get or sets the TreeModel.
        /// </summary>
        public ITreeModel TreeModel
        {
            get
            {
                return (ITreeModel)GetValue(TreeModelProperty);
            }

            set
            {
                SetValue(TreeModelProperty, value);
            }
        }

        /// <summary>
        /// Identifies the TreeModel dependency property.
        /// </summary>
        public static readonly DependencyProperty TreeModelProperty =
            DependencyProperty.Register("TreeModel", typeof(ITreeModel), typeof(TreeList),
            new PropertyMetadata(null, OnModelChanged));

        private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Assumes d is always a TreeList, so the later list dereferences never see null.
            TreeList list = (TreeList)d as TreeList;

            //When the TreeModel of the TreeList changes
            //HierarchyView child. Delete the node of its Root body.
            list.Root.Children.Clear();

            //Empty the row.
            list.Rows.Clear();

            //Take the HierarchyView's body data model and connect it to TreeList.
            list.CreateChildrenNodes(list.Root);

            if (list.TreeModel != null)
            {
                //filtering nodes.
                CollectionViewSource.GetDefaultView(list.ItemsSource).Filter = list.TreeModel.Filter;

                //If the TreeList TreeModel changes, the filtered nodes cannot be cleared. Remove if the conditions for removing change. You need to add a filter event.
                list.TreeModel.FilterChanged += list.TreeModel_FilterChanged;
            }
        }


        private void TreeModel_FilterChanged(object sender, EventArgs e)
        {
            //Clear filtered rows.
            //https://msdn.microsoft.com/ko-kr/library/system.windows.data.collectionviewsource.getdefaultview.aspx
            CollectionViewSource.GetDefaultView(ItemsSource).Refresh();
        }

        /// <summary>
        /// Get the Root body of TreeList
        /// </summary>
        internal TreeNode Root { get { return m_root; } }

        /// <summary>
        /// Getter for the read-only collection of top-level nodes.
        /// </summary>
        public ReadOnlyCollection<TreeNode> Nodes
        {
            get
            {
                return Root.Nodes;
            }
        }

        #endregion

        //If it does not have a node -> focus. If there is no treenode, nothing is done.
        internal TreeNode PendingFocusNode { get; set; }

        #region SelectedNodes
        /// <summary>
        /// Gets the selected nodes collection.
        /// </summary>
        /// <returns></returns>
        public ICollection<TreeNode> SelectedNodes
        {
            get
            {
                // Returns a snapshot array; later selection changes do not update it.
                return SelectedItems.Cast<TreeNode>().ToArray();
            }
        }
        #endregion
        #region SelectedNode
        /// <summary>
        /// Gets the selected node. Selecting .
        /// </summary>
        /// <returns></returns>
        public TreeNode SelectedNode
        {
            get
            {
                // With several rows selected, only the first in SelectedItems is returned.
                if (SelectedItems.Count > 0)
                    return SelectedItems[0] as TreeNode;
                return null;
            }
        }
        #endregion
        //Create a treelist and its root. TreeList is actually a row object, and its items are connected to the Rows variable.
        public TreeList()
        {
            //By default, make a root body and connect TreeList to it. You can use the treelist as it is, but you can also use it by changing the TreeData value.
            Rows = new ObservableCollectionExtended<TreeNode>();
            // The root is never added to Rows, so its children appear as the top rows.
            m_root = new TreeNode(this, null);
            m_root.IsExpanded = true;
            ItemsSource = Rows;

            //When adding a node -> create a treenode -> bind it to the list -> there is a void that focus is lost. To prevent this, after binding is completed, find the (first or second) node to focus on and focus on it.
            //PendingFocusNode is a variable for that focus-only action. (The first method was to bring the node before binding is complete and put it in PendingFocusNode so that it can focus after binding. Since it was not certain when it would be created, another wall occurred after binding again, so the focus change method is used.)
            ItemContainerGenerator.StatusChanged += ItemContainerGeneratorStatusChanged;
        }

        /// <summary>
        /// Recursively expand all nodes that are expanded.
        /// </summary>
        public void ExpandAllExpanded(TreeNode node)
        {
            // Only nodes already flagged expanded are re-expanded; collapsed nodes are still
            // walked so that expanded descendants are found.
            if (node.IsExpanded == true)
            {
                //if the ExpandAllExpanded() function has an object expanded as input, it may have a subnode, so check it for its child node.
                //Check by creating an observecollection that library nodes
                SetIsExpanded(node, true);
                return;
            }

            foreach (TreeNode item in node.Nodes)//Check if it is expandable by receiving an Observable collection of child objects of the current node  
            {
                ExpandAllExpanded(item);
            }
        }

        private void ItemContainerGeneratorStatusChanged(object sender, EventArgs e)
        {
            //Condition inclusion due to very low probability of failure
            if (ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
            {
                if (PendingFocusNode != null)
                {
                    //Compare the created TreeListItems with the currently rendered list items and focus on the one that matches this.
                    TreeListItem item = ItemContainerGenerator.ContainerFromItem(PendingFocusNode) as TreeListItem;
                    if (item != null)
                    {
                        item.Focus();
                    }
                    // Cleared even when no container was found, so a focus request is attempted
                    // once only.
                    PendingFocusNode = null;
                }
            }
        }

        //Create and return the item (TreeListItem) to render as an object
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TreeListItem();
        }
        //Check whether the items of the row are TreeListItems
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is TreeListItem;
        }
        //Prepare the row: Fill in the Node and view template to display.
        //Set the properties of the row (TreeListItem), that is, the properties of the UI to be displayed later.
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            TreeListItem treeListItem = element as TreeListItem;
            TreeNode treeNode = item as TreeNode;

            // Items not wrapped in TreeNode skip base preparation entirely.
            if (treeListItem != null)
            {
                if (treeNode != null)
                {
                    treeListItem.Node = item as TreeNode;
                    // The container is prepared with the node's Tag, so the view model templates
                    // bind to the Tag instead of the TreeNode.
                    base.PrepareContainerForItemOverride(element, treeNode.Tag);
                }
            }
        }

        /// <summary>
        /// Expand or collapse the node. If node.IsExpandedOnce is false, add the child node. (At first, it was designed to create a child node and add it when it was expanded, but there is a problem where the data disappeared when the top node was expanded, and various things are recognized, so it is expanded once)
        /// If the node to be expanded has no information about its child nodes, add upstream and downstream. If you have a child node, add the downstream part.
        /// If you do the opposite, you can just turn up and down, separately.
        /// </summary>
        /// <param name="node">Node determined</param>
        /// <param name="value">expansion or reduction</param>
        internal void SetIsExpanded(TreeNode node, bool value)
        {
            if (value == true)
            {
                // The first expansion loads children from the model; later expansions only
                // re-insert rows for children already loaded.
                if (node.IsExpandedOnce == false)
                {
                    node.IsExpandedOnce = true;
                    node.AssignIsExpanded(value);//Expansion
                    if (node.HasChildren)
                    {
                        CreateChildrenNodes(node);//Creating, and designing and designing sub-nodes
                    }
                }
                else
                {
                    node.AssignIsExpanded(value);
                    if (node.HasChildren)
                    {
                        CreateChildrenRows(node);
                    }
                }
            }
            else
            {
                // Rows must be dropped before the flag changes, because VisibleChildrenCount
                // depends on the node still being expanded.
                DropChildrenRows(node, false);//First, remove the rows of the expanded subtree.
                node.AssignIsExpanded(value);//Turn
            }
        }


        /// <summary>
        /// Create the row of the child node. When creating a node that has never been expanded,
        /// interface with Model -> The sub-node is not chosen, only whether the sub-node exists, So no
        /// It is recognized that the child node exists and only one node exists. For things to work properly
        /// You need to key in the code by showing the header what it is. (BindingExpressionBase + resove
        /// solves the problem, but
        /// (IsExpaned =" value" bubble does not work as expected.
        /// </summary>
        /// <param name="node">Node determined</param>
        public void CreateChildrenNodes(TreeNode node)
        {
            // Runs only when the tree is empty, i.e. for the root, or when the node already has a
            // row; otherwise there is no index to insert under.
            if (Rows.Count == 0 || Rows.IndexOf(node) >= 0)//When there are no rows yet or the node is already a row
            {
                //Retrieving sub-elements from TreeView with ITree Model's GetChildren
                IEnumerable subItems = GetChildren(node);

                if (subItems != null)
                {
                    // Children are appended only if the list was empty, so a repeated call does
                    // not duplicate them.
                    bool needToAdd = node.Children?.Count == 0;

                    List<TreeNode> newChildren = subItems.Cast<TreeNode>().ToList();

                    //Get the index value of the current node.
                    int index = Rows.IndexOf(node);
                    node.ChildrenSource = new ObservableCollection<TreeNode>(newChildren);//Put all the rows under each node into the data and get the data
                    foreach (TreeNode child in newChildren)
                    {
                        child.HasChildren = HasChildren(child);
                        if (needToAdd)//If needed
                        {

                            node.Children.Add(child);
                        }
                    }
                    // Inserts node.Children rather than newChildren, so when children already
                    // existed the rows come from the old list.
                    Rows.InsertRange(index + 1, node.Children);
                    // Expanded children are expanded once their own rows exist, so their
                    // descendant rows follow them directly, giving depth-first order.
                    foreach (TreeNode child in node.Children)
                    {
                        if (child.IsExpanded == true)//Even if the node is extended, the child node under the node (a higher node) should be extended
                        {
                            SetIsExpanded(child, child.IsExpanded);
                        }
                    }
                }
            }
        }
        //Create a child node row (create a child node or expand a node that already has it)
        private void CreateChildrenRows(TreeNode node)
        {
            int index = Rows.IndexOf(node);
            // For the root the index is -1, so rows insert at position 0; example: a node at row 4
            // with 3 visible descendants fills rows 5 to 7.
            if (index >= 0 || node == m_root)
            {
                TreeNode[] rows = node.AllVisibleChildren.ToArray();//IEnumerable MSDN.microsoft.com/en-US/library/system.linq.extensions.toarray.aspx
                Rows.InsertRange(index + 1, rows);
            }
        }
        //Remove the sub tree row.
        internal void DropChildrenRows(TreeNode node, bool removeParent)
        {
            int index = Rows.IndexOf(node);
            if (index >= 0 || node == m_root)
            {
                // Example: a node at row 4 with 3 visible descendants removes rows 5 to 7, or rows
                // 4 to 7 when removeParent is true.
                int length = node.VisibleChildrenCount; //Lower body number
                if (removeParent)
                {
                    length++;
                }
                else
                {
                    index++;
                }

                Rows.RemoveRange(index, length);
            }
        }

        /// <summary>
        /// (not main function) function by TreeModel(ITree) GetChildren seems to use.
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        IEnumerable GetChildren(TreeNode parent)
        {
            if (TreeModel != null)
            {
                return TreeModel.GetChildren(this, parent);
            }

            return null;
        }

        /// <summary>
        /// Check the child node.
        /// </summary>
        /// <param name="parent">Top node</param>
        /// <returns></returns>
        public bool HasChildren(TreeNode parent)
        {
            // The root always reports children, so the first load never depends on the model.
            if (parent == Root)
            {
                return true;
            }

            if (TreeModel != null)
            {
                return TreeModel.HasChildren(parent);
            }

            return false;
        }


        /// <summary>
        /// Use it when dragging and dropping nodes. If a node is inserted into a specific index, always insert it at the specified position.
        /// If the index is not specified, it is created at the position set by CreateChildrenNodes.
        /// </summary>
        /// <param name="parent">Parent node to add a node to</param>
        /// <param name="node">Node to add</param>
        /// <param name="rowIndex">Index of the parent node in ObservableCollection</param>
        /// <param name="index">Position to add the current node</param>
        internal void InsertNewNode(TreeNode parent, TreeNode node, int rowIndex, int index)
        {
            // An index out of range appends, and the row is computed from the adjusted index.
            if (index >= 0 && index < parent.Children.Count)
            {
                parent.Children.Insert(index, node);
            }
            else
            {
                index = parent.Children.Count;
                parent.Children.Add(node);
            }

            // Each earlier sibling takes its own row plus, when expanded, the rows of its visible
            // descendants.
            Rows.Insert(rowIndex + 1 + parent.Children.Take(index).Sum(c => (c.IsExpanded ? c.VisibleChildrenCount : 0) + 1), node);
        }
    }
}
