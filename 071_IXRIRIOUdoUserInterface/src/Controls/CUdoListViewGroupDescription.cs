/*
 * Wraps a tree node as a list view group header: it exposes the node's name and an expansion flag
 * that raises PropertyChanged, and keeps groups without a visible name expanded.
 * CUdoListViewGroupDescriptionStorage creates these and hands back the same instance for the same
 * node and parent, so one expansion state is kept per pair.
 */
using System;
using System.ComponentModel;

using IXRIRIO.CoreObjects;


namespace IXRIRIO.Udo.UserInterface.Controls
{
    public class CUdoListViewGroupDescription : INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        /// A name of only whitespace counts as no name.
        /// </summary>
        public Boolean hasName
        {
            get
            {
                return (name.Trim().Length > 0);
            }
        }

        /// <summary>
        /// Unnamed groups always read as expanded, whatever is stored. The setter still stores the
        /// value and notifies only on a real change, so the stored value shows again once the group
        /// has a name.
        /// </summary>
        public Boolean isExpanded
        {
            get
            {   
                if (!hasName)
                {
                    return true;
                }

                return m_bIsExpanded;
            }
            set
            {
                if (m_bIsExpanded != value)
                {
                    m_bIsExpanded = value;

                    onPropertyChanged("isExpanded");
                }
            }
        }

        public String name
        {
            get
            {
                if (m_treeNode.treeItemType == TTreeItemTypes.TreeItemSeparator)
                {
                    return m_treeNode.treeItemSeparator.name;
                }
                else
                {
                    return m_treeNode.treeItemDirectory.name;
                }
            }
            // The value is not stored here, because the getter reads the name from the node. For
            // separator nodes an empty value forces the group expanded, then name and hasName are
            // notified so bindings reread them. Any other node type throws
            // InvalidOperationException.
            set
            {
                if (m_treeNode.treeItemType == TTreeItemTypes.TreeItemSeparator)
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        this.isExpanded = true;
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

        internal IBaseTreeNode treeNode
        {
            get
            {
                return m_treeNode;
            }
        }

        #endregion

        #region Private Member Variables

        /// <summary>
        /// Starts collapsed when advanced grouping is enabled in the settings at creation time, and
        /// expanded otherwise.
        /// </summary>
        private Boolean m_bIsExpanded = !CUdoApplicationSettings.instance.settings.IsAdvancedGroupingEnabled;

        private IBaseTreeNode m_treeNode;

        #endregion

        #region Constructors - Destructor

        internal CUdoListViewGroupDescription(IBaseTreeNode a_treeNode)
        {
            m_treeNode = a_treeNode;
        }

        #endregion

        #region public INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods

        private void onPropertyChanged(String a_strPropertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
            }
        }

        #endregion
    }
}
