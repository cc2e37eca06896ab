/*
 * picks the editor template for a setting item from the runtime type of its value, so one list can
 * mix check boxes, combo boxes, number and text boxes. the templates must be assigned before items
 * render, since SelectTemplate only reads them.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows;



using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.UserInterface.Controls;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    // a template selector, that allows controls to
    // be created from the user item property of a list box
    // item dynamically
    internal class CUdoConfigurationValueTemplateSelector : DataTemplateSelector
    {
        #region properties
        /// <summary>
        /// an unassigned template stays null, so values of that kind get no template.
        /// </summary>
        internal DataTemplate CheckBoxCellTemplate { get; set; }
        internal DataTemplate ComboBoxCellTemplate { get; set; }
        internal DataTemplate DoubleTextBoxCellTemplate { get; set; }

        internal DataTemplate IntTextBoxCellTemplate { get; set; }
        internal DataTemplate TextBoxCellTemplate { get; set; }
        #endregion

        #region methods
        public override DataTemplate SelectTemplate(object a_item, DependencyObject a_container)
        {
            if (a_item != null)
            {
                // the direct cast throws for any item that is not a CUdoSettingItem.
                CUdoSettingItem m_value = (CUdoSettingItem)a_item;

                if (m_value != null)
                {
                    // a boxed 3 picks the int template and 3.0 the double one, while a null value
                    // fails every test and falls through to the text box.
                    if (m_value.value is bool)
                        return this.CheckBoxCellTemplate;
                    else if (m_value.value is TUdoConfigurationComboBoxSettings)
                        return this.ComboBoxCellTemplate;
                    else if (m_value.value is int)
                        return this.IntTextBoxCellTemplate;
                    else if (m_value.value is double)
                        return this.DoubleTextBoxCellTemplate;
                    else
                        return this.TextBoxCellTemplate;
                }
            }


            // a null item gets no template.
            return null;
        }
        #endregion
    }
}
