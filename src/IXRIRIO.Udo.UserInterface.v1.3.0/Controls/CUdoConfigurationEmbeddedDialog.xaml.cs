/*
 * Builds a settings dialog that merges the setting groups of several providers by group name,
 * shows each name as a tree node, and lists the items of the selected name in a list view whose
 * cell controls depend on each value's runtime type. init must run first: it fills the name-keyed
 * dictionary that the tree selection handler reads and the OK handler walks. Cell controls load
 * their item's value when initialized and write edits straight back into the same setting item
 * objects. OK then runs every group's apply callback and reports OK, while Cancel only reports
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Interaction logic for CudoConfigurationEmbeddedDialog.xaml
    /// </summary>
    public partial class CUdoConfigurationEmbeddedDialog : System.Windows.Controls.UserControl, IUdoEmbeddedDialog
    {

        #region PROPERTY

        public System.Windows.FrameworkElement frameworkElement { get { return this; } }

        public object tag { get; set; }

        public IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }

        /// <summary>
        /// The dialog never asks its host to show a close button, so it closes only through OK or
        /// Cancel.
        /// </summary>
        public bool isCloseButtonVisible { get { return false; } }

        /// <summary>
        /// Any read throws, so callers must not query this property on this dialog.
        /// </summary>
        public bool isDataModified { get { throw new NotSupportedException(); } }

        #endregion PROPERTY

        #region PRIVATE

        #region PRIVATE_MEMBER

        #endregion PRIVATE_MEMBER

        /// <summary>
        /// Groups that share a name are collected in one list, and the keys stay sorted by the
        /// default string comparer. For example, two providers each returning a group named
        /// "Network" give a single key "Network" holding two groups, and so a single tree node.
        /// </summary>
        private SortedDictionary<string, List<CUdoSettingsGroup>> m_settingsGroupTypeDictionary = new SortedDictionary<string, List<CUdoSettingsGroup>>();

        #region PRIVATE_METHOD

        #endregion PRIVATE_METHOD

        #endregion PRIVATE

        #region PUBLIC

        #region PUBLIC_MEMBER

        #endregion PUBLIC_MEMBER

        #region PUBLIC_CONSTRUCTOR

        public CUdoConfigurationEmbeddedDialog()
        {
            InitializeComponent();
        }

        #endregion PUBLIC_CONSTRUCTOR

        #region PUBLIC_METHOD

        /// <summary>
        /// The button captions are looked up again each time the dialog is shown, so they follow
        /// the current language.
        /// </summary>
        public void onShow()
        {
            m_ctrlCancelButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Cancel");
            m_ctrlOkButton.Content = CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Ok");
        }

        /// <summary>
        /// The setter discards its value, so the title always comes from the language manager.
        /// </summary>
        public string title
        {
            get { return CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("DtmConfigurationToolTip"); }
            set { }
        }

        /// <summary>
        /// Clearing both the dictionary and the tree first lets init be called again to rebuild the
        /// dialog from a new provider list.
        /// </summary>
        public void init( IList<IUdoSettingsProvider> a_settingsProviderList )
        {
            m_settingsGroupTypeDictionary.Clear();
            m_ctrlTreeView.Items.Clear();

            // group setting items by type
            foreach ( var provider in a_settingsProviderList )
            {
                foreach ( var group in provider.getSettingGroups() )
                {
                    if ( m_settingsGroupTypeDictionary.ContainsKey( group.name ) )
                        m_settingsGroupTypeDictionary[group.name].Add( group );
                    else
                        m_settingsGroupTypeDictionary.Add( group.name, new List<CUdoSettingsGroup> { group } );
                }
            }

            // Each node's Header is the exact dictionary key, which
            // m_ctrlTreeView_SelectedItemChanged uses to look its groups back up. Selecting the
            // first node below raises that handler, so the list view is filled straight away.
            foreach ( var key in m_settingsGroupTypeDictionary.Keys )
            {
                var newTreeViewItem = new TreeViewItem() { Header = key };
                m_ctrlTreeView.Items.Add( newTreeViewItem );
            }

            // select first item
            if ( m_ctrlTreeView.Items.Count > 0 )
                ( ( TreeViewItem ) m_ctrlTreeView.Items[0] ).IsSelected = true;
        }

        #region Setting Controls specific events

        /// <summary>
        /// Makes the row bound to the focused cell the list selection. The change handlers below do
        /// nothing while no row is selected. Any exception, such as a non-FrameworkElement sender
        /// turning the as-cast into null, is swallowed.
        /// </summary>
        private void CellTemplate_GotFocus( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            try
            {
                m_ctrlListView.SelectedItem = ( a_sender as FrameworkElement ).Tag;
            }
            catch { }
        }

        /// <summary>
        /// IsChecked is a bool?, so the stored value is a boxed bool, or null for an indeterminate
        /// state.
        /// </summary>
        private void CheckBox_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            var ctrl = ( CheckBox ) a_sender;
            if ( m_ctrlListView.SelectedItem == null )
                return;

            ( ( CUdoSettingItem ) ctrl.Tag ).value = ctrl.IsChecked;
        }

        private void CheckBox_Initialized( object a_sender, EventArgs a_eventArgs )
        {
            CheckBox ctrl = ( CheckBox ) a_sender;
            if ( ctrl.Tag == null )
                return;

            CUdoSettingItem settingItem = ( CUdoSettingItem ) ctrl.Tag;
            // The unboxing cast needs a bool value, which the template selector guarantees by
            // routing only bool values to the checkbox template.
            ctrl.IsChecked = ( bool ) settingItem.value;
        }

        private void ComboBox_Initialized( object a_sender, EventArgs a_eventArgs )
        {
            ComboBox ctrl = ( ComboBox ) a_sender;
            if ( ctrl.Tag == null )
                return;

            // The combo box settings object supplies both the choices and the initially selected
            // index.
            TUdoConfigurationComboBoxSettings settingItem = ( TUdoConfigurationComboBoxSettings ) ( ( CUdoSettingItem ) ctrl.Tag ).value;
            ctrl.ItemsSource = settingItem.items;
            ctrl.SelectedIndex = settingItem.selectedIndex;
        }

        private void ComboBox_SelectionChanged( object a_sender, SelectionChangedEventArgs a_selectionChangedEventArgs )
        {
            ComboBox ctrl = ( ComboBox ) a_sender;
            if ( m_ctrlListView.SelectedItem == null )
                return;

            ( ( CUdoSettingItem ) ctrl.Tag ).value = new TUdoConfigurationComboBoxSettings() { items = ( IList<string> ) ctrl.ItemsSource, selectedIndex = ctrl.SelectedIndex };
        }

        private void Double_TextBox_TextChanged( object a_sender, TextChangedEventArgs a_textChangedEventArgs )
        {
            TextBox ctrl = ( TextBox ) a_sender;
            if ( m_ctrlListView.SelectedItem == null )
                return;

            CUdoSettingItem settingItem = ( CUdoSettingItem ) ctrl.Tag;

            double result;

            // Invalid text is reverted to the last stored value, and the caret moves one place
            // left, but never below 0. Setting Text re-enters this handler with the restored text.
            if ( !CMathHelper.tryParseDouble(ctrl.Text, out result) )
            {
                // Example: typing "x" after "1.5" leaves the caret at 4, so the text reverts to
                // the stored value's string and the caret goes to 3.
                int oldPosition = Math.Max( 0, ctrl.SelectionStart - 1 );
                ctrl.Text = settingItem.value.ToString();
                ctrl.SelectionStart = oldPosition;
                return;
            }

            settingItem.value = result;
        }

        private void Int_TextBox_TextChanged( object a_sender, TextChangedEventArgs a_textChangedEventArgs )
        {
            TextBox ctrl = ( TextBox ) a_sender;
            if ( m_ctrlListView.SelectedItem == null )
                return;

            CUdoSettingItem settingItem = ( CUdoSettingItem ) ctrl.Tag;

            int result;

            // int.TryParse fails on empty, non-numeric and out-of-range text such as
            // "99999999999", so each of these reverts the box to the stored value instead of
            // storing anything.
            if ( !int.TryParse( ctrl.Text, out result ) )
            {
                int oldPosition = Math.Max( 0, ctrl.SelectionStart - 1 );
                ctrl.Text = settingItem.value.ToString();
                ctrl.SelectionStart = oldPosition;
                return;
            }

            settingItem.value = result;
        }

        private void TextBox_Initialized( object a_sender, EventArgs a_eventArgs )
        {
            TextBox ctrl = ( TextBox ) a_sender;
            if ( ctrl.Tag == null )
                return;

            CUdoSettingItem settingItem = ( CUdoSettingItem ) ctrl.Tag;
            // Convert.ToString turns a null value into an empty string, so a null setting shows an
            // empty box.
            ctrl.Text = System.Convert.ToString( settingItem.value ); ;
        }

        private void TextBox_TextChanged( object a_sender, TextChangedEventArgs a_textChangedEventArgs )
        {
            TextBox ctrl = ( TextBox ) a_sender;
            if ( m_ctrlListView.SelectedItem == null )
                return;

            CUdoSettingItem settingItem = ( CUdoSettingItem ) ctrl.Tag;
            // Plain text settings store the raw string with no validation.
            settingItem.value = ctrl.Text;
        }

        #endregion Setting Controls specific events

        #region Widget common events

        private void m_ctrlCancelButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // No apply callback runs here, and values already edited in the cells stay as they are
            // in the setting items.
            dialogCallbacks.onClosed( ProviderMessageBoxResultEx.Cancel );
        }

        private void m_ctrlTreeView_SelectedItemChanged( object a_sender, RoutedPropertyChangedEventArgs<object> a_routedEventArgs )
        {
            TreeViewItem item = ( TreeViewItem ) m_ctrlTreeView.SelectedItem;
            if ( item == null )
                return;

            List<CUdoSettingItem> settingItems = new List<CUdoSettingItem>();

            // Every Header was created from a dictionary key in init, so this lookup finds the
            // groups of the selected name.
            var settingGroupSet = m_settingsGroupTypeDictionary[item.Header.ToString()];


            // All items of all groups with this name are combined into one list, in the order the
            // groups were added.
            foreach ( var group in settingGroupSet )
            {
                foreach ( var settingItem in group.items )
                {
                    settingItems.Add( settingItem );
                }
            }

            // set view items source
            m_ctrlListView.ItemsSource = settingItems;
        }

        private void m_ctrlOkButton_Click( object a_sender, RoutedEventArgs a_routedEventArgs )
        {
            // Groups are applied in sorted name order, and in provider order within a name, before
            // the host is told the result; each callback receives its own group.
            foreach ( var settingGroupList in m_settingsGroupTypeDictionary.Values )
            {
                foreach ( var group in settingGroupList )
                {
                    group.applyGroupSettingsCallback( group );
                }
            }
            

            dialogCallbacks.onClosed( ProviderMessageBoxResultEx.OK );
        }

        #endregion Widget common events

        #endregion PUBLIC_METHOD

        #endregion PUBLIC
    }

    /// <summary>
    /// Class CUdoConfigurationValueTemplateSelector
    /// 
    /// DataTemplate selector for setting item values
    /// </summary>
    internal class CUdoConfigurationValueTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Each template is returned as is, so one that was never set yields a null template for
        /// its value type.
        /// </summary>
        internal DataTemplate CheckBoxCellTemplate { get; set; }
        internal DataTemplate ComboBoxCellTemplate { get; set; }
        internal DataTemplate DoubleTextBoxCellTemplate { get; set; }
        internal DataTemplate IntTextBoxCellTemplate { get; set; }
        internal DataTemplate TextBoxCellTemplate { get; set; }

        /// <summary>
        /// Checks run in a fixed order: bool, combo box settings, int, double, then text for any
        /// other value, null included. A null item gets no template.
        /// </summary>
        public override DataTemplate SelectTemplate( object a_item, DependencyObject a_container )
        {
            if ( a_item != null )
            {
                CUdoSettingItem settingItem = ( CUdoSettingItem ) a_item;
                if ( settingItem != null )
                {
                    if ( settingItem.value is bool )
                    {
                        return CheckBoxCellTemplate;
                    }
                    if ( settingItem.value is TUdoConfigurationComboBoxSettings )
                    {
                        return ComboBoxCellTemplate;
                    }
                    if ( settingItem.value is int )
                    {
                        return IntTextBoxCellTemplate;
                    }
                    if ( settingItem.value is double )
                    {
                        return DoubleTextBoxCellTemplate;
                    }
                    // default
                    return TextBoxCellTemplate;
                }
            }

            return null;
        }
    }
}
