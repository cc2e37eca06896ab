using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View
{
    /// <summary>
    /// A node of a TreeList (a row when its parents are expanded): its view model (Tag), children and
    /// expansion state. Expanding goes through the list, which loads children from its model once
    /// (IsExpandedOnce) and inserts or removes the rows.
    /// </summary>
    public class TreeNode : INotifyPropertyChanged
    {
        private readonly TreeList m_tree;
        private bool m_bIsExpanded;
        private bool m_bHasChildren;
        private bool m_bIsSelected;

        public TreeNode(TreeList a_tree, INotifyPropertyChanged a_tag)
        {
            m_tree = a_tree;
            Tag = a_tag;
            Children = new ObservableCollection<TreeNode>();
            Nodes = new ReadOnlyCollection<TreeNode>(Children);
            Children.CollectionChanged += Children_CollectionChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string a_strName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(a_strName));

        private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (TreeNode node in e.NewItems) node.Parent = this;
            HasChildren = Children.Count > 0 || m_bHasChildren;
        }

        /// <summary>The view model of the row (null for the invisible root).</summary>
        public INotifyPropertyChanged Tag { get; }
        public TreeList Tree => m_tree;
        public TreeNode Parent { get; private set; }

        /// <summary>Depth below the invisible root (its children are level 0).</summary>
        public int Level => Parent == null ? -1 : Parent.Level + 1;

        public ObservableCollection<TreeNode> Children { get; }
        public ReadOnlyCollection<TreeNode> Nodes { get; }

        /// <summary>The model's children as last loaded.</summary>
        public ObservableCollection<TreeNode> ChildrenSource { get; set; }

        public bool IsExpandedOnce { get; internal set; }

        public bool HasChildren
        {
            get => m_bHasChildren;
            set { if (m_bHasChildren != value) { m_bHasChildren = value; OnPropertyChanged(nameof(HasChildren)); } }
        }

        public bool IsSelected
        {
            get => m_bIsSelected;
            set { if (m_bIsSelected != value) { m_bIsSelected = value; OnPropertyChanged(nameof(IsSelected)); } }
        }

        public bool IsExpanded
        {
            get => m_bIsExpanded;
            set
            {
                if (value == m_bIsExpanded) return;
                if (m_tree != null) m_tree.SetIsExpanded(this, value);
                else AssignIsExpanded(value);
            }
        }

        /// <summary>Sets the flag only (the list has already inserted or removed the rows).</summary>
        public void AssignIsExpanded(bool a_value)
        {
            m_bIsExpanded = a_value;
            OnPropertyChanged(nameof(IsExpanded));
            OnPropertyChanged(nameof(IsExpandable));
        }

        public bool IsExpandable => HasChildren && !m_bIsExpanded;

        /// <summary>The descendants shown as rows (children of expanded nodes), depth first.</summary>
        public IEnumerable<TreeNode> AllVisibleChildren
        {
            get
            {
                foreach (TreeNode child in Children)
                {
                    yield return child;
                    if (child.IsExpanded)
                        foreach (TreeNode sub in child.AllVisibleChildren)
                            yield return sub;
                }
            }
        }

        public int VisibleChildrenCount => AllVisibleChildren.Count();

        /// <summary>Reloads the children from the list's model (after the test behind this node changed).</summary>
        public void RefreshChildrenViewModels()
        {
            if (m_tree == null) return;
            bool bExpanded = m_bIsExpanded;
            if (bExpanded) m_tree.DropChildrenRows(this, false);
            Children.Clear();
            IsExpandedOnce = false;
            m_bIsExpanded = false;
            HasChildren = m_tree.HasChildren(this);
            if (bExpanded) m_tree.SetIsExpanded(this, true);
        }

        public override string ToString() => Tag?.ToString() ?? "";
    }

    /// <summary>A row of a TreeList: shows its node; Left/Right collapse and expand it.</summary>
    public class TreeListItem : ListViewItem, INotifyPropertyChanged
    {
        private TreeNode m_node;

        public event PropertyChangedEventHandler PropertyChanged;

        public TreeNode Node
        {
            get => m_node;
            internal set
            {
                m_node = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Node)));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Node != null)
            {
                switch (e.Key)
                {
                    case Key.Right:
                        e.Handled = true;
                        if (!Node.IsExpanded) Node.IsExpanded = true;
                        break;
                    case Key.Left:
                        e.Handled = true;
                        if (Node.IsExpanded) Node.IsExpanded = false;
                        break;
                    case Key.Add:
                        e.Handled = true;
                        Node.IsExpanded = true;
                        break;
                    case Key.Subtract:
                        e.Handled = true;
                        Node.IsExpanded = false;
                        break;
                }
            }
            if (!e.Handled) base.OnKeyDown(e);
        }
    }
}
