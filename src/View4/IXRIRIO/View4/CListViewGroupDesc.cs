using System.ComponentModel;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.View4
{
    /// <summary>
    /// One group of the parameter list: the current directory itself (no header) or a separator below it, shown as
    /// an expandable header with the separator's name.
    /// </summary>
    public class CListViewGroupDesc : INotifyPropertyChanged
    {
        private bool m_bExpanded = true;
        private bool m_bInEditMode;
        private bool m_bHasItems;

        public CListViewGroupDesc(IBaseTreeNode a_treeNode)
        {
            treeNode = a_treeNode;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IBaseTreeNode treeNode { get; private set; }

        public string name
        {
            get
            {
                if (treeNode.treeItemType == TTreeItemTypes.Separator)
                {
                    return ((ITreeItem)treeNode.treeItemSeparator).name;
                }
                return ((ITreeItem)treeNode.treeItemDirectory).name;
            }
            set
            {
                // a user separator takes its new name in the current language
                if (isNameEditable && value != name)
                {
                    ((CTV4Separator)treeNode.treeItemSeparator).currentLanguageName = value;
                    onPropertyChanged("name");
                }
            }
        }

        /// <summary>Only a separator heads its own group.</summary>
        public bool hasExpander
        {
            get { return treeNode.treeItemType == TTreeItemTypes.Separator && m_bHasItems; }
        }

        public bool isExpanded
        {
            get { return m_bExpanded; }
            set { m_bExpanded = value; onPropertyChanged("isExpanded"); }
        }

        public bool isInEditMode
        {
            get { return m_bInEditMode; }
            set { m_bInEditMode = value; onPropertyChanged("isInEditMode"); }
        }

        public bool isNameEditable
        {
            get { return treeNode.treeItemType == TTreeItemTypes.Separator && ((CTV4Separator)treeNode.treeItemSeparator).isNameEditable; }
        }

        /// <summary>An item has been added to the group.</summary>
        public void setGroupItemRef()
        {
            m_bHasItems = true;
            onPropertyChanged("hasExpander");
        }

        /// <summary>The group starts again without items (a new separator begins).</summary>
        public void clearGroupItemRef()
        {
            m_bHasItems = false;
            onPropertyChanged("hasExpander");
        }

        private void onPropertyChanged(string a_strName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(a_strName));
        }
    }
}
