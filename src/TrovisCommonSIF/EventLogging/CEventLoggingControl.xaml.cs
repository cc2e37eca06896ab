/*
 * Shows event log entries in a paged, filterable and sortable list view. Rows come from the owning
 * IEventLoggingControl. setControlData turns each complete item into a list of strings (an ID
 * followed by one translated cell per configured field) and stores it in m_controlData.
 * refreshFilterDataList copies the rows that match the filter text into m_controlFilterData.
 * updateGridViewData then copies one page of whichever list is active into m_gridViewData, which
 * the list view displays. The page size comes from the items-per-page combo box, and m_nPointer
 * holds the first row of the page. Methods that other threads may call first move themselves onto
 * the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using IXRIRIO.Common.TypeExtensions;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    public partial class CEventLoggingControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Brush for the polygons on the paging buttons; enableControls sets it to black when
        /// paging is enabled and to light gray when it is not.
        /// </summary>
        public static DependencyProperty buttonPolygonColorProperty =
         DependencyProperty.Register("buttonPolygonColor", typeof(Brush), typeof(CEventLoggingControl), new FrameworkPropertyMetadata(Brushes.Black));

        /// <summary>
        /// Placeholder text for the filter box; updateLanguage sets it to a translated string.
        /// </summary>
        public static DependencyProperty filterWatermarkTextProperty =
          DependencyProperty.Register("filterWatermarkText", typeof(string), typeof(CEventLoggingControl), new FrameworkPropertyMetadata(""));

        /// <summary>
        /// Fixed pixel width of the ID column; m_ctrlScaleView_Click subtracts it before sharing
        /// the rest of the width among the other columns.
        /// </summary>
        private const int ID_COLUMN_WIDTH = 45;

        /// <summary>
        /// Items-per-page choices in configured order; a numeric entry is a page size, and the
        /// 'all' entry is shown with its translated text.
        /// </summary>
        private ObservableCollection<string> m_comboBoxItems = new ObservableCollection<string>();

        /// <summary>
        /// Every row built by setControlData; index 0 holds the ID and index i holds the cell for
        /// field i-1.
        /// </summary>
        private List<List<string>> m_controlData = new List<List<string>>();

        /// <summary>
        /// Rows of m_controlData that match the filter text, as the same list instances, so IndexOf
        /// in setPointer finds a selected row by reference in either list.
        /// </summary>
        private List<List<string>> m_controlFilterData = new List<List<string>>();

        private IEventLoggingControl m_eventLoggingControl;

        private List<string> m_headerStrings;

        /// <summary>
        /// Header sorted last; a repeated click on it flips the direction, and its arrow is removed
        /// when another header is clicked.
        /// </summary>
        private GridViewColumnHeader m_lastClickedHeader;

        private ListSortDirection m_lastSortDirection;

        /// <summary>
        /// Index, in the active row list (filtered or full), of the first row on the current page.
        /// </summary>
        private int m_nPointer;

        /// <summary>
        /// Rows of the current page; this is the list view's ItemsSource, so it is only changed on
        /// the UI thread.
        /// </summary>
        private ObservableCollection<List<string>> m_gridViewData = new ObservableCollection<List<string>>();

        #endregion Fields

        #region Properties

        /// <summary>
        /// Rows per page; for the 'all' entry it is the configuration's parameterCount.
        /// </summary>
        internal int controlItemsShown { get; set; }

        public Brush buttonPolygonColor
        {
            get
            {
                return (Brush)GetValue(buttonPolygonColorProperty);
            }
            set
            {
                SetValue(buttonPolygonColorProperty, value);
            }
        }

        public string filterWatermarkText
        {
            get
            {
                return (string)this.GetValue(filterWatermarkTextProperty);
            }
            set
            {
                this.SetValue(filterWatermarkTextProperty, value);
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Builds one column per configured field plus the leading ID column. It calls
        /// updateLanguage before the combo box is filled, so the 'all' replacement in
        /// updateLanguage is skipped at this point.
        /// </summary>
        internal CEventLoggingControl(IEventLoggingControl a_eventLoggingControl)
        {
            InitializeComponent();

            m_ctrlEventLoggingListView.ItemsSource = m_gridViewData;
            m_ctrlItemsPerPageComboBox.ItemsSource = m_comboBoxItems;

            m_eventLoggingControl = a_eventLoggingControl;
            m_ctrlGridView.Columns.Clear();

            // set GridViewColumns
            for (int i = 0; i < m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields.Count + 1; i++)
            {
                GridViewColumn gridViewColumn = new GridViewColumn();
                // Each row is a List<string>, so column i binds to the row's indexer at i; column
                // 0 shows the ID.
                gridViewColumn.DisplayMemberBinding = new Binding(".[" + i + "]");
                m_ctrlGridView.Columns.Add(gridViewColumn);
            }

            updateLanguage();

            // initialize ComboBoxItems
            foreach (string comboBoxItemString in m_eventLoggingControl.eventLoggingConfiguration.comboBoxItems.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The 'all' entry is matched without regard to case and shown with its translated
                // text.
                if (comboBoxItemString.ToLowerInvariant() == "all")
                {
                    m_comboBoxItems.Add(CEventLoggingSif.controlLanguageManager.getString("strEventLoggingOperatingBarComboBoxAllItem"));
                }
                else
                {
                    m_comboBoxItems.Add(comboBoxItemString);
                }
            }

            if (m_comboBoxItems.Count > 0)
            {
                m_ctrlItemsPerPageComboBox.SelectedItem = m_comboBoxItems[0];
            }

            // The first configured entry sets the starting page size.
            controlItemsShown = Int32.Parse(m_comboBoxItems[0]);
        }

        #endregion Constructors

        #region Methods

        private void m_ctrlFilterTextBox_TextChanged(object a_sender, TextChangedEventArgs a_textChangedEventArgs)
        {
            refreshFilterDataList();
        }

        /// <summary>
        /// A numeric choice pages through the rows; any other choice (the translated 'all' item)
        /// shows up to parameterCount rows and disables the paging buttons.
        /// </summary>
        private void m_ctrlItemsPerPageComboBox_SelectionChanged(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            if (m_ctrlItemsPerPageComboBox.SelectedValue == null)
            {
                return;
            }
            int value;
            if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out value))
            {
                controlItemsShown = value;
                enableControls(true);
            }
            else
            {
                controlItemsShown = m_eventLoggingControl.eventLoggingConfiguration.parameterCount;
                enableControls(false);
            }

            updateGridViewData();
        }

        /// <summary>
        /// Moves forward by one page size; when a row is selected, setPointer instead starts the
        /// page at that row.
        /// </summary>
        private void m_ctrlNextPageButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            int value;
            if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out value))
            {
                setPointer(value);
                updateGridViewData();
            }
        }

        /// <summary>
        /// Moves back by one page size; when a row is selected, the page ends at that row.
        /// </summary>
        private void m_ctrlPreviousPageButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            int value;
            if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out value))
            {
                setPointer(-value);
                updateGridViewData();
            }
        }

        /// <summary>
        /// Switches every column except ID between equal widths and automatic widths.
        /// </summary>
        private void m_ctrlScaleView_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // width of left and right margin outside the list box is 30, width of id column is ID_COLUMN_WIDTH
            double width = (m_ctrlEventLoggingListView.ActualWidth - 30 - ID_COLUMN_WIDTH) / (m_ctrlGridView.Columns.Count - 1);

            foreach (GridViewColumn gridViewColumn in m_ctrlGridView.Columns)
            {
                if (gridViewColumn.Header.ToString() != "ID")
                {
                    // A column that already has the equal width is auto-sized instead, so a second
                    // click after an equal split returns to automatic widths.
                    if (gridViewColumn.ActualWidth == width)
                    {
                        gridViewColumn.AutoSizeWidth();
                    }
                    else
                    {
                        gridViewColumn.Width = width;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the displayed rows by the clicked column; clicking the same header again flips the
        /// direction, and a different header starts ascending.
        /// </summary>
        private void GridViewColumnHeaderClickedHandler(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // original source is actual column header
            GridViewColumnHeader currentHeader = a_routedEventArgs.OriginalSource as GridViewColumnHeader;
            if (currentHeader == null)
            {
                return;
            }

            // The padding header fills the space to the right of the last column and has no column
            // to sort.
            if (currentHeader.Role == GridViewColumnHeaderRole.Padding)
            {
                return;
            }

            ListSortDirection sortDirection;
            if (currentHeader != m_lastClickedHeader)
            {
                sortDirection = ListSortDirection.Ascending;
            }
            else if (m_lastSortDirection == ListSortDirection.Ascending)
            {
                sortDirection = ListSortDirection.Descending;
            }
            else
            {
                sortDirection = ListSortDirection.Ascending;
            }

            // Maps the header text to a row index through m_headerStrings, which lists "ID" and
            // then the translated field names in column order.
            int columnIndex = m_headerStrings.IndexOf(currentHeader.Column.Header.ToString());
         
            // Sorting works on the default view of m_gridViewData, so it orders the rows of the
            // current page; the path "[i]" compares the row's i-th string, and the zero-padded ID
            // keeps text order equal to numeric order up to 999.
            var dataView = CollectionViewSource.GetDefaultView(m_ctrlEventLoggingListView.ItemsSource);

            dataView.SortDescriptions.Clear();
            SortDescription sd = new SortDescription("[" + columnIndex.ToString() + "]", sortDirection);

            dataView.SortDescriptions.Add(sd);
            dataView.Refresh();

            if (sortDirection == ListSortDirection.Ascending)
            {
                currentHeader.Column.HeaderTemplate = Resources["HeaderTemplateArrowUp"] as DataTemplate;
            }
            else
            {
                currentHeader.Column.HeaderTemplate = Resources["HeaderTemplateArrowDown"] as DataTemplate;
            }

            // Remove arrow from previously sorted header
            if (m_lastClickedHeader != null && m_lastClickedHeader != currentHeader)
            {
                m_lastClickedHeader.Column.HeaderTemplate = null;
            }

            m_lastClickedHeader = currentHeader;
            m_lastSortDirection = sortDirection;
        }

        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // cancelling the mouse scroll event and instead just scrolling vertically
            ScrollViewer scroll = (ScrollViewer)sender;
            // Subtracting Delta scrolls down when the wheel turns toward the user (negative
            // Delta); marking the event handled keeps the inner list from scrolling as well.
            scroll.ScrollToVerticalOffset(scroll.VerticalOffset - e.Delta);
            e.Handled = true;
        }

        /// <summary>
        /// Once the control is loaded, auto-sizes every column except ID, which keeps the fixed
        /// width set in updateLanguage.
        /// </summary>
        private void userControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            foreach (GridViewColumn gridViewColumn in m_ctrlGridView.Columns)
            {
                if (gridViewColumn.Header.ToString() != "ID")
                {
                    gridViewColumn.AutoSizeWidth();
                }
            }
        }

        /// <summary>
        /// Empties all three row lists. When called from another thread, it queues itself with
        /// BeginInvoke and returns before the lists are cleared.
        /// </summary>
        internal void clearControl()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(clearControl));
                return;
            }

            if (m_gridViewData.Count > 0)
            {
                m_gridViewData.Clear();
            }

            if (m_controlData.Count > 0)
            {
                m_controlData.Clear();
            }

            if (m_controlFilterData.Count > 0)
            {
                m_controlFilterData.Clear();
            }
        }

        /// <summary>
        /// Enables the paging buttons only when the selected page size is numeric, and disabling
        /// grays them through buttonPolygonColor. From another thread it uses a blocking Invoke, so
        /// the change is done when the call returns.
        /// </summary>
        internal void enableControls(bool a_bEnable)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(new Action<bool>(enableControls), a_bEnable);
                return;
            }

            if (a_bEnable)
            {
                int value;
                if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out value))
                {
                    buttonPolygonColor = Brushes.Black;
                    m_ctrlNextPageButton.IsEnabled = a_bEnable;
                    m_ctrlPreviousPageButton.IsEnabled = a_bEnable;
                }
            }
            else
            {
                buttonPolygonColor = Brushes.LightGray;
                m_ctrlNextPageButton.IsEnabled = false;
                m_ctrlPreviousPageButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Rebuilds m_controlFilterData from m_controlData, tells the view model whether a filter
        /// is set, then redraws the page.
        /// </summary>
        private void refreshFilterDataList()
        {
            // update filter data list with all positive hits of the filter string
            m_controlFilterData.Clear();

            foreach (List<string> list in m_controlData)
            {
                foreach (string stringItem in list)
                {
                    // A row matches when any cell contains the filter text, both compared in upper
                    // case so case is ignored; an empty filter matches every row, and break keeps
                    // a row from being added twice.
                    if (stringItem.ToUpper().Contains(m_ctrlFilterTextBox.Text.ToUpper()))
                    {
                        m_controlFilterData.Add(list);
                        break;
                    }
                }
            }

            // The DataContext is cast to CEventLoggingControlViewModel; a null DataContext skips
            // the flag update.
            CEventLoggingControlViewModel viewModel = (CEventLoggingControlViewModel)this.DataContext;
            if (viewModel != null)
            {
                viewModel.isFilterActive = !String.IsNullOrEmpty(m_ctrlFilterTextBox.Text);
            }

            updateGridViewData();
        }

        /// <summary>
        /// Rebuilds every row from the owner's complete items; from another thread it is queued
        /// with BeginInvoke. Ending with refreshFilterDataList keeps the filtered list and the page
        /// in step with the new rows.
        /// </summary>
        internal void setControlData()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(setControlData));
                return;
            }

            m_controlData.Clear();

            int id = 1;
            if (m_eventLoggingControl.getCompleteEventLoggingItems != null)
            {
                // Iterates over a copy of the owner's list, so the loop works on a fixed snapshot.
                foreach (Dictionary<string, string> eventLoggingItem in new List<Dictionary<string, string>>(m_eventLoggingControl.getCompleteEventLoggingItems))
                {
                    List<string> gridViewRow = new List<string>(m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields.Count + 1);
                    // IDs start at 1 and are padded to three digits, so 7 becomes "007"; from 1000
                    // on they have four digits.
                    gridViewRow.Add(id.ToString("000"));

                    for (int i = 0; i < m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields.Count; i++)
                    {
                        string fieldName = m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields[i].name;
                        // Each stored value is parsed as an int and then turned into display text
                        // by translateEventLoggingItem.
                        gridViewRow.Add(translateEventLoggingItem(int.Parse(eventLoggingItem[fieldName]), fieldName, m_eventLoggingControl.deviceTime));
                    }

                    m_controlData.Add(gridViewRow);
                    id++;
                }
            }
            refreshFilterDataList();
        }

        /// <summary>
        /// Computes the new first-row index; updateGridViewData clamps it afterwards.
        /// </summary>
        private void setPointer(int a_nAddToPointer)
        {
            //if an item is selected search for the last (direction depending on sign of a_nAddToPointer) complete itemSet and feed it into the pointer
            if (m_ctrlEventLoggingListView.SelectedIndex != -1)
            {
                List<string> selectedItemList = (List<string>)m_ctrlEventLoggingListView.SelectedItem;

                if (m_ctrlFilterTextBox.Text != String.Empty)
                {
                    // if filter is activated use reduced data model
                    if (a_nAddToPointer < 0)
                    {
                        // Going back makes the selected row the last on the page: with page size
                        // 10 and the selected row at index 25, the pointer becomes 25 - 10 + 1 =
                        // 16, which shows rows 16 to 25.
                        m_nPointer = (m_controlFilterData.IndexOf(selectedItemList) + a_nAddToPointer + 1);
                    }
                    else
                    {
                        // Going forward makes the selected row the first on the page.
                        m_nPointer = (m_controlFilterData.IndexOf(selectedItemList));
                    }
                }
                else
                {
                    if (a_nAddToPointer < 0)
                    {
                        m_nPointer = (m_controlData.IndexOf(selectedItemList) + a_nAddToPointer + 1);
                    }
                    else
                    {
                        m_nPointer = (m_controlData.IndexOf(selectedItemList));
                    }
                }
            }
            else
            {
                // With no selection, the page shifts by one page size.
                m_nPointer += a_nAddToPointer;
            }
        }

        /// <summary>
        /// Turns a raw integer into display text according to the field's configured data type; a
        /// field name that is not configured gives an empty string.
        /// </summary>
        internal string translateEventLoggingItem(int a_nValue, string a_nEventLoggingFieldName, int a_nDeviceTime)
        {
            //first convert eventLoggingFieldName from string to the respective eventLoggingFieldIndex (required for further processing)
            int nEventLoggingFieldIndex = m_eventLoggingControl.eventLoggingConfiguration.getFieldIndex(a_nEventLoggingFieldName);

            if (nEventLoggingFieldIndex > -1)
            {
                CEventLoggingField.DataType dataType = m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields[nEventLoggingFieldIndex].dataType;

                switch (dataType)
                {
                    case CEventLoggingField.DataType.Time:
                        {
                            long time = a_nValue;
                            // The value counts seconds at 10,000,000 ticks each, so 3725 gives
                            // "01:02:05" and 90000 gives "1.01:00:00".
                            TimeSpan timeSpan = new TimeSpan(time * 10000000);

                            return timeSpan.ToString();
                        }
                    case CEventLoggingField.DataType.DeltaTime:
                        {
                            long time1 = a_nValue;
                            TimeSpan timeSpan1 = new TimeSpan(time1 * 10000000);

                            long time2 = a_nDeviceTime;
                            TimeSpan timeSpan2 = new TimeSpan(time2 * 10000000);

                            TimeSpan dateTimeDifferenceAbsoluteValue = timeSpan2.Subtract(timeSpan1);
                            // Duration makes the difference positive whichever time is later; for
                            // example, device time 5000 and value 1400 give "01:00:00".
                            dateTimeDifferenceAbsoluteValue = dateTimeDifferenceAbsoluteValue.Duration();

                            return dateTimeDifferenceAbsoluteValue.ToString();
                        }
                    case CEventLoggingField.DataType.Text:
                        {
                            // the stringID of the event logging field name is build like: "eventLoggingFieldName" + "_" + "valueOfData[i][j]"
                            string stringID = (m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields[nEventLoggingFieldIndex].name + "_" + a_nValue.ToString("00000"));

                            return CEventLoggingSif.contentLanguageManager.getString(stringID);
                        }
                    default:
                        {
                            // Number, and any other type, is shown as the plain decimal value.
                            return a_nValue.ToString();
                        }
                }
            }
            return String.Empty;
        }

        private void updateGridViewData()
        {
            if (m_controlData == null || m_controlFilterData == null)
            {
                return;
            }

            m_gridViewData.Clear();


            List<List<string>> dataSource = new List<List<string>>();

            //look for control items are filled with filter data or with non filtered data
            if (m_ctrlFilterTextBox.Text != String.Empty)
            {
                dataSource = m_controlFilterData;
            }
            else
            {
                dataSource = m_controlData;
            }

            // The upper clamp runs first, so when the list is shorter than a page the result goes
            // negative and the lower clamp sets it to 0. Example: 23 rows, page size 10 and
            // pointer 20 give 13, which shows rows 13 to 22.
            if (m_nPointer > dataSource.Count - controlItemsShown)
            {
                m_nPointer = dataSource.Count - controlItemsShown;
            }

            if (m_nPointer < 0)
            {
                m_nPointer = 0;
            }

            // Rows past the end are skipped, so a page is short only when the whole list is
            // shorter than a page.
            for (int i = m_nPointer; i < m_nPointer + controlItemsShown; i++)
            {
                if (i < dataSource.Count)
                {
                    m_gridViewData.Add(dataSource[i]);
                }
            }
        }

        /// <summary>
        /// Retranslates the control and rebuilds everything that holds translated text: rows,
        /// watermark, the 'all' combo entry and column headers. From another thread it runs
        /// synchronously through Invoke.
        /// </summary>
        internal void updateLanguage()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.Invoke(new Action(updateLanguage));
                return;
            }

            try
            {
                // Translation failures are ignored so the remaining steps still run.
                CEventLoggingSif.controlLanguageManager.translateControl(this);
                CEventLoggingSif.contentLanguageManager.translateControl(this);
            }
            catch
            {
            }

            // Rows are rebuilt because Text cells are looked up in the content language.
            setControlData();

            filterWatermarkText = CEventLoggingSif.controlLanguageManager.getString("strEventLoggingOperatingBarFilterTextBoxWatermark");

            //update combobox item "ALL"
            if (m_ctrlItemsPerPageComboBox.Items.Count != 0)
            {
                foreach (string comboBoxItemString in m_eventLoggingControl.eventLoggingConfiguration.comboBoxItems.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (comboBoxItemString.ToLowerInvariant() == "all")
                    {
                        // The index is restored because replacing the selected item in the bound
                        // collection can clear the selection.
                        int nSelectedIndex = m_ctrlItemsPerPageComboBox.SelectedIndex;

                        // The translated text always goes into the last combo entry, so the 'all'
                        // entry has to be last in the configured list.
                        m_comboBoxItems[m_comboBoxItems.Count - 1] = CEventLoggingSif.controlLanguageManager.getString("strEventLoggingOperatingBarComboBoxAllItem");

                        m_ctrlItemsPerPageComboBox.SelectedIndex = nSelectedIndex;
                    }
                }
            }

            // set header strings, starting with the ID column
            m_headerStrings = new List<string>(m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields.Count + 1);
            // m_headerStrings is also used by GridViewColumnHeaderClickedHandler to map header
            // text back to a row index.
            m_headerStrings.Add("ID");

            foreach (CEventLoggingField eventLoggingField in m_eventLoggingControl.eventLoggingConfiguration.eventLoggingFields)
            {
                m_headerStrings.Add(CEventLoggingSif.controlLanguageManager.getString(eventLoggingField.name));
            }

            // set translated column headers
            for (int i = 0; i < m_headerStrings.Count; i++)
            {
                m_ctrlGridView.Columns[i].Header = m_headerStrings[i];
                // The column whose header reads "ID" gets the fixed width; the other columns are
                // sized later on Loaded or by the scale button.
                if (m_ctrlGridView.Columns[i].Header.ToString() == "ID")
                {
                    m_ctrlGridView.Columns[i].Width = ID_COLUMN_WIDTH;
                }
            }
        }

        #endregion Methods

    }
}
