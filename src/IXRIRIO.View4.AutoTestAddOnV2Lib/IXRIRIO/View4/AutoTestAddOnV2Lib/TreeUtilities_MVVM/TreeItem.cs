using System.Collections.ObjectModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM
{
    /// <summary>The children of a tree item; items added get it as their Parent.</summary>
    public class TreeItemList : ObservableCollection<TreeItem>
    {
        public TreeItemList(TreeItem a_owner)
        {
            Owner = a_owner;
        }

        public TreeItem Owner { get; }

        protected override void InsertItem(int index, TreeItem item)
        {
            item.Parent = Owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, TreeItem item)
        {
            item.Parent = Owner;
            base.SetItem(index, item);
        }
    }

    /// <summary>
    /// A node of the test project tree (the view model of a TreeViewItem): its data object
    /// (a test control or instruction), children, parent, selection and expansion.
    /// </summary>
    public class TreeItem : NotificationObject
    {
        private bool m_bIsSelected;
        private bool m_bIsExpanded;
        private object m_data;
        private object m_toolTip;

        public TreeItem()
        {
            Items = new TreeItemList(this);
        }

        public TreeItemList Items { get; }
        public TreeItem Parent { get; internal set; }

        public object Data
        {
            get => m_data;
            set { m_data = value; OnPropertyChanged(nameof(Data)); }
        }

        public object ToolTip
        {
            get => m_toolTip;
            set { m_toolTip = value; OnPropertyChanged(nameof(ToolTip)); }
        }

        public event EventHandler IsSelectedChanged;

        public bool IsSelected
        {
            get => m_bIsSelected;
            set
            {
                if (m_bIsSelected == value) return;
                m_bIsSelected = value;
                OnPropertyChanged(nameof(IsSelected));
                IsSelectedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsExpanded
        {
            get => m_bIsExpanded;
            set
            {
                if (m_bIsExpanded == value) return;
                m_bIsExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        /// <summary>Expands (a_bExpand false: collapses) every item above this one, so it can be seen.</summary>
        public void ExpandAncestors(bool a_bExpand = true)
        {
            for (TreeItem parent = Parent; parent != null; parent = parent.Parent)
                parent.IsExpanded = a_bExpand;
        }

        /// <summary>Adds the items above this one to a_list, the nearest first.</summary>
        public void BuildListAncestors(List<TreeItem> a_list)
        {
            for (TreeItem parent = Parent; parent != null; parent = parent.Parent)
                a_list.Add(parent);
        }

        /// <summary>All items below this one (depth first) whose Data is of a_type (or derived from it).</summary>
        public List<TreeItem> FindAllTreeItemTypOf(Type a_type)
        {
            var result = new List<TreeItem>();
            foreach (TreeItem child in Items)
            {
                if (child.Data != null && a_type.IsInstanceOfType(child.Data)) result.Add(child);
                result.AddRange(child.FindAllTreeItemTypOf(a_type));
            }
            return result;
        }

        /// <summary>True when a_item is this item or one of its descendants.</summary>
        public bool IsAncestorOfOrEqualTo(object a_item)
        {
            for (TreeItem item = a_item as TreeItem; item != null; item = item.Parent)
                if (item == this) return true;
            return false;
        }
    }
}
