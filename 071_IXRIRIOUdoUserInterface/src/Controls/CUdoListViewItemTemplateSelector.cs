/*
 * Picks the list view item template from the tree item type of each CUdoListViewItemViewModel: one
 * template for directories, one for separators, and the parameter template for every other type.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CoreObjects;

using IXRIRIO.Udo.UserInterface.ViewModels;


namespace IXRIRIO.Udo.UserInterface.Controls
{
    internal class CUdoListViewItemTemplateSelector : DataTemplateSelector
    {
        internal DataTemplate directoryTemplate { get; set; }

        internal DataTemplate parameterTemplate { get; set; }

        internal DataTemplate separatorTemplate { get; set; }

        /// <summary>
        /// Separators get an empty DataTemplate by default; the directory and parameter templates
        /// stay null until they are assigned.
        /// </summary>
        public CUdoListViewItemTemplateSelector()
        {
            this.separatorTemplate = new DataTemplate();
        }

        /// <summary>
        /// Every item must be a CUdoListViewItemViewModel, because its treeNode is read right after
        /// the as cast with no null check.
        /// </summary>
        public override DataTemplate SelectTemplate(Object a_item, DependencyObject a_container)
        {
            CUdoListViewItemViewModel treeNode = a_item as CUdoListViewItemViewModel;
            
            if (treeNode.treeNode.treeItemType == TTreeItemTypes.TreeItemDirectory)
            {
                return this.directoryTemplate;
            }
            else if (treeNode.treeNode.treeItemType == TTreeItemTypes.TreeItemSeparator)
            {
                return this.separatorTemplate;
            }
            else
            {
                return this.parameterTemplate;
            }
        }
    }
}
