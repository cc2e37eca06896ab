/*
 * Shows a test control for editing. ApplyData disposes the previous CControlDescriptionEntry,
 * binds a new one built from the CTestControl, refreshes the key-value list and tags tree, and
 * then locks or collapses the editing controls when the control is a dummy. MantisEntryText is a
 * string dependency property whose default is null.
 */
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
    public partial class CPageTestSteuerungProperties : CPageBase
    {
        #region Properties

        /// <summary>
        /// CLR wrapper over MantisEntryTextProperty. Bindings set the value through the dependency
        /// property and do not call this setter.
        /// </summary>
        public string MantisEntryText
        {
            get { return (string)GetValue(MantisEntryTextProperty); }
            set { SetValue(MantisEntryTextProperty, value); }
        }
        #endregion

        #region Dependency properties

        public static readonly DependencyProperty MantisEntryTextProperty = DependencyProperty.Register(
            nameof(MantisEntryText),
            typeof(string),
            typeof(CPageTestSteuerungProperties),
            new PropertyMetadata(null)
        );

        #endregion

        #region Construct / Initialize / Finalize

        public CPageTestSteuerungProperties()
        {
            InitializeComponent();
        }


        public override bool ApplyData(IBaseDatabase database, object data)
        {
            try
            {
                var oldValue = this.DataContext as CControlDescriptionEntry;
                // The entry being replaced is disposed. On the first call DataContext is not such
                // an entry, and nothing is disposed.
                oldValue?.Dispose();

                this.DataContext = new CControlDescriptionEntry((CTestControl)data);

                // These child refreshes are called after the new entry has been assigned as
                // DataContext.
                this.m_ctrlCKeyValueList.ApplyData();
                this.m_ctrlCTagsTree.ApplyData();

                // If data is not a CTestControl, the cast throws after the old entry was already
                // disposed, and the method returns false.
                bool hideControls = ((CTestControl)data).IsDummy;
                // A dummy gets a disabled file-name checkbox, read-only file name and description,
                // and collapsed repetitions, tags, entries, key-value list, author and email
                // controls. A non-dummy gets all of these enabled and visible, so moving from a
                // dummy back to a normal control restores them.
                this.m_ctrlFileNameChkBox.IsEnabled = !hideControls; 
                this.m_ctrlFileNameTextBox.IsReadOnly = hideControls;
                this.m_ctrlDescriptionTextBox.IsReadOnly = hideControls;
                this.m_lblRepetitions.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_tbRepetitions.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlCTagsTree.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlJamaEntries.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlCKeyValueList.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlAuthorLabel.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlAuthorTextBox.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlAuthorTextBoxButton.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlEmailAddressTextBox.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;
                this.m_ctrlEmailCheckbox.Visibility = hideControls ? Visibility.Collapsed : Visibility.Visible;

                return true;
            }
            catch (Exception e)
            {

            }
            return false;
        }


        public override void UpdateLanguage()
        {
            // Translates the whole page whenever m_rm is set. Unlike CPageTestProperties, this
            // runs even without a DataContext.
            m_rm?.translateControl(this);
        }

        #endregion

        #region Events

        private void m_ctrlFileNameTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }


        private void m_ctrlEmailAddressTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }



        #endregion
    }
}
