/*
 * Picks a row template for the list view from the tree item type of the row's view model.
 * Directories and separators get their own templates, and every other item type gets the parameter
 * template.
 */
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.Udo.UserInterface.ViewModels;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.UserInterface.Controls {
    internal class CUdoListViewItemTemplateSelector : DataTemplateSelector {

        internal DataTemplate directoryTemplate {
            get;
            set;
        }

        internal DataTemplate parameterTemplate {
            get;
            set;
        }

        internal DataTemplate separatorTemplate {
            get;
            set;
        }

        public CUdoListViewItemTemplateSelector() {
            // The separator template starts out blank, so separator rows show nothing unless
            // another template is assigned.
            separatorTemplate = new DataTemplate();
        }

        public override DataTemplate SelectTemplate(object a_item, DependencyObject a_container) {
            CUdoListViewItemViewModel item = a_item as CUdoListViewItemViewModel;
            if (item.treeNode.treeItemType == TTreeItemTypes.Directory) {
                return directoryTemplate;
            } else if(item.treeNode.treeItemType == TTreeItemTypes.Separator) {
                return separatorTemplate;
            } else {
                return parameterTemplate;
            }
        }
    }
}
