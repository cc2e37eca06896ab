/*
 * Shows a test instruction's settings by wrapping it in a CConfigurationDefinitionEntry that
 * becomes the page's DataContext, then translates the page shortly afterwards. Tree nodes dragged
 * onto the read-parameter area each become a CReadParameterViewModel, which is appended to that
 * entry's ReadParameterViewModels. ApplyData must run before any drop can add items, because Drop
 * does nothing unless DataContext is such an entry. BorderColor raises PropertyChanged, so
 * bindings follow the colour that drag enter and leave set.
 */
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
    public partial class CPageTestProperties : CPageBase, INotifyPropertyChanged
    {
        #region Attribute

        /// <summary>
        /// Backing field for BorderColor. It starts at the default grey and changes only through
        /// the drag handlers.
        /// </summary>
        private string m_BorderColor = DEFAULT_BORDER_COLOR;
        private const string DEFAULT_BORDER_COLOR = "#aaaaaa";

        #endregion

        #region Construct / Initialize / Finalize

        public CPageTestProperties()
        {
            InitializeComponent();

        }


        /// <summary>
        /// DataContext is cleared first, so if the cast or constructor throws, the page is left
        /// unbound and returns false. It returns true only once the new entry is set and
        /// translation is queued.
        /// </summary>
        public override bool ApplyData(IBaseDatabase database, object data)
        {
            DataContext = null;
            try
            {

                DataContext = new CConfigurationDefinitionEntry((ITestInstruction)data);







                ((Application.Current).Dispatcher!).Invoke(new Action(async () =>
                {
                    // Invoke returns at this first await, so the delay runs after ApplyData has
                    // returned. ConfigureAwait(true) resumes on the UI thread, so UpdateLanguage
                    // works with the controls from their owning thread.
                    await Task.Delay(50).ConfigureAwait(true);

                    this.UpdateLanguage();
                }));




                return true;
            }
            catch (Exception e)
            {

            }
            return false;
        }


        public override void UpdateLanguage()
        {
            // Translation is skipped until ApplyData has set a DataContext.
            if (this.DataContext is not null)
            {
                try
                {
                    m_rm?.translateControl(this);

                    // These two combo boxes are translated by their own calls, in addition to
                    // translateControl.
                    this.m_ctrlDisplayDataProtocolTypeComboBox.Translate(this.m_rm);
                    this.m_ctrlDeviceTypeComboBox.Translate(this.m_rm);

                }
                catch
                {

                }
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler? PropertyChanged;

        public string BorderColor
        {
            get => m_BorderColor;
            set
            {
                // PropertyChanged is raised only on a real change, so setting the same colour
                // twice notifies once.
                if (value != m_BorderColor)
                {
                    m_BorderColor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BorderColor)));
                }
            }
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

        #region Event Handlers


        private void m_ctrlDisplayDataProtocolTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void m_ctrlSearchDataloggerDirectoryButton_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion


        private void m_ctrlReadParameterId_DragEnter(object sender, DragEventArgs e)
        {
            // Entering resets the border to the default grey and leaving sets the blue value, so
            // the colour always reflects the latest enter or leave.
            BorderColor = DEFAULT_BORDER_COLOR;
        }

        private void m_ctrlReadParameterId_DragOver(object sender, DragEventArgs e)
        {
            // Only the first offered format is read. The drop is accepted only when that payload
            // is a List<IBaseTreeNode>; otherwise the event is left unhandled and Effects is not
            // changed.
            if (e.Data.GetData(e.Data.GetFormats()[0]) is not List<IBaseTreeNode> ibasetreenodelist)
                return;

            e.Effects = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
            e.Handled = true;
        }

        private void m_ctrlReadParameterId_DragLeave(object sender, DragEventArgs e)
        {
            BorderColor = "#086BBD";
        }

        private void m_ctrlReadParameterListView_Drop(object sender, DragEventArgs e)
        {
            // This is the same first-format check as DragOver, so a payload refused there is
            // ignored here too.
            if (e.Data.GetData(e.Data.GetFormats()[0]) is not List<IBaseTreeNode> ibasetreenodelist)
                return;

            if (DataContext is not CConfigurationDefinitionEntry cfgDefEntry)
                return;

            foreach (IBaseTreeNode node in ibasetreenodelist)
            {

                    // Each node yields one model keyed by its id, in list order, and duplicates
                    // are added again. A directory node with a directory item takes that item's
                    // name; otherwise a node with a parameter item takes the parameter's name. A
                    // node with neither keeps only the id. Example: dropping three nodes appends
                    // three view models.
                    CReadParameterModel model = new()
                    {
                        Id = node.id
                    };
                    if (node is IBaseDirectoryTreeNode && node.treeItemDirectory != null) // Virtual Folder Node
                    {
                        model.Name = node.treeItemDirectory.name;
                        model.Type = node.treeItemType;
                    }
                    else if (node.treeItemParameter != null)
                    {
                        model.Name = node.treeItemParameter.name;
                        model.Type = node.treeItemType;
                    }
                    var viewModel = new CReadParameterViewModel(model);
                    cfgDefEntry.ReadParameterViewModels.Add(viewModel);
            }



            // The drop is marked handled only after all nodes have been added.
            e.Handled = true;
        }
    }
}
