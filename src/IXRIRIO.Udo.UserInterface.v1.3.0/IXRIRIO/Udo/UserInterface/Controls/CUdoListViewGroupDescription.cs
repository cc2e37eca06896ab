/*
 * Wraps a tree node as a list view group header, exposing its display name and an expanded flag
 * with change notifications. The name comes from the separator or the directory item, depending on
 * the node type, and an unnamed group always reports itself expanded.
 */
using System;
using System.ComponentModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    public class CUdoListViewGroupDescription : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts expanded only when advanced grouping is disabled; the setting is read once per
        /// instance.
        /// </summary>
        private bool m_bIsExpanded = !CUdoApplicationSettings.instance.settings.IsAdvancedGroupingEnabled;

        public bool hasName
        {
            get
            {
                // A whitespace-only name counts as no name.
                return name.Trim().Length != 0;
            }
        }

        public bool isExpanded
        {
            get
            {
                // A nameless group cannot collapse: the stored flag is ignored.
                if (!hasName)
                {
                    return true;
                }
                return m_bIsExpanded;
            }
            set
            {
                // Raises isExpanded only on an actual change.
                if (m_bIsExpanded != value)
                {
                    m_bIsExpanded = value;
                    onPropertyChanged("isExpanded");
                }
            }
        }

        public string name
        {
            get
            {
                if (m_treeNode.treeItemType == TTreeItemTypes.Separator)
                {
                    return m_treeNode.treeItemSeparator.name;
                }
                else
                {
                    return m_treeNode.treeItemDirectory.name;
                }
            }
            // The value itself is not stored; bindings re-read the name from the separator after
            // the notifications. An empty or null value forces expansion, and directory nodes
            // reject renaming.
            set
            {
                if (m_treeNode.treeItemType == TTreeItemTypes.Separator)
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        isExpanded = true;
                    }

                    onPropertyChanged("name");
                    onPropertyChanged("hasName");
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }

        private IBaseTreeNode m_treeNode;
        internal IBaseTreeNode treeNode
        {
            get { return m_treeNode; }
        }

        #region Constructor

        internal CUdoListViewGroupDescription(IBaseTreeNode a_treeNode)
            : base()
        {
            m_treeNode = a_treeNode;
        }

        #endregion Constructor


        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion PropertyChanged


        #region Methods

        private void onPropertyChanged(string a_strPropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
            }
        }

        #endregion Methods
    }
}
