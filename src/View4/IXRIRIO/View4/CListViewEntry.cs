using System.ComponentModel;
using System.Linq;
using System.Windows.Media;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.View4
{
    /// <summary>
    /// One row of the parameter list (CTrovisViewListView): a directory, separator or parameter tree node with the
    /// texts, icons and flash state the row shows, and the values of the add-ons' extra columns (indexer).
    /// </summary>
    public class CListViewEntry : INotifyPropertyChanged
    {
        private readonly CTV4ApplicationControlManager m_applicationControlManager;
        private bool m_bInEditMode;
        private Brush m_flashBrush;
        private string m_strFlashToolTip = "";
        private bool m_bDeviceBusyIcon;

        public CListViewEntry(CTV4ApplicationControlManager a_applicationControlManager)
        {
            m_applicationControlManager = a_applicationControlManager;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IBaseTreeNode treeNode { get; set; }

        public CListViewGroupDesc group { get; set; }

        public CTrovisViewListView listView { get; set; }

        /// <summary>One flag per nesting level: draw the connector line of that level.</summary>
        public bool[] drawDeepArray { get; set; }

        public bool isLastInDeep { get; set; }

        private ITreeItem item
        {
            get
            {
                switch (treeNode.treeItemType)
                {
                    case TTreeItemTypes.Directory: return (ITreeItem)treeNode.treeItemDirectory;
                    case TTreeItemTypes.Separator: return (ITreeItem)treeNode.treeItemSeparator;
                    default: return treeNode.treeItemParameter;
                }
            }
        }

        public string name
        {
            get { return item.name; }
            set
            {
                // a user directory is renamed in the current language
                if (isNameEditable && value != name)
                {
                    ((ITV4Directory)treeNode.treeItemDirectory).currentLanguageName = value;
                    onPropertyChanged("name");
                }
            }
        }

        public string value
        {
            get { return treeNode.treeItemType == TTreeItemTypes.Parameter ? item.Value : ""; }
        }

        public string unit
        {
            get { return treeNode.treeItemType == TTreeItemTypes.Parameter ? item.unit : ""; }
        }

        public string comment
        {
            get { return item.comment; }
        }

        public string toolTip
        {
            get { return string.IsNullOrEmpty(treeNode.help) ? name : treeNode.help; }
        }

        public string valueToolTip
        {
            get
            {
                if (treeNode.treeItemType != TTreeItemTypes.Parameter)
                {
                    return "";
                }
                string strError = item.errorMessage;
                return string.IsNullOrEmpty(strError) ? item.rangeString : strError;
            }
        }

        public object dataSourceIcon
        {
            get
            {
                if (treeNode.treeItemType != TTreeItemTypes.Parameter)
                {
                    return null;
                }
                return CTV4ParameterImageProvider.imgProvider.getDataSourceImage(treeNode, true, out m_bDeviceBusyIcon);
            }
        }

        public string dataSourceToolTip
        {
            get { return CParameterDataSourceToolTipTextProvider.getParameterDataSourceToolTipText(treeNode); }
        }

        public Brush flashBrush
        {
            get { return m_flashBrush; }
            set { m_flashBrush = value; onPropertyChanged("flashBrush"); }
        }

        public string flashToolTip
        {
            get { return m_strFlashToolTip; }
            set { m_strFlashToolTip = value; onPropertyChanged("flashToolTip"); }
        }

        public bool isNameEditable
        {
            get { return treeNode.treeItemType == TTreeItemTypes.Directory && ((ITV4Directory)treeNode.treeItemDirectory).isNameEditable; }
        }

        public bool isInEditMode
        {
            get { return m_bInEditMode; }
            set { m_bInEditMode = value; onPropertyChanged("isInEditMode"); }
        }

        public bool isInfoParameter
        {
            get { return treeNode.treeItemType == TTreeItemTypes.Parameter && treeNode.treeItemParameter.infoFlag; }
        }

        /// <summary>The value of an add-on column, by the column's binding indexer name.</summary>
        public object this[string a_strColumnName]
        {
            get
            {
                IAddOnListViewColumn column = m_applicationControlManager.addOns
                    .Where(addOn => addOn.addOnListViewColumns != null)
                    .SelectMany(addOn => addOn.addOnListViewColumns)
                    .FirstOrDefault(c => c.bindingIndexerName == a_strColumnName);
                return column?.getColumnValue((ITV4TreeNode)treeNode);
            }
        }

        /// <summary>Refreshes the data source icon while the device busy icon is shown.</summary>
        public void checkUpdateDeviceIcon()
        {
            if (m_bDeviceBusyIcon)
            {
                onPropertyChanged("dataSourceIcon");
            }
        }

        /// <summary>The node's values may have changed: the row reads them again.</summary>
        public void fireEventsOfCachedProperties()
        {
            onPropertyChanged("name");
            onPropertyChanged("value");
            onPropertyChanged("unit");
            onPropertyChanged("comment");
            onPropertyChanged("toolTip");
            onPropertyChanged("valueToolTip");
            onPropertyChanged("dataSourceIcon");
            onPropertyChanged("dataSourceToolTip");
        }

        public void fireAddOnColumnsChangedEvent()
        {
            onPropertyChanged(Binding.IndexerName);
        }

        private void onPropertyChanged(string a_strName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(a_strName));
        }

        private static class Binding
        {
            public const string IndexerName = "Item[]";
        }
    }
}
