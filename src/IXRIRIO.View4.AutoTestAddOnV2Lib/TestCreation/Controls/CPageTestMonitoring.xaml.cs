/*
 * Shows and edits the monitoring (watch) parameters of one test instruction on a WPF page.
 * ApplyData rebuilds the list view from the instruction's OListWatchParam, pairing each item with
 * its tree node by treeId. Each row's pre, active and expected value editors are filled when they
 * load: combo parameters get a multi-select list from their linked table, and other parameters get
 * plain text. Selection and text changes write back to the row entry. Drag, drop, delete and
 * translation all pass the same list view and watch list to base class helpers, so
 * m_testInstruction must be set by ApplyData before any of them runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using IXRIRIO.Common.CommonClasses;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;

/// <summary>
/// Interaction logic for CPageTestMonitoring.xaml
/// </summary>
public partial class CPageTestMonitoring : CPageBase
{
    /// <summary>
    /// The instruction set by ApplyData. Its OListWatchParam is the collection that insert, delete,
    /// drop and translate operations edit together with the list view.
    /// </summary>
    ITestInstruction m_testInstruction;
    #region Operators
    #endregion

    #region Functions
    /// <summary>
    /// In list box state it builds one selectable item per linked-table row with a nonempty display
    /// name, labelled "name (value)" and pre-selected when that value is in a_RawValues. In text
    /// state it shows the processed string. The early returns skip setting Parameter.
    /// </summary>
    void InitMonitoringValueEditControl(IValueEditCtrl a_control, CMonitoringListViewEntry a_entry, string a_strProcessedValues, IList<string> a_RawValues)
    {
        if (a_control.state == StateValueEditCtrl.ListBox)
        {
            int treeId = a_entry.baseParameter.treeId;
            // A missing tree node gives null here, and so does a non-combo parameter in the cast
            // below; both leave the control without entries or Parameter.
            IBaseTreeNode iBaseTreeNode = base.m_base_database.currentTreeTable.nodeDictionary.GetValueOrDefault(treeId);
            CComboParameter cComboParameter = ((iBaseTreeNode != null) ? iBaseTreeNode.treeItemParameter : null) as CComboParameter;
            if (cComboParameter == null)
            {
                return;
            }
            IBaseUserTable linkedTable = cComboParameter.getLinkedTable();
            if (linkedTable == null)
            {
                return;
            }
            // Both arrays come from the same table, id, value column and range, so index i is the
            // same row in each. The second array asks for the value column as the name column, so
            // it holds each row's raw value as text.
            string[] displayNames = linkedTable.getCurrentNameColumn(cComboParameter.id, cComboParameter.getValueColumn(), cComboParameter.getNameColumn(), cComboParameter.rangeString);
            string[] anyValueCurrentColumn = linkedTable.getCurrentNameColumn(cComboParameter.id, cComboParameter.getValueColumn(), cComboParameter.getValueColumn(), cComboParameter.rangeString);
            ObservableCollection<CMultiSelectItem> observableCollection = new ObservableCollection<CMultiSelectItem>();
            for (int i = 0; i < displayNames.Length; i++)
            {
                // Rows with empty names are skipped, so list positions differ from table rows;
                // GetTableIndex reverses this. Example: names {"A", "", "C"} give list items 0 and
                // 1 for rows 0 and 2.
                if (!string.IsNullOrEmpty(displayNames[i]))
                {
                    CMultiSelectItem cMultiSelectItem = new CMultiSelectItem();
                    cMultiSelectItem.text = displayNames[i] + " (" + anyValueCurrentColumn[i] + ")";
                    cMultiSelectItem.value = anyValueCurrentColumn[i];
                    // Matching uses string equality on the raw value text, so a stored "1" selects
                    // only a row whose value text is exactly "1".
                    cMultiSelectItem.isSelected = a_RawValues.Contains(anyValueCurrentColumn[i]);
                    observableCollection.Add(cMultiSelectItem);
                }
            }
            a_control.entries = observableCollection;
        }
        else if (a_control.state == StateValueEditCtrl.Text)
        {
            a_control.text = a_strProcessedValues;
        }
        a_control.Parameter = a_entry.baseParameter as CAutoTestBasisParameter;
    }

    // Maps a position in the multi-select list to the linked table row it shows. The list skips
    // rows with an empty display name, so both counts can differ.
    private static int GetTableIndex(CComboParameter a_comboParameter, int a_listIndex)
    {
        string[] names = a_comboParameter.getLinkedTable().getCurrentNameColumn(a_comboParameter.id, a_comboParameter.getValueColumn(), a_comboParameter.getNameColumn(), a_comboParameter.rangeString);
        int position = 0;
        for (int i = 0; i < names.Length; i++)
        {
            if (!string.IsNullOrEmpty(names[i]))
            {
                if (position == a_listIndex)
                {
                    return i;
                }
                position++;
            }
        }
        // Reached when a_listIndex is not below the number of nonempty names; the index then
        // passes through unchanged. Example: names {"A", ""} and list index 1 end the loop with
        // position 1 and return 1.
        return a_listIndex;
    }

    /// <summary>
    /// Builds a watch parameter item from the instruction, the entry id, the parameter id, the tree
    /// node id and the parameter name. Entries that are not IAutoTestAddOnListViewEntry, or that
    /// have no tree node, give null.
    /// </summary>
    protected override IAutoTestAddOnParameter CreateOneParameterFrom(CAutoTestAddOnBaseListViewEntry a_item)
    {
        IAutoTestAddOnParameter result = null;
        if (a_item != null && a_item is IAutoTestAddOnListViewEntry)
        {
            IAutoTestAddOnListViewEntry iAutoTestAddOnListViewEntry = (IAutoTestAddOnListViewEntry)a_item;
            if (iAutoTestAddOnListViewEntry.treeNode != null)
            {
                result = new CWatchParameterItem(a_item.baseParameter.TestInstruction, a_item.id, iAutoTestAddOnListViewEntry.treeNode.treeItemParameter.id, iAutoTestAddOnListViewEntry.treeNode.id, iAutoTestAddOnListViewEntry.treeNode.treeItemParameter.name);
            }
        }
        return result;
    }
    /// <summary>
    /// Accepts either tree nodes from the parameter tree or existing list entries. Each node must
    /// be a parameter node whose executeFlag is false. Null and any other object type are rejected.
    /// </summary>
    protected override bool DoCheckNodes(object a_listNodes)
    {
        if (a_listNodes != null)
        {
            if (a_listNodes is List<IBaseTreeNode>)
            {
                List<IBaseTreeNode> list = (List<IBaseTreeNode>)a_listNodes;
                // A single directory that the folder manager recognises is accepted before the
                // per-node checks, even though it is not a parameter node.
                if (!string.IsNullOrEmpty(GetSpecialParameter(a_listNodes)))
                {
                    return true;
                }
                // An empty list passes this loop and is accepted; the same holds for an empty
                // entry list below.
                foreach (IBaseTreeNode item in list)
                {
                    if (item.treeItemType != TTreeItemTypes.Parameter || item.treeItemParameter.executeFlag)
                    {
                        return false;
                    }
                }
                return true;
            }
            if (a_listNodes is List<CAutoTestAddOnBaseListViewEntry>)
            {
                foreach (CAutoTestAddOnBaseListViewEntry entry in (List<CAutoTestAddOnBaseListViewEntry>)a_listNodes)
                {
                    // Entries are resolved back to tree nodes by treeId, so an entry whose node is
                    // missing from the current tree table is rejected.
                    int treeId = entry.baseParameter.treeId;
                    IBaseTreeNode iBaseTreeNode = base.m_base_database.currentTreeTable.nodeDictionary.GetValueOrDefault(treeId);
                    if (iBaseTreeNode == null || iBaseTreeNode.treeItemType != TTreeItemTypes.Parameter || iBaseTreeNode.treeItemParameter.executeFlag)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Only a drop of exactly one directory node qualifies. Its directoryID is looked up in the
    /// folder manager's current module, and a null or empty result becomes null.
    /// </summary>
    protected override string GetSpecialParameter(object a_listNodes)
    {
        if (a_listNodes is List<IBaseTreeNode> list && list.Count == 1 && list[0].treeItemType == TTreeItemTypes.Directory)
        {
            CTV4DirectoryTreeNode directoryTreeNode = (CTV4DirectoryTreeNode)list[0];
            CDragDropFolderManager.CModule referenceOfCurrentModul = GetDragDropFolderManager(true).GetReferenceOfCurrentModul(base.m_base_database.moduleName);
            if (referenceOfCurrentModul != null)
            {
                string specialParameter = referenceOfCurrentModul.IsDirectory(directoryTreeNode.directoryID);
                if (!string.IsNullOrEmpty(specialParameter))
                {
                    return specialParameter;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Other parameter types are ignored here. The insert updates the list view and OListWatchParam
    /// together.
    /// </summary>
    protected override void HandleAddTreeNodes(EAutoTestAddonParameterType a_ParaTyp, List<IBaseTreeNode> a_listTreeNode)
    {
        if (a_ParaTyp == EAutoTestAddonParameterType.MonitoringParameter)
        {
            InsertTreeNodeList(m_ctrlMonitoringListView, m_testInstruction.OListWatchParam, a_ParaTyp, a_listTreeNode);
        }
    }
    /// <summary>
    /// Skipped until ApplyData has supplied an instruction with a watch list.
    /// </summary>
    protected override void UpdateLanguageListView()
    {
        if (m_testInstruction != null && m_testInstruction.OListWatchParam != null)
        {
            UpdateTranslateListView(m_ctrlMonitoringListView, m_testInstruction.OListWatchParam, EAutoTestAddonParameterType.MonitoringParameter);
        }
    }
    #endregion


    #region Construction and Destruction
    public CPageTestMonitoring()
    {
        InitializeComponent();
    }
    public override bool ApplyData(IBaseDatabase a_database, object a_data)
    {
        base.ApplyData(a_database, a_data);
        // Clear ListViewItem before apply data
        m_ctrlMonitoringListView.Items.Clear();
        try
        {
            // If a_data is not an ITestInstruction, this is null and the loop throws. The
            // exception is caught, so the method returns false with the list left empty.
            m_testInstruction = a_data as ITestInstruction;
            foreach (IAutoTestAddOnParameter item in m_testInstruction.OListWatchParam)
            {
                IBaseTreeNode value = null;
                // A parameter whose tree node is missing is still listed, with a null node.
                if (a_database.currentTreeTable.nodeDictionary.ContainsKey(item.treeId))
                {
                    value = a_database.currentTreeTable.nodeDictionary[item.treeId];
                }
                // Any item that is not a CWatchParameterItem makes this cast throw. That ends the
                // rebuild with false and keeps the entries already added.
                m_ctrlMonitoringListView.Items.Add(new CMonitoringListViewEntry(value, (CWatchParameterItem)item));
            }
            return true;
        }
        // We want to ignore all exceptions - literally. So we use a general catch clause.
        catch
        {
            // ignored
        }

        return false;
    }
    #endregion

    #region Set - / Get - Functions
    /// <summary>
    /// Returns the itemId of every listed entry whose isTreeNodeValid is false, in list order; an
    /// empty list gives an empty result.
    /// </summary>
    public override List<int> CalcInvalidTreeNodes()
    {
        List<int> list = new List<int>();
        foreach (CMonitoringListViewEntry item in m_ctrlMonitoringListView.Items)
        {
            if (!item.isTreeNodeValid)
            {
                list.Add(item.parameter.itemId);
            }
        }
        return list;
    }
    #endregion

    #region XML Specific
    #endregion

    #region Events
    /// <summary>
    /// If the selected index maps to a named table row with a value, the raw value comes from the
    /// table. Otherwise the selected item is treated as a free raw-value item, which a dialog can
    /// edit when another item was selected before.
    /// </summary>
    void ComboBox_SelectionChanged(object a_sender, SelectionChangedEventArgs a_selectionChangedEventArgs)
    {
        ComboBox comboBox = (ComboBox)a_sender;
        IAutoTestAddOnListViewEntry iAutoTestAddOnListViewEntry = (IAutoTestAddOnListViewEntry)comboBox.Tag;
        // This last item is the default label target at the end; it is replaced by the selected
        // item when the table gives no value.
        CComboBoxItem comboBoxItem = (CComboBoxItem)comboBox.Items[comboBox.Items.Count - 1];
        CComboParameter comboParameter = iAutoTestAddOnListViewEntry.treeNode.treeItemParameter as CComboParameter;
        // A cleared selection leaves rawValue unchanged.
        if (comboBox.SelectedItem == null)
        {
            return;
        }

        string[] currentNameColumn = comboParameter.getLinkedTable().getCurrentNameColumn(comboParameter.id, comboParameter.getValueColumn(), comboParameter.getNameColumn(), comboParameter.rangeString);
        double tableValue = double.NaN;
        // The combo box index is used directly as the table row. A null name, an index past the
        // array, or a NaN from the table all lead to the raw-value branch. Example: with 3 names
        // and SelectedIndex 3, tableValue stays NaN.
        if (currentNameColumn.Length > comboBox.SelectedIndex && currentNameColumn[comboBox.SelectedIndex] != null)
        {
            tableValue = comboParameter.getLinkedTable().getValueForIndex(comboParameter.id, comboParameter.getValueColumn(), comboBox.SelectedIndex);
        }

        if (double.IsNaN(tableValue))
        {
            comboBoxItem = comboBox.SelectedItem as CComboBoxItem;
            // With no removed item the stored index is used as is. The dialog opens only when a
            // previous selection was replaced.
            if (a_selectionChangedEventArgs.RemovedItems.Count != 0)
            {
                CEditStringDialog cEditStringDialog = new CEditStringDialog();
                cEditStringDialog.Title = "Bearbeitungsdialog";
                cEditStringDialog.stringValue = comboBoxItem.index;
                cEditStringDialog.Owner = Application.Current.MainWindow;
                bool? dialogResult = cEditStringDialog.ShowDialog();
                // Cancelling or closing the dialog keeps the item's old index and name.
                if (dialogResult == true)
                {
                    comboBoxItem.index = cEditStringDialog.stringValue;
                    comboBoxItem.name = "RawValue: " + cEditStringDialog.stringValue;
                }
            }

            iAutoTestAddOnListViewEntry.rawValue = comboBoxItem.index;
        }
        else
        {
            // Reads the table value again for the same index and stores its default ToString text.
            iAutoTestAddOnListViewEntry.rawValue = comboParameter.getLinkedTable().getValueForIndex(comboParameter.id, comboParameter.getValueColumn(), comboBox.SelectedIndex).ToString();
        }

        // Runs in both branches, so after the dialog the name is rewritten with the same text.
        // Refresh makes the combo box redraw the changed label.
        comboBoxItem.name = "RawValue: " + iAutoTestAddOnListViewEntry.rawValue;
        comboBox.Items.Refresh();
        // Stops the routed event from reaching ancestor handlers such as the list view's
        // SelectionChanged.
        a_selectionChangedEventArgs.Handled = true;
    }
    void ListViewItem_KeyDown(object a_sender, KeyEventArgs a_keyEventArgs)
    {
        if (a_sender == null)
        {
            return;
        }

        // Delete removes the selected rows from both the list view and the watch list through the
        // base helper.
        if (a_keyEventArgs.Key == Key.Delete)
        {
            removeSelectedItemListView(m_ctrlMonitoringListView, m_testInstruction.OListWatchParam, EAutoTestAddonParameterType.MonitoringParameter);
        }
    }
    /// <summary>
    /// Stores the drag start point, relative to the owning ListView, and that list for the base
    /// drag logic. ListView_PreviewMouseUp clears them again together with m_IsDragHandled.
    /// </summary>
    void ListViewItem_PreviewMouseLeftButtonDown(object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs)
    {
        ListView listView = ItemsControl.ItemsControlFromItemContainer((ListViewItem)a_sender) as ListView;
        m_dragStartPoint = a_mouseButtonEventArgs.GetPosition(listView);
        m_dragStartListView = listView;
    }
    private void ListView_PreviewMouseUp(object sender, MouseButtonEventArgs e)
    {
        m_dragStartListView = null;
        m_IsDragHandled = false;
    }
    void ListView_MouseMove(object a_sender, MouseEventArgs a_mouseEventArgs)
    {
        a_mouseEventArgs.Handled = DoMouseMove(a_sender, a_mouseEventArgs);
    }
    void ListView_DragOver(object a_sender, DragEventArgs a_dragEventArgs)
    {
        a_dragEventArgs.Handled = DoDragOver(a_sender, a_dragEventArgs);
    }
    void ListView_Drop(object a_sender, DragEventArgs a_dragEventArgs)
    {
        // Drops on the list target the monitoring list view and the watch list.
        a_dragEventArgs.Handled = DoDrop(m_ctrlMonitoringListView, m_testInstruction.OListWatchParam, EAutoTestAddonParameterType.MonitoringParameter, a_sender, a_dragEventArgs, false);
    }
    void ListViewItem_DragOver(object sender, DragEventArgs e)
    {
        DoDragOverItem(sender, e);
    }
    void ListViewItem_DragLeave(object sender, DragEventArgs e)
    {
        DoDragLeaveItem(sender, e);
    }
    void ListViewItem_DragEnter(object sender, DragEventArgs e)
    {
        // Entering an item shows a dark blue insertion mark adorner.
        DoDragEnterItem(sender, e, Colors.DarkBlue, typeof(CInsertMarkAdorner));
    }
    void ListViewItem_Drop(object a_sender, DragEventArgs a_dragEventArgs)
    {
        // Dropping on an item passes the same list view and watch list as a drop on the list.
        a_dragEventArgs.Handled = DoDropItem(m_ctrlMonitoringListView, m_testInstruction.OListWatchParam, EAutoTestAddonParameterType.MonitoringParameter, a_sender, a_dragEventArgs);
    }
    /// <summary>
    /// The three Loaded handlers differ only in which processed string and raw list they pass. Each
    /// needs the row entry in the control's Tag and a CWatchParameterItem as the entry's base
    /// parameter.
    /// </summary>
    private void PreValuesEditControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
        IValueEditCtrl iValueEditCtrl = a_sender as IValueEditCtrl;
        CMonitoringListViewEntry cMonitoringListViewEntry = iValueEditCtrl.Tag as CMonitoringListViewEntry;
        InitMonitoringValueEditControl(iValueEditCtrl, cMonitoringListViewEntry, cMonitoringListViewEntry.processedPreValues, (cMonitoringListViewEntry.baseParameter as CWatchParameterItem).preValues);
    }
    /// <summary>
    /// Stores text passed in as a string rather than read from the TextBox; the TextBox's Tag must
    /// still hold the row entry.
    /// </summary>
    public static void PreValuesTextBoxChanged(object a_sender, string eventArg)
    {
        TextBox textBox = (TextBox)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)textBox.Tag;
        cMonitoringListViewEntry.processedPreValues = eventArg;
    }
    /// <summary>
    /// Stores the typed text as is, without parsing; the Active and Expected text handlers work the
    /// same way.
    /// </summary>
    private void PreValuesTextBox_TextChanged(object a_sender, System.Windows.Controls.TextChangedEventArgs a_textChangedEventArgs)
    {
        TextBox textBox = (TextBox)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)textBox.Tag;
        cMonitoringListViewEntry.processedPreValues = textBox.Text;
    }
    private void PostActiveDelayTextBox_TextChanged(object a_sender, System.Windows.Controls.TextChangedEventArgs a_textChangedEventArgs)
    {
    }
    /// <summary>
    /// Maps each selected list position to its table row with GetTableIndex, reads that row's value
    /// as text, and replaces the raw pre-values. Example: names {"A", "", "C"} with list item 1
    /// selected read row 2. No selection stores an empty list.
    /// </summary>
    private void PreValuesEditControl_SelectionChanged(object a_sender, System.Windows.RoutedEventArgs a_routedEventArgs)
    {
        IValueEditCtrl iValueEditCtrl = (IValueEditCtrl)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)iValueEditCtrl.Tag;
        CComboParameter comboParameter = cMonitoringListViewEntry.treeNode.treeItemParameter as CComboParameter;
        IList<string> list = new List<string>();
        foreach (int selectedIndex in iValueEditCtrl.selectedIndices)
        {
            list.Add(comboParameter.getLinkedTable().getValueForIndex(comboParameter.id, comboParameter.getValueColumn(), GetTableIndex(comboParameter, selectedIndex)).ToString());
        }
        cMonitoringListViewEntry.rawPreValues = list;
    }
    private void ActiveValuesEditControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
        IValueEditCtrl iValueEditCtrl = a_sender as IValueEditCtrl;
        CMonitoringListViewEntry cMonitoringListViewEntry = iValueEditCtrl.Tag as CMonitoringListViewEntry;
        // Same as the pre-values initialisation, using the active values.
        InitMonitoringValueEditControl(iValueEditCtrl, cMonitoringListViewEntry, cMonitoringListViewEntry.processedActiveValues, (cMonitoringListViewEntry.baseParameter as CWatchParameterItem).activeValues);
    }
    private void ActiveValuesTextBox_TextChanged(object a_sender, System.Windows.Controls.TextChangedEventArgs a_textChangedEventArgs)
    {
        TextBox textBox = (TextBox)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)textBox.Tag;
        cMonitoringListViewEntry.processedActiveValues = textBox.Text;
    }
    /// <summary>
    /// Same mapping as for pre-values; the result replaces rawActiveValues.
    /// </summary>
    private void ActiveValuesEditControl_SelectionChanged(object a_sender, System.Windows.RoutedEventArgs a_routedEventArgs)
    {
        IValueEditCtrl iValueEditCtrl = (IValueEditCtrl)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)iValueEditCtrl.Tag;
        CComboParameter comboParameter = cMonitoringListViewEntry.treeNode.treeItemParameter as CComboParameter;
        IList<string> list = new List<string>();
        foreach (int selectedIndex in iValueEditCtrl.selectedIndices)
        {
            list.Add(comboParameter.getLinkedTable().getValueForIndex(comboParameter.id, comboParameter.getValueColumn(), GetTableIndex(comboParameter, selectedIndex)).ToString());
        }
        cMonitoringListViewEntry.rawActiveValues = list;
    }
    private void ExpectedValuesEditControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
    {
        IValueEditCtrl iValueEditCtrl = a_sender as IValueEditCtrl;
        CMonitoringListViewEntry cMonitoringListViewEntry = iValueEditCtrl.Tag as CMonitoringListViewEntry;
        // Same as the pre-values initialisation, using the expected values.
        InitMonitoringValueEditControl(iValueEditCtrl, cMonitoringListViewEntry, cMonitoringListViewEntry.processedExpectedValues, (cMonitoringListViewEntry.baseParameter as CWatchParameterItem).expectedValues);
    }
    private void ExpectedValuesTextBox_TextChanged(object a_sender, System.Windows.Controls.TextChangedEventArgs a_textChangedEventArgs)
    {
        TextBox textBox = (TextBox)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)textBox.Tag;
        cMonitoringListViewEntry.processedExpectedValues = textBox.Text;
    }
    /// <summary>
    /// Same mapping as for pre-values; the result replaces rawExpectedValues.
    /// </summary>
    private void ExpectedValuesEditControl_SelectionChanged(object a_sender, System.Windows.RoutedEventArgs a_routedEventArgs)
    {
        IValueEditCtrl iValueEditCtrl = (IValueEditCtrl)a_sender;
        CMonitoringListViewEntry cMonitoringListViewEntry = (CMonitoringListViewEntry)iValueEditCtrl.Tag;
        CComboParameter comboParameter = cMonitoringListViewEntry.treeNode.treeItemParameter as CComboParameter;
        IList<string> list = new List<string>();
        foreach (int selectedIndex in iValueEditCtrl.selectedIndices)
        {
            list.Add(comboParameter.getLinkedTable().getValueForIndex(comboParameter.id, comboParameter.getValueColumn(), GetTableIndex(comboParameter, selectedIndex)).ToString());
        }
        cMonitoringListViewEntry.rawExpectedValues = list;
    }
    private void m_ctrlMonitoringListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {

    }
    #endregion
}
