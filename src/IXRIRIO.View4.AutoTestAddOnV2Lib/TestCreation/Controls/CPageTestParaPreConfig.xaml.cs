/*
 * Shows the configuration parameters of one test instruction in m_ctrlConfigurationListView and
 * lets the user add, drop, delete and edit them. ApplyData must run first. It stores the
 * ITestInstruction whose OListConfigureParam list the add, delete and drop handlers pass along
 * with the list view, and it builds one CConfigurationListViewEntry per parameter. The overridden
 * hooks check dragged tree nodes (DoCheckNodes), turn list entries into
 * CConfigurationParameterItem objects (CreateOneParameterFrom) and insert nodes
 * (HandleAddTreeNodes). Each row's combo box or text boxes find their row entry through the
 * control's Tag and write the edited value back into it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;

/// <summary>
///     CPageTestParaPreConfig.xaml 的交互逻辑
/// </summary>
public partial class CPageTestParaPreConfig : CPageBase
{
    /// <summary>
    /// Set by ApplyData from its data argument. The delete, drop and add handlers dereference its
    /// OListConfigureParam, so they assume ApplyData has stored a non-null instruction.
    /// </summary>
    private ITestInstruction m_testInstruction;

    /// <summary>
    ///     构造函数
    /// </summary>
    public CPageTestParaPreConfig()
    {
        this.InitializeComponent();
    }

    /// <summary>
    ///     创建从原始 BaseListViewEntry 到 Parameter 的转换
    /// </summary>
    /// <param name="a_item"></param>
    /// <returns></returns>
    protected override IAutoTestAddOnParameter CreateOneParameterFrom(
        CAutoTestAddOnBaseListViewEntry a_item)
    {
        // Stays null, and is returned as null, when a_item is null, is not an
        // IAutoTestAddOnListViewEntry, or has no tree node.
        IAutoTestAddOnParameter parameter = null;

        // 类转换
        if (a_item != null && (a_item as IAutoTestAddOnListViewEntry) != null)
        {
            IAutoTestAddOnListViewEntry entry = (IAutoTestAddOnListViewEntry)a_item;
            if (entry.treeNode != null)
            {
                // The new item keeps the entry's own id and test instruction and takes the
                // parameter id, node id and name from the entry's tree node, so the node's
                // treeItemParameter must be set.
                parameter = new CConfigurationParameterItem(a_item.baseParameter.TestInstruction, a_item.id,
                    entry.treeNode.treeItemParameter.id, entry.treeNode.id, entry.treeNode.treeItemParameter.name);
            }
        }

        return parameter;
    }

    /// <summary>
    ///     检查树节点数据列表是否满足条件
    /// </summary>
    /// <param name="a_listNodes">树节点数据列表</param>
    /// <returns>是否满足条件</returns>
    protected override bool DoCheckNodes(object a_listNodes)
    {
        // Accepts two input shapes: raw tree nodes, or list entries whose tree node is looked up
        // by treeId. Any other object, or null, gives false.
        if (a_listNodes != null)
        {
            if (a_listNodes is List<IBaseTreeNode>)
            {
                // One node that is not a Parameter rejects the whole list. An empty list passes
                // and returns true.
                foreach (IBaseTreeNode node in (List<IBaseTreeNode>)a_listNodes)
                {
                    if (node.treeItemType != TTreeItemTypes.Parameter)
                    {
                        return false;
                    }
                }

                return true;
            }

            if (a_listNodes is List<CAutoTestAddOnBaseListViewEntry>)
            {
                foreach (CAutoTestAddOnBaseListViewEntry item in (List<CAutoTestAddOnBaseListViewEntry>)a_listNodes)
                {
                    // An entry whose treeId is absent from the current tree table gets null here
                    // and rejects the list, just like a node that is not a Parameter.
                    IBaseTreeNode node = this.m_base_database.currentTreeTable.nodeDictionary.GetValueOrDefault(
                        item.baseParameter.treeId);

                    if (node == null || node.treeItemType != TTreeItemTypes.Parameter)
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
    ///     添加节点数据
    /// </summary>
    /// <param name="a_ParaTyp">参数类型(配置参数，预设参数，测试参数和后处理参数)</param>
    /// <param name="a_listTreeNode">树节点列表</param>
    protected override void HandleAddTreeNodes(EAutoTestAddonParameterType a_ParaTyp, List<IBaseTreeNode> a_listTreeNode)
    {
        // Only configuration parameters are inserted on this page. Any other parameter type is
        // ignored without error.
        if (a_ParaTyp == EAutoTestAddonParameterType.ConfigurationParameter)
        {
            InsertTreeNodeList(this.m_ctrlConfigurationListView, this.m_testInstruction.OListConfigureParam, a_ParaTyp,
                a_listTreeNode, false);
        }
    }

    protected override void UpdateLanguageListView()
    {
        // Skips the refresh until ApplyData has supplied an instruction that has a configuration
        // list.
        if (this.m_testInstruction != null && this.m_testInstruction.OListConfigureParam != null)
        {
            UpdateTranslateListView(this.m_ctrlConfigurationListView, this.m_testInstruction.OListConfigureParam,
                EAutoTestAddonParameterType.ConfigurationParameter);
        }
    }

    //接受模块，将传入的数据显示出来
    public override bool ApplyData(IBaseDatabase a_database, object a_data)
    {
        // The list view is cleared before the cast, so a failure below leaves it empty or holding
        // only the rows added before the exception.
        base.ApplyData(a_database, a_data);
        this.m_ctrlConfigurationListView.Items.Clear();

        try
        {
            // If a_data is not an ITestInstruction, this yields null, the loop below throws, and
            // the catch makes the method return false.
            this.m_testInstruction = a_data as ITestInstruction;

            foreach (IAutoTestAddOnParameter item in this.m_testInstruction.OListConfigureParam)
            {
                IBaseTreeNode node = null;
                // A parameter whose treeId is missing from the current tree table still gets a
                // row, built with a null node.
                if (a_database.currentTreeTable.nodeDictionary.ContainsKey(item.treeId))
                {
                    node = a_database.currentTreeTable.nodeDictionary[item.treeId];
                }

                // The cast throws for any list member that is not a CConfigurationParameterItem,
                // which also ends in the false return.
                this.m_ctrlConfigurationListView.Items.Add(
                    new CConfigurationListViewEntry(node, (CConfigurationParameterItem)item));
            }

            return true;
        }
        catch (Exception)
        {
            // 返回失败
        }

        return false;
    }

    //计算所有无效的组件
    public override List<int> CalcInvalidTreeNodes()
    {
        List<int> l_invalidTreeNodes = new();
        // Reports the parameter itemId, not the tree node id, of each row whose isTreeNodeValid is
        // false. An empty result means no row was found invalid.
        foreach (CConfigurationListViewEntry item in this.m_ctrlConfigurationListView.Items)
        {
            if (!item.isTreeNodeValid)
            {
                l_invalidTreeNodes.Add(item.parameter.itemId);
            }
        }

        return l_invalidTreeNodes;
    }

    /// <summary>
    ///     处理数值对应文字ComboBox初始化，读取并加载下拉菜单选项，初始选中项
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_eventArgs">事件参数</param>
    private void ComboBox_Initialized(object a_sender, EventArgs a_eventArgs)
    {
        // The row entry travels in the combo's Tag. Storing the combo back on the entry links the
        // two in both directions.
        ComboBox l_ValueNameComboBox = a_sender as ComboBox;
        IAutoTestAddOnListViewEntry l_Entry = l_ValueNameComboBox.Tag as IAutoTestAddOnListViewEntry;
        l_Entry.frameworkElement = l_ValueNameComboBox;

        // Returns without adding items or the selection handler when the row's tree node is
        // missing or is not a CComboParameter, or when the parameter has no linked table.
        CComboParameter l_ComboParameter =
            (this.m_base_database.currentTreeTable.nodeDictionary.GetValueOrDefault(l_Entry.parameter.treeId))
            ?.treeItemParameter as CComboParameter;
        if (l_ComboParameter == null)
        {
            return;
        }

        IBaseUserTable l_CurrentTable = l_ComboParameter.getLinkedTable();
        if (l_CurrentTable == null)
        {
            return;
        }

        string[] l_Names = l_CurrentTable.getCurrentNameColumn(l_ComboParameter.id, l_ComboParameter.getValueColumn(),
            l_ComboParameter.getNameColumn(), l_ComboParameter.rangeString);
        int[] l_Icons = l_CurrentTable.getAllIcons(l_ComboParameter.id);
        // Empty names are skipped, so combo positions stop matching table rows after the first
        // gap; ComboBox_SelectionChanged maps them back. Each item's index holds the table value
        // of row i as a string.
        for (int i = 0; i < l_Names.Length; i++)
        {
            if (string.IsNullOrEmpty(l_Names[i]))
            {
                continue;
            }

            CComboBoxItem l_ComboBoxItem = new()
            {
                index = l_CurrentTable.getValueForIndex(l_ComboParameter.id, l_ComboParameter.getValueColumn(), i)
                    .ToString(),
                name = l_Names[i]
            };
            if (l_Icons != null && l_Icons[i] >= 0)
            {
                this.m_base_database.currentMainTable.getIconFilename(l_Icons[i]);
            }

            l_ValueNameComboBox.Items.Add(l_ComboBoxItem);
        }

        // 额外添加RawValue
        l_ValueNameComboBox.Items.Add(new CComboBoxItem { index = l_Entry.rawValue, name = "RawValue: " + l_Entry.rawValue });

        // 设定选中项
        this.SelectComboBoxItemByValue(l_ValueNameComboBox, l_Entry.rawValue);
        // Subscribing only after the initial selection is set keeps that first selection from
        // running ComboBox_SelectionChanged. It also ensures the raw value item exists whenever
        // the handler runs, so the Items.Count - 1 lookup there always finds an item.
        l_ValueNameComboBox.SelectionChanged += this.ComboBox_SelectionChanged;
    }

    /// <summary>
    ///     添加ComboBox选中项改变处理
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_selectionChangedEventArgs">事件参数</param>
    private void ComboBox_SelectionChanged(object a_sender, SelectionChangedEventArgs a_selectionChangedEventArgs)
    {
        ComboBox l_ValueNameComboBox = (ComboBox)a_sender;
        IAutoTestAddOnListViewEntry l_Entry = (IAutoTestAddOnListViewEntry)l_ValueNameComboBox.Tag;
        // The last item is the raw value item that ComboBox_Initialized appends after the table
        // names.
        CComboBoxItem l_suffixItem = (CComboBoxItem)l_ValueNameComboBox.Items[l_ValueNameComboBox.Items.Count - 1];
        CComboParameter l_ComboParameter = l_Entry.treeNode.treeItemParameter as CComboParameter;
        if (l_ValueNameComboBox.SelectedItem == null)
        {
            return;
        }

        string[] l_Names = l_ComboParameter.getLinkedTable().getCurrentNameColumn(l_ComboParameter.id,
            l_ComboParameter.getValueColumn(), l_ComboParameter.getNameColumn(),
            l_ComboParameter.rangeString);
        // Map the combo position back to the table row index, skipping the names that
        // ComboBox_Initialized left out.
        int l_RowIndex = -1;
        // l_Pos counts only non-empty names and is compared before it is incremented. Example:
        // names A, empty, B give items A(0), B(1), RawValue(2). SelectedIndex 1 passes over row 1
        // and matches row 2, while SelectedIndex 2, the raw value item, matches no row and leaves
        // l_RowIndex at -1.
        for (int i = 0, l_Pos = 0; i < l_Names.Length; i++)
        {
            if (!string.IsNullOrEmpty(l_Names[i]) && l_Pos++ == l_ValueNameComboBox.SelectedIndex)
            {
                l_RowIndex = i;
                break;
            }
        }

        // NaN marks the raw value case: either no table row matched, or the table itself returned
        // NaN for the matched row.
        double l_Value = double.NaN;
        if (l_RowIndex >= 0)
        {
            l_Value = l_ComboParameter.getLinkedTable().getValueForIndex(l_ComboParameter.id,
                l_ComboParameter.getValueColumn(), l_RowIndex);
        }

        // In the raw value case the selected item becomes the one to update. The edit dialog opens
        // only when another item was deselected, so a selection with nothing removed just reuses
        // the item's current index.
        if (double.IsNaN(l_Value))
        {
            l_suffixItem = l_ValueNameComboBox.SelectedItem as CComboBoxItem;
            if (a_selectionChangedEventArgs.RemovedItems.Count > 0)
            {
                CEditStringDialog l_editStringDialog = new()
                {
                    Title = "Bearbeitungsdialog",
                    stringValue = l_suffixItem.index,
                    Owner = System.Windows.Application.Current.MainWindow
                };
                if (l_editStringDialog.ShowDialog() == true)
                {
                    l_suffixItem.index = l_editStringDialog.stringValue;
                    l_suffixItem.name = "RawValue: " + l_editStringDialog.stringValue;
                }
            }

            // A cancelled dialog leaves the item's index unchanged, and that old value is still
            // copied to the entry.
            l_Entry.rawValue = l_suffixItem.index;
        }
        else
        {
            // The table value is read a second time and stored as text. The raw value item keeps
            // its old index; only its label is changed below.
            l_Entry.rawValue = l_ComboParameter.getLinkedTable().getValueForIndex(l_ComboParameter.id,
                l_ComboParameter.getValueColumn(), l_RowIndex).ToString();
        }

        // 设置选中最后一项的Name为新的RawValue
        l_suffixItem.name = "RawValue: " + l_Entry.rawValue;

        // 触发RawValue刷新通知
        l_ValueNameComboBox.Items.Refresh();

        // 阻塞事件的Bubbling
        a_selectionChangedEventArgs.Handled = true;
    }

    /// <summary>
    ///     处理ComboBox自定义项目修改
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_mouseButtonEventArgs">事件参数</param>
    private void ComboBoxItem_PreviewMouseDown(object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs)
    {
        // Choosing the item that is already selected raises no SelectionChanged. This preview
        // handler runs before the combo handles the click and lets the raw value be edited again.
        ComboBoxItem l_ValueNameComboBoxItem = (ComboBoxItem)a_sender;
        CComboBoxItem l_comboBoxItem = (CComboBoxItem)l_ValueNameComboBoxItem.Content;
        ComboBox l_ValueNameComboBox = ItemsControl.ItemsControlFromItemContainer(l_ValueNameComboBoxItem) as ComboBox;
        IAutoTestAddOnListViewEntry l_Entry = (IAutoTestAddOnListViewEntry)l_ValueNameComboBox.Tag;
        CComboParameter l_ComboParameter = l_Entry.treeNode.treeItemParameter as CComboParameter;
        double l_Value = l_ComboParameter.getLinkedTable().getValueForIndex(l_ComboParameter.id,
            l_ComboParameter.getValueColumn(), l_ValueNameComboBox.SelectedIndex);
        // The dialog opens only when the clicked item is the current selection and the table
        // returns NaN for the selected position.
        if (l_comboBoxItem == l_ValueNameComboBox.SelectedItem && double.IsNaN(l_Value))
        {
            CEditStringDialog l_editStringDialog = new()
            {
                Title = "Bearbeitungsdialog",
                stringValue = l_comboBoxItem.index,
                Owner = System.Windows.Application.Current.MainWindow
            };
            // Cancelling the dialog changes nothing. On OK, the item's index, its label and the
            // entry's rawValue all take the new text.
            if (l_editStringDialog.ShowDialog() == true)
            {
                l_comboBoxItem.index = l_editStringDialog.stringValue;
                l_comboBoxItem.name = "RawValue: " + l_editStringDialog.stringValue;
                l_Entry.rawValue = l_comboBoxItem.index;

                // 触发RawValue刷新通知
                l_ValueNameComboBox.Items.Refresh();
            }
        }
    }

    //在数据列表中按下删除键删除该项
    private void ListViewItem_KeyDown(object a_sender, KeyEventArgs a_keyEventArgs)
    {
        if (a_sender == null)
        {
            return;
        }

        // Delete hands the list view and the instruction's configuration list to
        // removeSelectedItemListView. Other keys are ignored.
        if (a_keyEventArgs.Key == System.Windows.Input.Key.Delete)
        {
            this.removeSelectedItemListView(this.m_ctrlConfigurationListView,
                this.m_testInstruction.OListConfigureParam, EAutoTestAddonParameterType.ConfigurationParameter);
        }
    }

    //点击列表项左键
    private void ListViewItem_PreviewMouseLeftButtonDown(object a_sender,
        System.Windows.Input.MouseButtonEventArgs a_mouseButtonEventArgs)
    {
        //记录拖拽开始点的信息
        ListView l_dragSource = ItemsControl.ItemsControlFromItemContainer((ListViewItem)a_sender) as ListView;
        // Records the press point, relative to the list view, and the list view itself in
        // inherited fields. ListView_PreviewMouseUp clears them, so they hold data only while the
        // button is down.
        this.m_dragStartPoint = a_mouseButtonEventArgs.GetPosition(l_dragSource);
        this.m_dragStartListView = l_dragSource;
    }

    private void ListView_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        this.m_dragStartListView = null;
        // Also resets m_IsDragHandled before the next press.
        this.m_IsDragHandled = false;
    }

    //拖动树节点参数列表中项
    private void ListView_MouseMove(object a_sender, System.Windows.Input.MouseEventArgs a_mouseEventArgs)
    {
        // Handled takes the base helper's result, so routing stops only when the helper reports
        // the move as handled.
        a_mouseEventArgs.Handled = this.DoMouseMove(a_sender, a_mouseEventArgs);
    }

    //拖动到列表控件上
    private void ListView_DragOver(object a_sender, System.Windows.DragEventArgs a_dragEventArgs)
    {
        a_dragEventArgs.Handled = this.DoDragOver(a_sender, a_dragEventArgs);
    }

    //拖动到列表控件中
    private void ListView_Drop(object a_sender, System.Windows.DragEventArgs a_dragEventArgs)
    {
        // Drops on the list area and on a row (ListViewItem_Drop) both pass the configuration list
        // view, OListConfigureParam and the ConfigurationParameter type to the base helpers.
        a_dragEventArgs.Handled = this.DoDrop(this.m_ctrlConfigurationListView,
            this.m_testInstruction.OListConfigureParam, EAutoTestAddonParameterType.ConfigurationParameter, a_sender,
            a_dragEventArgs, false);
    }

    //拖动到列表项
    private void ListViewItem_DragOver(object sender, System.Windows.DragEventArgs e)
    {
        this.DoDragOverItem(sender, e);
    }

    //拖动离开列表项
    private void ListViewItem_DragLeave(object sender, System.Windows.DragEventArgs e)
    {
        this.DoDragLeaveItem(sender, e);
    }

    //拖动进入列表项
    private void ListViewItem_DragEnter(object sender, System.Windows.DragEventArgs e)
    {
        // Entering a row marks it with a dark blue CInsertMarkAdorner.
        this.DoDragEnterItem(sender, e, Colors.DarkBlue, typeof(CInsertMarkAdorner));
    }

    //拖动到列表项中
    private void ListViewItem_Drop(object a_sender, System.Windows.DragEventArgs a_dragEventArgs)
    {
        a_dragEventArgs.Handled = this.DoDropItem(this.m_ctrlConfigurationListView,
            this.m_testInstruction.OListConfigureParam, EAutoTestAddonParameterType.ConfigurationParameter, a_sender,
            a_dragEventArgs);
    }

    /// <summary>
    ///     数值TextBox文本修改事件处理
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_textChangedEventArgs">事件参数</param>
    private void ValueTextBox_TextChanged(object a_sender, TextChangedEventArgs a_textChangedEventArgs)
    {
        TextBox l_ConfigurationValueTextBox = (TextBox)a_sender;
        IAutoTestAddOnListViewEntry l_ConfigurationListViewEntry = (IAutoTestAddOnListViewEntry)l_ConfigurationValueTextBox.Tag;
        // The processedValue setter signals a rejected value by throwing. Every keystroke is
        // written to the entry; the box turns red while the text is rejected and white again once
        // it is accepted.
        try
        {
            // 设置修改到本地
            l_ConfigurationListViewEntry.processedValue = l_ConfigurationValueTextBox.Text;
            l_ConfigurationValueTextBox.Background = Brushes.White;
        }
        catch
        {
            l_ConfigurationValueTextBox.Background = Brushes.Red;
        }
    }

    /// <summary>
    ///     数值TextBox焦点离开事件处理
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_routedEventArgse">事件参数</param>
    private void ValueTextBox_LostFocus(object a_sender, System.Windows.RoutedEventArgs a_routedEventArgse)
    {
        TextBox l_ConfigurationValueTextBox = (TextBox)a_sender;
        CConfigurationListViewEntry l_ConfigurationListViewEntry =
            (CConfigurationListViewEntry)l_ConfigurationValueTextBox.Tag;
        // Writes the same text again when focus leaves and shows a message box if the entry
        // rejects it. Here the Tag must be a CConfigurationListViewEntry, while the TextChanged
        // handler needs only the interface.
        try
        {
            // 设置修改到本地
            l_ConfigurationListViewEntry.processedValue = l_ConfigurationValueTextBox.Text;
        }
        catch
        {
            System.Windows.MessageBox.Show("Ungültiger Wert eingegeben, bitte ändern");
        }
    }

    /// <summary>
    ///     交叉应用Parameter值修改事件处理
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_textChangedEventArgs">事件参数</param>
    private void CrossReferenceValueTextBox_TextChanged(object a_sender, TextChangedEventArgs a_textChangedEventArgs)
    {
        TextBox l_ConfigurationValueTextBox = (TextBox)a_sender;
        CConfigurationListViewEntry l_ConfigurationListViewEntry =
            (CConfigurationListViewEntry)l_ConfigurationValueTextBox.Tag;
        // Same pattern as ValueTextBox_TextChanged, but for the entry's crossReferenceParameter: a
        // throwing setter colors the box red, and success colors it white.
        try
        {
            // 设置修改到本地
            l_ConfigurationListViewEntry.crossReferenceParameter = l_ConfigurationValueTextBox.Text;
            l_ConfigurationValueTextBox.Background = Brushes.White;
        }
        catch
        {
            l_ConfigurationValueTextBox.Background = Brushes.Red;
        }
    }

    /// <summary>
    ///     交叉应用Parameter值修改焦点离开事件处理
    /// </summary>
    /// <param name="a_sender">事件源</param>
    /// <param name="a_routedEventArgs">事件参数</param>
    private void CrossReferenceValueTextBox_LostFocus(object a_sender, System.Windows.RoutedEventArgs a_routedEventArgs)
    {
        TextBox l_ConfigurationValueTextBox = (TextBox)a_sender;
        CConfigurationListViewEntry l_ConfigurationListViewEntry =
            (CConfigurationListViewEntry)l_ConfigurationValueTextBox.Tag;
        // Repeats the write when focus leaves and shows a message box if crossReferenceParameter
        // rejects the text.
        try
        {
            // 设置修改到本地
            l_ConfigurationListViewEntry.crossReferenceParameter = l_ConfigurationValueTextBox.Text;
        }
        catch
        {
            System.Windows.MessageBox.Show("Ungültiger Wert eingegeben, bitte ändern");
        }
    }
}
