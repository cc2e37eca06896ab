using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
  public partial class CPageTestParaStart : CPageBase
  {
    // -------------------------------------------------------------------------------
    private ITestInstruction m_testInstruction;

    // -------------------------------------------------------------------------------
    protected override IAutoTestAddOnParameter CreateOneParameterFrom(CAutoTestAddOnBaseListViewEntry a_item)
    {
      IAutoTestAddOnParameter l_parameter = null;

      // Returns null if the item is not a list view entry or has no tree node. Callers must expect
      // null.
      if ((a_item != null) && (a_item as IAutoTestAddOnListViewEntry) is IAutoTestAddOnListViewEntry l_entry)
      {
        IBaseTreeNode l_node = l_entry.treeNode;
        if (l_node != null)
        {
          l_parameter = new CStartParameterItem(a_item.baseParameter.TestInstruction, a_item.id, l_node.treeItemParameter.id, l_node.id, ((ITreeItem)l_node.treeItemParameter).name);
        }
      }

      return l_parameter;
    }

    // -------------------------------------------------------------------------------
    protected override bool DoCheckNodes(object a_listNodes)
    {
      if (a_listNodes is List<IBaseTreeNode>)
      {
        List<IBaseTreeNode> l_listTreeNode = (List<IBaseTreeNode>)a_listNodes;

        // only check if only 1 entry is dragged and the node is a valid one
        if ((l_listTreeNode.Count == 1) && (l_listTreeNode[0].treeItemType == TTreeItemTypes.Parameter) && (l_listTreeNode[0].isItemWriteable == true))
        {
          return true;
        }
      }
      else if (a_listNodes is List<CAutoTestAddOnBaseListViewEntry>)
      {
        // only check if only 1 entry is dragged and the node is a valid one
        List<CAutoTestAddOnBaseListViewEntry> l_listEntry = (List<CAutoTestAddOnBaseListViewEntry>)a_listNodes;
        if (l_listEntry.Count == 1)
        {
          // Entries dragged within the list are checked against the current tree by their treeId,
          // so an entry whose node has vanished or became read-only cannot be dropped.
          IBaseTreeNode l_node = m_base_database.currentTreeTable.nodeDictionary.GetValueOrDefault(l_listEntry[0].baseParameter.treeId);
          if ((l_node != null) && (l_node.treeItemType == TTreeItemTypes.Parameter) && (l_node.isItemWriteable == true))
          {
            return true;
          }
        }
      }

      // default
      return false;
    }

    // -------------------------------------------------------------------------------
    protected override void HandleAddTreeNodes(EAutoTestAddonParameterType a_ParaTyp, List<IBaseTreeNode> a_listTreeNode)
    {
      // handle tree nodes
      if (a_ParaTyp == EAutoTestAddonParameterType.StartParameter)
      {
        // The final true is passed through to the base insert; only start parameters are handled
        // on this page.
        InsertTreeNodeList(m_ctrlStartListView, m_testInstruction.OListStartParam, a_ParaTyp, a_listTreeNode, true);
      }
    }

    // -------------------------------------------------------------------------------
    protected override void UpdateLanguageListView()
    {
      // Language updates can arrive before ApplyData has set the instruction, hence the null
      // checks.
      if ((this.m_testInstruction != null) && (this.m_testInstruction.OListStartParam != null))
      {
        this.UpdateTranslateListView(this.m_ctrlStartListView, this.m_testInstruction.OListStartParam, EAutoTestAddonParameterType.StartParameter);
      }
    }

    // -------------------------------------------------------------------------------
    public CPageTestParaStart()
    {
      InitializeComponent();
    }

    // -------------------------------------------------------------------------------
    public override bool ApplyData(IBaseDatabase a_database, object a_data)
    {
      // first call the parent implementation to setup the languages
      base.ApplyData(a_database, a_data);

      // The list is cleared before loading so that applying data again does not duplicate entries.
      m_ctrlStartListView.Items.Clear();

      // Any failure, for example data that is not an ITestInstruction, returns false, and the
      // entries added before the failure stay in the list.
      try
      {
        // save a pointer to the test instruction
        this.m_testInstruction = (a_data as ITestInstruction);

        foreach (IAutoTestAddOnParameter l_item in this.m_testInstruction.OListStartParam)
        {
          IBaseTreeNode l_treeNode = null;
          // A parameter whose treeId is missing from the current tree still gets an entry, but
          // with a null node. CalcInvalidTreeNodes reports such entries later.
          if (a_database.currentTreeTable.nodeDictionary.ContainsKey(l_item.treeId))
          {
            l_treeNode = a_database.currentTreeTable.nodeDictionary[l_item.treeId];
          }

          // The cast requires every stored start parameter to be a CStartParameterItem; otherwise
          // the catch returns false.
          CStartListViewEntry l_entry = new(l_treeNode, (CStartParameterItem)l_item);
          m_ctrlStartListView.Items.Add(l_entry);
        }

        return true;
      }
      catch (Exception)
      {
        // if an error occured, return invalid
      }

      return false;
    }

    // -------------------------------------------------------------------------------
    public override List<int> CalcInvalidTreeNodes()
    {
      List<int> m_listInvalidItemID = new();

      foreach (CStartListViewEntry l_entry in m_ctrlStartListView.Items)
      {
        // Collects item ids rather than entries, so the caller can mark the affected parameters.
        if (l_entry.isTreeNodeValid == false)
        {
          m_listInvalidItemID.Add(l_entry.parameter.itemId);
        }
      }

      return m_listInvalidItemID;
    }

    // -------------------------------------------------------------------------------
    private void ComboBox_Initialized(object a_sender, EventArgs a_eventArgs)
    {
      // initialize the content of the combo box based on the range string value
      ComboBox? l_comboBox = a_sender as ComboBox;
      // The Tag is bound to the row entry by the cell template, and the entry keeps this combo box
      // as its frameworkElement.
      IAutoTestAddOnListViewEntry? l_listViewEntry = l_comboBox.Tag as IAutoTestAddOnListViewEntry;

      // get the current entry from the list viewing
      l_listViewEntry.frameworkElement = l_comboBox;

      // now get the combo parameter
      CComboParameter? l_comboParameter = m_base_database.currentTreeTable.nodeDictionary.GetValueOrDefault(l_listViewEntry.parameter.treeId)?.treeItemParameter as CComboParameter;

      // if no combo parameter is found, simply return
      if (l_comboParameter == null)
      {
        // Parameters that are not combo parameters, or that have no tree node, get an empty
        // selection box. Their value is then set only through the text column.
        return;
      }

      // we have the combo parameter, now get the linked table
      IBaseUserTable l_comboTable = l_comboParameter.getLinkedTable();

      // if no linked table is found, simply return
      if (l_comboTable == null)
      {
        return;
      }

      // we need to get the contents of the combo box from the range string value
      string[] l_listNames = l_comboTable.getCurrentNameColumn(l_comboParameter.id, l_comboParameter.getValueColumn(),
                                                                                    l_comboParameter.getNameColumn(),
                                                                                    l_comboParameter.rangeString);

      // we also need to read out the icons, so they can be displayed as well (if any available)
      int[] l_listIcons = l_comboTable.getAllIcons(l_comboParameter.id);

      // and add them one by one to the combo box
      for (int l_index = 0; l_index < l_listNames.Length; l_index++)
      {
        // Empty names get no item, but the loop index still counts them, so the icon and value
        // lookups stay aligned with the table rows.
        if (String.IsNullOrEmpty(l_listNames[l_index]) == false)
        {
          // create the combo box item
          CComboBoxItem l_comboBoxItem = new();

          // and set the content
          l_comboBoxItem.index = l_comboTable.getValueForIndex(l_comboParameter.id, l_comboParameter.getValueColumn(), l_index).ToString();
          l_comboBoxItem.name = l_listNames[l_index];

          // now look up the icon as well, if not < 0
          if ((l_listIcons != null) && (l_listIcons[l_index] >= 0))
          {
            m_base_database.currentMainTable.getIconFilename(l_listIcons[l_index]);
          }

          l_comboBox.Items.Add(l_comboBoxItem);
        }
      }

      // at the end of the list, add the raw value option
      l_comboBox.Items.Add(new CComboBoxItem() { index = l_listViewEntry.rawValue, name = "RawValue: " + l_listViewEntry.rawValue });
      // Selects the named option whose value matches the stored raw value; otherwise the trailing
      // raw value item.
      SelectComboBoxItemByValue(l_comboBox, l_listViewEntry.rawValue);

      // ... and at the end of the initialization, add the selection changed delagate
      l_comboBox.SelectionChanged += ComboBox_SelectionChanged;
    }

    // -------------------------------------------------------------------------------
    private void ComboBox_SelectionChanged(object a_sender, SelectionChangedEventArgs a_selectionChangedEventArgs)
    {
      // get the control that sent the notification
      ComboBox l_comboBox = (ComboBox)a_sender;

      // get the associated list entry
      IAutoTestAddOnListViewEntry l_listViewEntry = (IAutoTestAddOnListViewEntry)l_comboBox.Tag;

      // the last entry holds the raw value typed in
      CComboBoxItem? l_comboTypeInItem = (CComboBoxItem?)l_comboBox.Items[^1];

      // Clearing or refreshing the items can raise this event with no selection; without this
      // return the code below would dereference a null item.
      if (l_comboBox.SelectedItem == null)
      {
        return;
      }

      // get the node as combobox parameter
      CComboParameter? l_comboParameter = (l_listViewEntry.treeNode.treeItemParameter) as CComboParameter;
      string[] l_listNames = l_comboParameter.getLinkedTable().getCurrentNameColumn(l_comboParameter.id, l_comboParameter.getValueColumn(),
                                                                  l_comboParameter.getNameColumn(),
                                                                  l_comboParameter.rangeString);

      // get the value for it, which is the selected index value
      double l_realValue = double.NaN;

      // The combo index is mapped to the table row, skipping empty names that got no item. The
      // trailing raw value item has no row, so it keeps the NaN and takes the raw value path below.
      int l_rowIndex = GetTableRowForComboIndex(l_listNames, l_comboBox.SelectedIndex);
      if (l_rowIndex >= 0)
      {
        l_realValue = l_comboParameter.getLinkedTable().getValueForIndex(l_comboParameter.id, l_comboParameter.getValueColumn(), l_rowIndex);
      }

      // now check if it's a NaN used to display the raw value
      if (Double.IsNaN(l_realValue))
      {
        // get the real in type value from the combo box
        l_comboTypeInItem = l_comboBox.SelectedItem as CComboBoxItem;

        // we have a real entry, so we need to open an input box
        if (a_selectionChangedEventArgs.RemovedItems.Count > 0)
        {
          CEditStringDialog l_editBox = new()
          {
            Title = "Bearbeitungsdialog",
            stringValue = l_comboTypeInItem.index,
            Owner = Application.Current.MainWindow
          };

          bool? l_useBoxResult = l_editBox.ShowDialog();
          if (l_useBoxResult == true)
          {
            // change the type in item
            l_comboTypeInItem.index = l_editBox.stringValue;
            l_comboTypeInItem.name = "RawValue: " + l_editBox.stringValue;
          }
        }

        // and copy the index value to the raw value
        l_listViewEntry.rawValue = l_comboTypeInItem.index;
      }
      else
      {
        // now get the real value from the combo box
        l_listViewEntry.rawValue = l_comboParameter.getLinkedTable().getValueForIndex(l_comboParameter.id, l_comboParameter.getValueColumn(), l_rowIndex).ToString();
      }

      // and at last, change the displayed text in the bottom entry (raw value)
      l_comboTypeInItem.name = "RawValue: " + l_listViewEntry.rawValue;

      // and refresh the combo box, so the changes become visible
      l_comboBox.Items.Refresh();

      // mark the event as handled
      a_selectionChangedEventArgs.Handled = true;
    }

    // -------------------------------------------------------------------------------
    private static int GetTableRowForComboIndex(string[] a_listNames, int a_comboIndex)
    {
      // map a combo box index to the table row, skipping empty names that have no item
      for (int l_row = 0; l_row < a_listNames.Length; l_row++)
      {
        if (String.IsNullOrEmpty(a_listNames[l_row]) == false)
        {
          if (a_comboIndex == 0)
          {
            return l_row;
          }
          a_comboIndex--;
        }
      }

      return -1;
    }

    // -------------------------------------------------------------------------------
    private void ComboBoxItem_PreviewMouseDown(object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs)
    {
      // react on mouse down events on the last entry = RawValue. That allows editing the raw value even if no other value is selected
      ComboBoxItem? l_comboBoxItem = (ComboBoxItem)a_sender;
      CComboBoxItem? l_comboBoxValue = (CComboBoxItem?)l_comboBoxItem.Content;
      ComboBox l_comboBox = ItemsControl.ItemsControlFromItemContainer(l_comboBoxItem) as ComboBox;

      // get the associated list entry
      IAutoTestAddOnListViewEntry l_listViewEntry = (IAutoTestAddOnListViewEntry)l_comboBox.Tag;
      CComboParameter? l_comboParameter = (l_listViewEntry.treeNode.treeItemParameter) as CComboParameter;
      double l_realValue = l_comboParameter.getLinkedTable().getValueForIndex(l_comboParameter.id, l_comboParameter.getValueColumn(), l_comboBox.SelectedIndex);

      // check if the last item (rawValue) has been selected. If yes, open the edit dialog
      if ((l_comboBoxValue == (CComboBoxItem)l_comboBox.SelectedItem) && (Double.IsNaN(l_realValue)))
      {
        CEditStringDialog l_editBox = new()
        {
          Title = "Bearbeitungsdialog",
          stringValue = l_comboBoxValue.index,
          Owner = Application.Current.MainWindow
        };

        bool? l_useBoxResult = l_editBox.ShowDialog();
        if (l_useBoxResult == true)
        {
          // change the type in item
          l_comboBoxValue.index = l_editBox.stringValue;
          l_comboBoxValue.name = "RawValue: " + l_editBox.stringValue;

          // and copy the raw value too
          l_listViewEntry.rawValue = l_comboBoxValue.index;

          // and refresh the items (to display the new name)
          l_comboBox.Items.Refresh();
        }
      }
    }

    // -------------------------------------------------------------------------------
    private void ListViewItem_KeyDown(object a_sender, KeyEventArgs a_keyEventArgs)
    {
      // Guards the handler against a missing sender before the list is modified.
      if (a_sender == null)
      {
        return;
      }

      // react on the delete key
      if (a_keyEventArgs.Key == Key.Delete)
      {
        // remove the selected entry from the list view
        removeSelectedItemListView(m_ctrlStartListView, m_testInstruction.OListStartParam, EAutoTestAddonParameterType.StartParameter);
      }
    }

    // -------------------------------------------------------------------------------
    private void ListViewItem_PreviewMouseLeftButtonDown(object a_sender, MouseButtonEventArgs a_mouseButtonEventArgs)
    {
      // Records the start point and the source list for the drag threshold check in DoMouseMove.
      ListViewItem l_listViewItem = (ListViewItem)a_sender;

      // save the source listview we're dragging from
      ListView? l_listView = (ItemsControl.ItemsControlFromItemContainer(l_listViewItem) as ListView);

      // Store the mouse position
      m_dragStartPoint = a_mouseButtonEventArgs.GetPosition(l_listView);
      m_dragStartListView = l_listView;
    }

    // -------------------------------------------------------------------------------
    private void ListView_PreviewMouseUp(object sender, MouseButtonEventArgs e)
    {
      // remove the drag data
      m_dragStartListView = null;
      // Releasing the mouse resets the drag state, so a later mouse move without a fresh press
      // cannot start a drag.
      m_IsDragHandled = false;
    }

    // -------------------------------------------------------------------------------
    private void ListView_MouseMove(object a_sender, MouseEventArgs a_mouseEventArgs)
    {
      a_mouseEventArgs.Handled = DoMouseMove(a_sender, a_mouseEventArgs);
    }

    // -------------------------------------------------------------------------------
    private void ListView_DragOver(object a_sender, DragEventArgs a_dragEventArgs)
    {
      // handle the drag event
      a_dragEventArgs.Effects = DragDropEffects.None;

      // and handle the real DragOver in our base class
      a_dragEventArgs.Handled = DoDragOver(a_sender, a_dragEventArgs);
    }

    // -------------------------------------------------------------------------------
    private void ListView_Drop(object a_sender, DragEventArgs a_dragEventArgs)
    {
      // The final true matches the flag passed on tree node insert, so dropped and inserted nodes
      // are treated the same way.
      a_dragEventArgs.Handled = DoDrop(m_ctrlStartListView, m_testInstruction.OListStartParam, EAutoTestAddonParameterType.StartParameter, a_sender, a_dragEventArgs, true);
    }
    #region value

    // -------------------------------------------------------------------------------
    private void ValueTextBox_TextChanged(object a_sender, TextChangedEventArgs a_textChangedEventArgs)
    {
      TextBox l_textBox = (TextBox)a_sender;
      IAutoTestAddOnListViewEntry l_listViewEntry = (IAutoTestAddOnListViewEntry)l_textBox.Tag;

      try
      {
        // The setter throws on text it cannot accept. The red background marks the input as
        // invalid while typing, and the stored value is left as it was.
        l_listViewEntry.processedValue = l_textBox.Text;

        // clear the background
        l_textBox.Background = Brushes.White;
      }
      catch
      {
        l_textBox.Background = Brushes.Red;
      }
    }

    // -------------------------------------------------------------------------------
    private void ValueTextBox_LostFocus(object? a_sender, RoutedEventArgs a_routedEventArgse)
    {
      TextBox l_textBox = (TextBox)a_sender;
      IAutoTestAddOnListViewEntry l_listViewEntry = (IAutoTestAddOnListViewEntry)l_textBox.Tag;

      try
      {
        // The same text is applied again when focus leaves the box, so a value still invalid at
        // that point is reported with a message box.
        l_listViewEntry.processedValue = l_textBox.Text;
      }
      catch
      {
        MessageBox.Show("Ungültiger Wert eingegeben, bitte ändern");
      }
    }
    #endregion
  }
}
