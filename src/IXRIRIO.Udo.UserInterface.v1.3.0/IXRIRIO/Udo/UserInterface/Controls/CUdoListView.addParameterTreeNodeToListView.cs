using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// The row of a parameter in the list view, which rebuildListView adds and 072's copy of the list view does not
    /// hold: the parameter becomes an entry of the current group, like a directory row.
    /// </summary>
    internal partial class CUdoListView
    {
        /// <param name="a_arrayIndexPath">array elements above the entry (empty for a plain parameter)</param>
        /// <param name="a_bIsArrayElement">true for an element row of an array parameter</param>
        private void addParameterTreeNodeToListView(IBaseTreeNode a_treeNode, CUdoListViewGroupDescription a_groupDescription, List<Boolean> a_arrayIndexPath, Boolean a_bIsArrayElement)
        {
            CUdoListViewItemViewModel entryParameter = new CUdoListViewItemViewModel(
                m_applicationControlManager,
                (CUdoListViewViewModel)DataContext,
                a_treeNode,
                a_groupDescription);
            entryParameter.PropertyChanged += entry_PropertyChanged;
            m_listViewEntriesCollection.Add(entryParameter);
            m_listViewEntriesDic.Add(entryParameter.treeNode, entryParameter);
            if (a_treeNode.isItemVisible)
            {
                m_visibleTreeNodes.Add(a_treeNode);
            }
        }
    }
}
