/*
 * Picks the template for a list view value cell from the cell template type that the row's view
 * model reports. Each enum value maps to one template property, and those properties are assigned
 * from outside this class. Empty gets a fresh blank template. A null item, an item that is not a
 * CUdoListViewItemViewModel, or an enum value not listed here returns null and leaves the choice
 * to WPF's default behaviour. A property left unset also returns null for its case.
 */
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls {

    internal class CUdoListViewParamValueTemplateSelector : DataTemplateSelector {

        internal DataTemplate ButtonCellTemplate { get; set; }

        internal DataTemplate ComboBoxCellTemplate { get; set; }

        internal DataTemplate ComboBoxWithButtonCellTemplate { get; set; }

        internal DataTemplate EmbeddedControlCellTemplate { get; set; }

        internal DataTemplate EmbeddedDialogCellTemplate { get; set; }

        internal DataTemplate ReadOnlyCellTemplate { get; set; }

        internal DataTemplate SeparatorCellTemplate { get; set; }

        internal DataTemplate TextBoxCellTemplate { get; set; }

        internal DataTemplate TextBoxWithButtonCellTemplate { get; set; }

        public override DataTemplate SelectTemplate(object a_item, DependencyObject a_container) {
            // A null item skips the lookup and gets null.
            if (a_item != null) {
                CUdoListViewItemViewModel vm = a_item as CUdoListViewItemViewModel;
                // Items of any other type fail the cast and also get null.
                if(vm != null) {
                    // The view model decides the kind of cell; this switch only maps each kind to
                    // its template property.
                    switch (vm.determineCellTemplateType()) {
                        case EUdoListViewEntryCellTemplateType.Button: {
                                return ButtonCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.ComboBox: {
                                return ComboBoxCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.ComboBoxWithButton: {
                                return ComboBoxWithButtonCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.EmbeddedControl: {
                                return EmbeddedControlCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.EmbeddedDialog: {
                                return EmbeddedDialogCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.Empty: {
                                // A new empty template is built on every call instead of using a
                                // stored property, so the cell renders nothing.
                                return new DataTemplate();
                            }
                        case EUdoListViewEntryCellTemplateType.ReadOnly: {
                                return ReadOnlyCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.Separator: {
                                return SeparatorCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.TextBox: {
                                return TextBoxCellTemplate;
                            }
                        case EUdoListViewEntryCellTemplateType.TextBoxWithButton: {
                                return TextBoxWithButtonCellTemplate;
                            }
                        default: {
                                // Enum values with no case here break out to the null return
                                // below.
                                break;
                            }
                    }
                }
            }
            return null;
        }
    }
}
