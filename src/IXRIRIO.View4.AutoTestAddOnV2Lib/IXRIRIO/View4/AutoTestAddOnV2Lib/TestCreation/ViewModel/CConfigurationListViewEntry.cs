using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    /// <summary>
    /// A row of the pre-configuration page (a parameter written before the test): the counterpart of
    /// CStartListViewEntry for a CConfigurationParameterItem, with verify-read, post-write delay and cross reference.
    /// </summary>
    /// <summary>
    /// A list row for a start parameter, showing its raw value in display form through the tree
    /// node's parameter.
    /// </summary>
    public class CConfigurationListViewEntry : CAutoTestAddOnBaseListViewEntry, IAutoTestAddOnListViewEntry
    {
        CConfigurationParameterItem m_configParameter;
        protected override string GetParameterName
        {
            get
            {
                if (isTreeNodeValid)
                {
                    return treeNode.treeItemParameter.name;
                }
                return base.GetParameterName;
            }
        }
        public bool isTreeNodeValid
        {
            get { return treeNode != null; }
        }
        public Brush backGroundColor
        {
            get
            {
                if (!isTreeNodeValid)
                {
                    return new SolidColorBrush(Color.FromArgb(128, 255, 133, 133));
                }
                return Brushes.Transparent;
            }
        }
        public string? errInfo
        {
            get
            {
                if (!isTreeNodeValid)
                {
                    return "ungültiger TreeNode => Eintrag disabled";
                }
                return null;
            }
        }
        public bool checkWriteSuccess
        {
            get { return m_configParameter.checkWriteSuccess; }
            set { m_configParameter.checkWriteSuccess = value; }
        }
        public bool verifyRead
        {
            get { return m_configParameter.verifyRead; }
            set { m_configParameter.verifyRead = value; }
        }
        public int sleepTime
        {
            get { return m_configParameter.PostWriteDelay; }
            set { m_configParameter.PostWriteDelay = value; }
        }
        /// <summary>The parameter whose value is written instead of a fixed one (its id), as the user typed it.</summary>
        public string crossReferenceParameter
        {
            get { return m_configParameter.crossReferenceParameterID; }
            set { m_configParameter.crossReferenceParameterID = value; }
        }

        public CMessageBoxEditViewModel? MessageBoxEditViewModel { get; set; }

        public CConfigurationListViewEntry(IBaseTreeNode a_treeNode, CConfigurationParameterItem a_startParameter) 
            :base(a_startParameter)
        {
            treeNode = a_treeNode;
            MessageBoxEditViewModel = new CMessageBoxEditViewModel(a_startParameter);
            MessageBoxEditViewModel.PropertyChanged += MessageBoxEditViewModel_PropertyChanged;
            m_configParameter = a_startParameter;
        }

        private void MessageBoxEditViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Passes message box edits on through the start parameter's own notification, so
            // listeners of that parameter see them.
            m_configParameter.OnPropertyChanged(e.PropertyName ?? "");
        }

        public FrameworkElement? frameworkElement { get; set; }
        /// <summary>
        /// True only for combo parameters whose linked table yields a non-empty first name. A combo
        /// with no linked table counts as valid.
        /// </summary>
        public bool hasValidEntries
        {
            get
            {
                if (isTreeNodeValid && treeNode.treeItemParameter is CComboParameter)
                {
                    var parameter = (CComboParameter)treeNode.treeItemParameter;

                    IBaseUserTable? comboTable = parameter.getLinkedTable();
                    if (comboTable != null)
                    {
                        string[] ret = comboTable.getCurrentNameColumn(parameter.id, parameter.getValueColumn(), parameter.getNameColumn(), parameter.rangeString);
                        if (string.IsNullOrEmpty(ret[0]))
                            return false;
                    }
                    return true;
                }
                return false;
            }
        }
        public IAutoTestAddOnParameter parameter
        {
            get { return baseParameter; }
        }
        public string processedValue
        {
            get
            {
                if (isTreeNodeValid)
                {
                    // Combo raw values are already the displayed values, so they are returned
                    // unchanged.
                    if (treeNode.treeItemParameter is CComboParameter)
                    {
                        return m_configParameter.rawValue;
                    }
                    else
                        return (string)treeNode.treeItemParameter.getProcessedFromRaw(m_configParameter.rawValue);
                }
                return m_configParameter.rawValue;
            }
            // With no tree node the assignment is ignored.
            set
            {
                if (isTreeNodeValid)
                {
                    // A ComboBox editor must write through rawValue instead; this setter throws
                    // for it.
                    if (frameworkElement is ComboBox)
                    {
                        throw new ArgumentException("ComboBox processed values can not be converted!");
                    }

                    if (treeNode.treeItemParameter is CComboParameter)
                    {
                        m_configParameter.rawValue = value;
                    }
                    else
                    {
                        try
                        {
                            m_configParameter.rawValue = treeNode.treeItemParameter.getRawFromProcessed(value);
                        }
                        catch (System.NotSupportedException ex)
                        {
                            System.Windows.MessageBox.Show("Can not get raw value from processed " + value + "! The processed value will be saved instedt. Exception: " + ex.Message);
                            m_configParameter.rawValue = value;
                        }
                        catch (System.NotImplementedException ex)
                        {
                            System.Windows.MessageBox.Show("Can not get raw value from processed " + value + "! The processed value will be saved instedt. Exception: " + ex.Message);
                            m_configParameter.rawValue = value;
                        }
                    }
                }
            }
        }
        public string processedComboValue
        {
            get
            {
                if (isTreeNodeValid)
                {
                    //raw values for ComboBoxes are processed values
                    //comboBox.SelectedValue wants to have processed values (SelectedValue)
                    return (string)treeNode.treeItemParameter.getProcessedFromRaw(m_configParameter.rawValue);
                }
                return m_configParameter.rawValue;
            }
        }
        public string rawValue
        {
            get { return m_configParameter.rawValue; }
            set { m_configParameter.rawValue = value; }
        }
        public IBaseTreeNode? treeNode { get; private set; }

        /// <summary>
        /// A combo without valid entries falls back to a text box.
        /// </summary>
        public EAutoTestAddOnEntryCellTemplateType determineCellTemplateType()
        {
            if (isTreeNodeValid)
            {
                if (treeNode.treeItemParameter is CComboParameter && hasValidEntries)
                {
                    return EAutoTestAddOnEntryCellTemplateType.ComboBox;
                }
                else
                    return EAutoTestAddOnEntryCellTemplateType.TextBox;
            }
            return EAutoTestAddOnEntryCellTemplateType.Empty;
        }
    }
}
