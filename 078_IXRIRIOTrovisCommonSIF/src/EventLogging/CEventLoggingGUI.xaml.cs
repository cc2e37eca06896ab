/*
 * A WPF control that shows an event log as a paged, filterable and sortable table, and can also
 * draw that log for printing. Once the data core is assigned, init builds one column per
 * configured field plus an ID column. It then calls updateLanguage, which translates the headers
 * and runs updateData to turn each logged item into a row of strings in m_controlData.
 * refreshFilterDataList copies the rows that match the filter text into m_controlFilterData.
 * updateGridViewData then copies one page of whichever list is active into m_gridViewData, which
 * is the list view's item source. m_nPointer and itemsCountSelection, set by the paging buttons
 * and the page-size combo box, choose that page, while print rebuilds its rows straight from the
 * data core.
 */
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Media;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    /// <summary>
    /// Interaction logic for CEventLoggingGUI.xaml
    /// </summary>
    public partial class CEventLoggingGUI : System.Windows.Controls.UserControl, IEventLoggingGUI, IfSIF4GUI, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// On-screen width of the ID column, applied in updateLanguage; the scale-view handler also
        /// subtracts it from the width shared by the other columns.
        /// </summary>
        private const int ID_COLUMN_WIDTH = 45;
        /// <summary>
        /// Set through the IfSIF4GUI.IfSIF4DataCore setter; it must be set before init or any data
        /// method runs, since they all read its configuration.
        /// </summary>
        private IEventLoggingSIF m_eventLoggingSIF;
        /// <summary>
        /// "ID" followed by the translated field names in column order, so a header's position here
        /// is also the index of its value inside each row; rebuilt by updateLanguage and read by
        /// the sort handler.
        /// </summary>
        private List<string> m_headerStrings;
        /// <summary>
        /// Page-size choices shown in the combo box: the numbers from the configuration, plus the
        /// translated text that replaces an "all" entry.
        /// </summary>
        private ObservableCollection<string> m_comboBoxItems = new ObservableCollection<string>();
        /// <summary>
        /// Every row built by updateData: a zero-padded counter followed by one translated string
        /// per configured field.
        /// </summary>
        private List<List<string>> m_controlData = new List<List<string>>();
        /// <summary>
        /// Rows of m_controlData that match the filter text; they are the same list instances, not
        /// copies, so IndexOf on a selected row finds it by reference in either list.
        /// </summary>
        private List<List<string>> m_controlFilterData = new List<List<string>>();
        /// <summary>
        /// Rows of the current page, bound as the list view's ItemsSource in the constructor, so
        /// clearing and refilling this collection redraws the table.
        /// </summary>
        private ObservableCollection<List<string>> m_gridViewData = new ObservableCollection<List<string>>();
        /// <summary>
        /// Header of the last sort; a second click on the same header toggles the direction, and a
        /// click elsewhere resets this header's arrow.
        /// </summary>
        private GridViewColumnHeader m_lastClickedHeader;
        private ListSortDirection m_lastSortDirection;
        /// <summary>
        /// Index, within the active list (filtered or full), of the first row on the current page;
        /// updateGridViewData clamps it before use.
        /// </summary>
        private int m_nPointer;
        /// <summary>
        /// Changed only by show and hide, and read back through isVisible.
        /// </summary>
        private bool m_bIsVisible = false;
        /// <summary>
        /// Outer margin of the printed table, which is also its starting x and y.
        /// </summary>
        private const int TEXT_BOX_MARGIN = 10;
        /// <summary>
        /// Inset of the printed horizontal rules from the left and right page edges.
        /// </summary>
        private const int LINE_MARGIN = 5;
        /// <summary>
        /// Font size of printed text; together with LINE_MARGIN_TO_TEXT it gives the 12-unit step
        /// between printed rows.
        /// </summary>
        private const int PRINT_SIZE = 10;
        /// <summary>
        /// Width of the printed ID column; the scale-view handler also subtracts it from the
        /// on-screen width.
        /// </summary>
        private const int ID_PRINT_COLUMN_WIDTH = 30;
        /// <summary>
        /// Gap between a printed text line and the rule that follows it.
        /// </summary>
        private const int LINE_MARGIN_TO_TEXT = 2;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Rows per page; updateGridViewData shows this many rows starting at m_nPointer. When the
        /// non-numeric "all" choice is selected, it is set to the configuration's parameterCount.
        /// </summary>
        public int itemsCountSelection { get; private set; }

        public bool isVisible
        {
            get
            {
                return m_bIsVisible;
            }
        }

        /// <summary>
        /// Brush that enableControls switches between black and light gray as the paging buttons
        /// are enabled or disabled; it defaults to black.
        /// </summary>
        public static DependencyProperty buttonPolygonColorProperty = DependencyProperty.Register(
           "buttonPolygonColor", typeof(Brush), typeof(CEventLoggingGUI), new FrameworkPropertyMetadata(Brushes.Black)
        );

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

        /// <summary>
        /// Watermark text for the filter box, set to a translated string in updateLanguage.
        /// </summary>
        public static DependencyProperty filterWatermarkTextProperty = DependencyProperty.Register(
           "filterWatermarkText", typeof(string), typeof(CEventLoggingGUI), new FrameworkPropertyMetadata("")
        );

        public string filterWatermarkText
        {
            get
            {
                return (string)GetValue(filterWatermarkTextProperty);
            }
            set
            {
                SetValue(filterWatermarkTextProperty, value);
            }
        }

        #endregion Public Properties
        #region IfSIF4GUI Interface
        IfSIF4DataCore IfSIF4GUI.IfSIF4DataCore
        {
            get
            {
                return m_eventLoggingSIF;

            }
            set
            {
                // The cast throws if the assigned data core is not an IEventLoggingSIF.
                m_eventLoggingSIF = (IEventLoggingSIF)value;
                // Registers this control with the data core as its GUI.
                m_eventLoggingSIF.gui = this;

                // DataContext must be set before init, because init reaches refreshFilterDataList,
                // which reads the view model from it.
                DataContext = this.m_eventLoggingSIF.viewModel;

                // Runs init only after the data core is stored, since init reads its
                // configuration.
                this.init();
            }

        }

        public object guiObject
        {
            get
            {
                return (object)this;
            }
        }


        #endregion IfSIF4GUI Interface

        public CEventLoggingGUI()
        {
            InitializeComponent();

            // Bound once here; later updates only change the collection's contents.
            m_ctrlEventLoggingListView.ItemsSource = m_gridViewData;
            m_ctrlItemsPerPageComboBox.ItemsSource = m_comboBoxItems;
        }

        /// <summary>
        /// Builds the columns, then translates and loads the data, and finally fills the page-size
        /// choices and selects the first one.
        /// </summary>
        private void init()
        {
            //clean grid view columns
            m_ctrlGridView.Columns.Clear();

            // There is one more column than there are fields: column 0 holds the ID, and column i
            // shows field i - 1.
            for (int i = 0; i < m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Count + 1; i++)
            {
                GridViewColumn column = new GridViewColumn();

                // Binds to index i of each row's List<string>, so the row layout has to follow the
                // column order.
                column.DisplayMemberBinding = (new Binding(".[" + i + "]"));

                m_ctrlGridView.Columns.Add(column);
            }

            //initialize comboBoxItems
            updateLanguage();

            // The columns must exist before updateLanguage runs above, because it writes headers
            // by column index; the combo box is still empty at that point, so its "all"
            // replacement is skipped. Entries are split at commas or semicolons, and "all" in any
            // letter case becomes translated text.
            foreach (string item in m_eventLoggingSIF.eventLoggingConfiguration.comboBoxItems.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (item.ToLowerInvariant() == "all")
                {
                    m_comboBoxItems.Add(CEventLoggingSif.controlLanguageManager.getString("strEventLoggingOperatingBarComboBoxAllItem"));
                }
                else
                {
                    m_comboBoxItems.Add(item);
                }
            }

            if (m_comboBoxItems.Count > 0)
            {
                m_ctrlItemsPerPageComboBox.SelectedItem = m_comboBoxItems[0];
            }
            // The first entry's number sets the starting page size, for example 10 for the
            // configuration "10,20,all".
            this.itemsCountSelection = int.Parse(m_comboBoxItems[0]);
        }

        /// <summary>
        /// Each text change filters all rows again and redraws the page.
        /// </summary>
        private void m_ctrlFilterTextBox_TextChanged(object a_sender, System.Windows.Controls.TextChangedEventArgs a_textChangedEventArgs)
        {
            refreshFilterDataList();
        }

        private void m_ctrlItemsPerPageComboBox_SelectionChanged(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            int itemsCountSelection;

            // The translated "all" text does not parse as an int, so choosing it shows
            // parameterCount rows at once and disables the paging buttons.
            if (m_ctrlItemsPerPageComboBox.SelectedValue != null && int.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out itemsCountSelection))
            {
                this.itemsCountSelection = itemsCountSelection;
                this.enableControls(true);
            }
            else
            {
                this.itemsCountSelection = m_eventLoggingSIF.eventLoggingConfiguration.parameterCount;
                this.enableControls(false);
            }

            //refresh view
            updateGridViewData();
        }

        private void m_ctrlNextPageButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            int itemsPerPage;
            // The page size is read from the combo box again; with "all" selected the parse fails
            // and the page does not move.
            if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out itemsPerPage))
            {
                setPointer(itemsPerPage);
                updateGridViewData();
            }
        }

        private void m_ctrlPreviousPageButton_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            int itemsPerPage;
            // Same as the next-page handler, but moves back by one page.
            if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out itemsPerPage))
            {
                setPointer(-itemsPerPage);
                updateGridViewData();
            }
        }

        private void m_ctrlScaleView_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Splits the list width, minus both ID widths, evenly among the non-ID columns; for
            // example a width of 775 with 4 columns gives (775 - 30 - 45) / 3 = 233.3 each.
            double columnWidth = (m_ctrlEventLoggingListView.ActualWidth
                        - EventLogging.CEventLoggingGUI.ID_PRINT_COLUMN_WIDTH
                        - EventLogging.CEventLoggingGUI.ID_COLUMN_WIDTH) / (m_ctrlGridView.Columns.Count - 1);

            foreach (GridViewColumn item in m_ctrlGridView.Columns)
            {
                // The ID column is recognised by its header text and keeps its own width.
                if (item.Header.ToString() != "ID")
                {
                    // A column that already has exactly that width is handed to AutoSizeWidth
                    // instead, so repeated clicks toggle between equal widths and the auto-sized
                    // widths.
                    if (item.ActualWidth == columnWidth)
                    {
                        item.AutoSizeWidth();
                    }
                    else
                    {
                        item.Width = columnWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the shown rows by the clicked column: a new column starts ascending, the same
        /// column toggles direction, and the arrow template moves to the clicked header.
        /// </summary>
        private void GridViewColumnHeaderClickedHandler(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            GridViewColumnHeader columnHeader = a_routedEventArgs.OriginalSource as GridViewColumnHeader;

            if (columnHeader == null)
            {
                return;
            }

            // The padding header is the filler to the right of the last column, not a data column.
            if (columnHeader.Role == GridViewColumnHeaderRole.Padding)
            {
                return;
            }

            ListSortDirection sortDirection;
            if (columnHeader != m_lastClickedHeader)
            {
                sortDirection = ListSortDirection.Ascending;
            }
            else
            {
                if (m_lastSortDirection == ListSortDirection.Ascending)
                {
                    sortDirection = ListSortDirection.Descending;
                }
                else
                {
                    sortDirection = ListSortDirection.Ascending;
                }
            }
            // Maps the header text back to a row index; if two headers have the same text, the
            // first one is used.
            int nColumnIndex = m_headerStrings.IndexOf(columnHeader.Column.Header.ToString());

            // The sort applies to the default view of m_gridViewData, so it orders only the
            // current page's rows; the description stays on that view until the next header click.
            ICollectionView dataView = CollectionViewSource.GetDefaultView(m_ctrlEventLoggingListView.ItemsSource);

            dataView.SortDescriptions.Clear();
            // The property path "[n]" indexes each List<string> row, so values compare as strings;
            // the three-digit ID keeps numeric order up to 999.
            SortDescription sd = new SortDescription("[" + nColumnIndex.ToString() + "]", sortDirection);
            dataView.SortDescriptions.Add(sd);
            dataView.Refresh();

            if (sortDirection == ListSortDirection.Ascending)
            {
                columnHeader.Column.HeaderTemplate =
                    Resources["HeaderTemplateArrowUp"] as DataTemplate;
            }
            else
            {
                columnHeader.Column.HeaderTemplate =
                    Resources["HeaderTemplateArrowDown"] as DataTemplate;
            }

            // Removes the arrow from the previously sorted column so that only one header shows a
            // direction.
            if (m_lastClickedHeader != null && m_lastClickedHeader != columnHeader)
            {
                m_lastClickedHeader.Column.HeaderTemplate = null;
            }

            m_lastClickedHeader = columnHeader;
            m_lastSortDirection = sortDirection;
        }
        /// <summary>
        /// Scrolls the viewer by the raw wheel delta and marks the event handled so that it is not
        /// processed further.
        /// </summary>
        void ScrollViewer_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
           ScrollViewer scrollviewer = (ScrollViewer)sender;
           scrollviewer.ScrollToVerticalOffset(scrollviewer.VerticalOffset - e.Delta);
           e.Handled = true;
        }

  
        /// <summary>
        /// Auto-sizes every non-ID column once the control has loaded.
        /// </summary>
        private void userControl_Loaded(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            foreach (GridViewColumn item in m_ctrlGridView.Columns)
            {
                if (item.Header.ToString() != "ID")
                {
                    item.AutoSizeWidth();
                }
            }
        }

        /// <summary>
        /// show and hide only set the flag that isVisible reports.
        /// </summary>
        public void show()
        {
            m_bIsVisible = true;
        }
        public void hide()
        {
            m_bIsVisible = false;
        }
        /// <summary>
        /// Empties the page, the full rows and the filtered rows. When called from another thread
        /// it is queued with BeginInvoke and returns before the clearing happens.
        /// </summary>
        public void clearData()
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke((Action)(() => clearData()));
            }
            else
            {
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
        }
        /// <summary>
        /// Runs synchronously on the UI thread through Invoke. Enabling takes effect only when the
        /// combo box selection is numeric, so a request to enable while "all" is selected leaves
        /// the buttons as they are; disabling greys them out unconditionally.
        /// </summary>
        public void enableControls(bool a_bEnable)
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(new Action<bool>((bool enable) => enableControls(enable)), a_bEnable);
            }
            else
            {
                if (a_bEnable)
                {
                    int itemsPerPage;
                    if (Int32.TryParse(m_ctrlItemsPerPageComboBox.SelectedValue.ToString(), out itemsPerPage))
                    {
                        this.buttonPolygonColor = Brushes.Black;
                        m_ctrlNextPageButton.IsEnabled = a_bEnable;
                        m_ctrlPreviousPageButton.IsEnabled = a_bEnable;
                    }
                    else
                    {
                        //do nothing
                    }
                }
                else
                {
                    this.buttonPolygonColor = Brushes.LightGray;
                    m_ctrlNextPageButton.IsEnabled = false;
                    m_ctrlPreviousPageButton.IsEnabled = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the filtered list from every row, then updates the view model's filter flag and
        /// redraws the page.
        /// </summary>
        private void refreshFilterDataList()
        {
            m_controlFilterData.Clear();
            foreach (var item in m_controlData)
            {
                foreach (string entry in item)
                {
                    // A row matches when any of its cells contains the filter text; both sides are
                    // upper-cased, so letter case is ignored.
                    if (entry.ToUpper().Contains(m_ctrlFilterTextBox.Text.ToUpper()))
                    {
                        m_controlFilterData.Add(item);
                        // Stops at the first matching cell so that each row is added only once.
                        break;
                    }
                }
            }

            // A direct cast, so a DataContext of another type throws; a null DataContext just
            // skips setting the flag.
            CEventLoggingControlViewModel viewModel = (CEventLoggingControlViewModel)this.DataContext;
            if (viewModel != null)
            {
                viewModel.isFilterActive = !String.IsNullOrEmpty(m_ctrlFilterTextBox.Text);
            }

            //refresh view
            updateGridViewData();
        }
        /// <summary>
        /// Rebuilds all rows from the data core on the UI thread, queued with BeginInvoke when
        /// called from another thread. It then reapplies the filter, which also redraws the page.
        /// </summary>
        public void updateData()
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke((Action)(() => updateData()));
            }
            else
            {
                m_controlData.Clear();

                int nCounter = 1;
                List<string> entryList;
                foreach (IBaseParameter[] item in m_eventLoggingSIF.createEventLoggingItemsList())
                {
                    
                    entryList = new List<string>(m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Count + 1);
                    // A running counter with three digits: 1 becomes "001", and 1000 becomes
                    // "1000".
                    entryList.Add(nCounter.ToString("000"));
                    // Parameter i of each item is taken as the value of field i, so each item
                    // array needs at least as many entries as there are fields.
                    for (int i = 0; i < m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Count; i++)
                    {
                        string parameterName = m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields[i].name;
                        entryList.Add(m_eventLoggingSIF.translateEventLoggingItem(item[i], parameterName));
                    }
                    m_controlData.Add(entryList);
                    nCounter++;
                }

                refreshFilterDataList();
            }
        }

        /// <summary>
        /// With a row selected, paging moves relative to that row: next makes it the first row of
        /// the new page, and previous makes it the last. For example, with selected index 12 and
        /// page size 10, next sets 12 (rows 12-21) and previous sets 12 - 10 + 1 = 3 (rows 3-12).
        /// With no selection, the pointer just moves by the page size.
        /// </summary>
        private void setPointer(int a_nAddToPointer)
        {
            if (m_ctrlEventLoggingListView.SelectedIndex != -1)
            {
                List<string> selectedLine = (List<string>)m_ctrlEventLoggingListView.SelectedItem;

                // Searches the same list that updateGridViewData will show, chosen by whether the
                // filter text is empty.
                if (m_ctrlFilterTextBox.Text != String.Empty)
                {
                    if (a_nAddToPointer < 0)
                    {
                        m_nPointer = m_controlFilterData.IndexOf(selectedLine) + a_nAddToPointer + 1;
                    }
                    else
                    {
                        m_nPointer = m_controlFilterData.IndexOf(selectedLine);
                    }
                }
                else
                {
                    if (a_nAddToPointer < 0)
                    {
                        m_nPointer = m_controlData.IndexOf(selectedLine) + a_nAddToPointer + 1;
                    }
                    else
                    {
                        m_nPointer = m_controlData.IndexOf(selectedLine);
                    }
                }
            }
            else
            {
                m_nPointer = m_nPointer + a_nAddToPointer;
            }
        }

        /// <summary>
        /// Refills m_gridViewData with up to itemsCountSelection rows from the active list,
        /// starting at m_nPointer after clamping it.
        /// </summary>
        private void updateGridViewData()
        {
            if (m_controlData == null ||
                m_controlFilterData == null)
            {
                return;
            }

            m_gridViewData.Clear();

            List<List<string>> dataList = new List<List<string>>();

            if (m_ctrlFilterTextBox.Text != String.Empty)
            {
                dataList = m_controlFilterData;
            }
            else
            {
                dataList = m_controlData;
            }

            // Clamping keeps the last page full: with 25 rows, a page size of 10 and a pointer of
            // 20, the pointer becomes 15 and rows 15-24 are shown.
            if (m_nPointer > (dataList.Count - itemsCountSelection))
            {
                m_nPointer = dataList.Count - itemsCountSelection;
            }

            // A list shorter than one page makes the value above negative, so it is reset to 0
            // here.
            if (m_nPointer < 0)
            {
                m_nPointer = 0;
            }

            for (int i = m_nPointer; i < m_nPointer + itemsCountSelection; i++)
            {
                // Indexes past the end are skipped, so a short list shows fewer rows.
                if (i < dataList.Count)
                {
                    m_gridViewData.Add(dataList[i]);
                }
                else
                {
                    //do nothing
                }
            }
        }
        /// <summary>
        /// Translates the control and reloads the data, then updates the watermark, the "all" combo
        /// item and the column headers; it runs synchronously on the UI thread.
        /// </summary>
        public void updateLanguage()
        {
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke((Action)(() => updateLanguage()));
            }
            else
            {
                // Exceptions from translateObject are caught here, so the data and header updates
                // below still run.
                try
                {
                    CEventLoggingSif.controlLanguageManager.translateObject(this);
                }
                catch
                {
                    //do nothing
                }

                updateData();
                filterWatermarkText = CEventLoggingSif.controlLanguageManager.getString("strEventLoggingOperatingBarFilterTextBoxWatermark");
                // Skipped on the first call from init, while the combo box is still empty.
                if (m_ctrlItemsPerPageComboBox.Items.Count != 0)
                {
                    foreach (string item in m_eventLoggingSIF.eventLoggingConfiguration.comboBoxItems.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (item.ToLowerInvariant() == "all")
                        {
                            int oldSelectionIndex = m_ctrlItemsPerPageComboBox.SelectedIndex;
                            // Writes the translated text into the last combo item, which is where
                            // "all" sits when it is listed last in the configuration. The selected
                            // index is saved and restored because replacing the selected string
                            // would otherwise lose the selection.
                            m_comboBoxItems[m_comboBoxItems.Count - 1] = CEventLoggingSif.controlLanguageManager.getString("strEventLoggingOperatingBarComboBoxAllItem");
                            m_ctrlItemsPerPageComboBox.SelectedIndex = oldSelectionIndex;
                        }
                    }
                }

                //update header strings
                m_headerStrings = new List<string>(m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Count + 1);
                // "ID" stays untranslated because the sizing and scale-view code find the ID
                // column by this text.
                m_headerStrings.Add("ID");
                foreach (var item in m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields)
                {
                    m_headerStrings.Add(CEventLoggingSif.controlLanguageManager.getString(item.name));
                }

                //update gridView header
                for (int i = 0; i < m_headerStrings.Count; i++)
                {
                    // Headers are written by index, so the grid must already hold the fields + 1
                    // columns created by init.
                    m_ctrlGridView.Columns[i].Header = m_headerStrings[i];

                    if (m_ctrlGridView.Columns[i].Header.ToString() == "ID")
                    {
                        // Sets the ID column to ID_COLUMN_WIDTH; the other columns are sized by
                        // the Loaded and scale-view handlers.
                        m_ctrlGridView.Columns[i].Width = ID_COLUMN_WIDTH;
                    }
                }
            }
        }

        #region IPrintableUserControl

        public WM_PrintDelegate WM_PrintEvent { get; set; }

        /// <summary>
        /// With no items the size is zero. Otherwise the height is 20 plus 12 per item and one
        /// header row, the width is 624, and the height is capped at 632: 10 items give 20 + 11 *
        /// 12 = 152, and 60 items give 752, which is capped to 632.
        /// </summary>
        public object getMinPrintSize()
        {
            if (m_eventLoggingSIF.createEventLoggingItemsList().Count == 0)
            {
                return new Size(0, 0);
            }

            int heightOffset = 20;
            int entryHeight = 12;
            int entryCount = m_eventLoggingSIF.createEventLoggingItemsList().Count + 1;

            int height = heightOffset + entryCount * entryHeight;
            int minHeight = 632;

            return height < minHeight ? new Size(624, height) : new Size(624, 632);
        }

        /// <summary>
        /// Draws a header row and as many data rows as fit into the rectangle onto the
        /// DrawingContext passed as a_graphics, with the columns scaled to fill the width.
        /// </summary>
        public void print(object a_graphics, object a_Rect)
        {
            DrawingContext graphics = (DrawingContext)a_graphics;

            if (m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields == null ||
                m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Count == 0)
            {
                return;
            }
            Pen tablePen = new Pen(Brushes.Black, 1);

            int yPosition = TEXT_BOX_MARGIN;
            int xPosition = TEXT_BOX_MARGIN;

            int index = 1;

            // Uses the same 20-plus-12-per-row measure as getMinPrintSize: a height of 632 gives
            // 612 / 12 - 1 = 50 rows.
            double numberOfPrintableRows = Math.Round((((Rect)a_Rect).Height - 20) / 12 - 1);

            List<Dictionary<string, string>> entryList = new List<Dictionary<string, string>>();

            // Longest text per field, keyed by field name and seeded with the translated header so
            // that the title counts toward the column width; field names must be unique or Add
            // throws.
            Dictionary<string, string> maxStrings = new Dictionary<string, string>();

            foreach (CEventLoggingField item in m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields)
            {
                maxStrings.Add(item.name, CEventLoggingSif.controlLanguageManager.getString(item.name));
            }

            IList<IBaseParameter[]> itemsList = m_eventLoggingSIF.createEventLoggingItemsList();

            // Collects at most numberOfPrintableRows items in data-core order, independent of the
            // on-screen filter, sort and page.
            for (; index <= itemsList.Count && index <= numberOfPrintableRows; index++)
            {
                Dictionary<string, string> entry = new Dictionary<string, string>();

                int itemIndex = 0;
                foreach (CEventLoggingField field in m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields)
                {
                    IBaseParameter parameter = itemsList[index - 1][itemIndex];
                    string parameterString = m_eventLoggingSIF.translateEventLoggingItem(parameter, field.name);

                    entry.Add(field.name, parameterString);

                    if (!maxStrings.ContainsKey(field.name))
                    {
                        maxStrings.Add(field.name, parameterString);
                    }
                    else if (maxStrings[field.name].Length < parameterString.Length)
                    {
                        maxStrings[field.name] = parameterString;
                    }

                    itemIndex++;
                }
                entryList.Add(entry);
            }

            Dictionary<string, double> calculatedFieldColumnsTextWidth = new Dictionary<string, double>();

            double calculatedPrintableWidth = 0;

            foreach (var keyValuePair in maxStrings)
            {
                // Measures each longest string in Verdana at PRINT_SIZE to get its natural width.
                FormattedText formattedText = new FormattedText(keyValuePair.Value,
                            CultureInfo.GetCultureInfo("en-us"),
                            FlowDirection.LeftToRight,
                            new Typeface("Verdana"),
                            PRINT_SIZE,
                            Brushes.Black);

                calculatedPrintableWidth += formattedText.Width;
                calculatedFieldColumnsTextWidth.Add(keyValuePair.Key, formattedText.Width);
            }

            // The width left for the field columns: for example, 624 gives 624 - 20 - 30 = 574.
            double width = ((Rect)a_Rect).Width - TEXT_BOX_MARGIN * 2 - ID_PRINT_COLUMN_WIDTH;

            double originalWidth = 0;
            double newSum = m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Sum(elf => calculatedFieldColumnsTextWidth[elf.name]);

            // Ten units for each gap between fields, matching the +10 added after each column
            // while drawing.
            int spaceBetweenColumns = 10 * (m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields.Count - 1);

            // Scales every measured width by one factor so that the columns fill the remaining
            // width: 3 fields measuring 277 in total on a width of 574 give (574 - 20) / 277 =
            // 2.0.
            double calculatedFactor = (width - originalWidth - spaceBetweenColumns) / newSum;

            calculatedPrintableWidth = 0;

            foreach (var item in m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields)
            {
                double oldWidth = calculatedFieldColumnsTextWidth[item.name];
                calculatedFieldColumnsTextWidth[item.name] = oldWidth * calculatedFactor;
                calculatedPrintableWidth += calculatedFieldColumnsTextWidth[item.name];
            }

            drawText(graphics, "ID", new Point(xPosition, yPosition));
            xPosition += ID_PRINT_COLUMN_WIDTH;

            foreach (var item in m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields)
            {
                string headerString = CEventLoggingSif.controlLanguageManager.getString(item.name);
                // Headers use the scaled column width as their limit, so each one stays on a
                // single line.
                drawText(graphics, headerString, new Point(xPosition, yPosition), PRINT_SIZE, FlowDirection.RightToLeft, calculatedFieldColumnsTextWidth[item.name]);

                // The width is truncated to an int before the gap is added, so later columns can
                // start slightly left of their exact scaled positions.
                xPosition += (int)calculatedFieldColumnsTextWidth[item.name] + 10;
            }
            // Rule under the header row, running across the page between the LINE_MARGIN insets.
            graphics.DrawLine(tablePen, new Point(LINE_MARGIN, yPosition + PRINT_SIZE + LINE_MARGIN_TO_TEXT), new Point(((Rect)a_Rect).Width - LINE_MARGIN, yPosition + PRINT_SIZE + LINE_MARGIN_TO_TEXT));
            yPosition += LINE_MARGIN_TO_TEXT;

            // Stops when the next row would cross the bottom margin or when the collected entries
            // run out.
            for (index = 1; yPosition < ((Rect)a_Rect).Height - TEXT_BOX_MARGIN - PRINT_SIZE - LINE_MARGIN_TO_TEXT && index <= entryList.Count; index++)
            {
                // Each row sits 12 units below the previous one, and its rule is drawn above its
                // text.
                yPosition += PRINT_SIZE + LINE_MARGIN_TO_TEXT;

                graphics.DrawLine(tablePen, new Point(LINE_MARGIN, yPosition), new Point(((Rect)a_Rect).Width - LINE_MARGIN, yPosition));
                xPosition = TEXT_BOX_MARGIN;

                // Printed IDs count the printed rows with two digits ("01"), separately from the
                // three-digit on-screen counter.
                string idString = index.ToString("00");
                drawText(graphics, idString, new Point(xPosition, yPosition));
                xPosition += ID_PRINT_COLUMN_WIDTH;

                foreach (var item in m_eventLoggingSIF.eventLoggingConfiguration.eventLoggingFields)
                {
                    string entryString = entryList[index - 1][item.name];

                    drawText(graphics, entryString, new Point(xPosition, yPosition), PRINT_SIZE, FlowDirection.RightToLeft, calculatedFieldColumnsTextWidth[item.name]);

                    xPosition += (int)calculatedFieldColumnsTextWidth[item.name] + 10;
                }
            }
        }

        /// <summary>
        /// Draws left-to-right text at PRINT_SIZE with no width limit; NaN marks the unlimited case
        /// in the full overload.
        /// </summary>
        private void drawText(DrawingContext a_dc, string a_strText, Point a_point)
        {
            drawText(a_dc, a_strText, a_point, PRINT_SIZE, FlowDirection.LeftToRight, double.NaN);
        }
        private void drawText(DrawingContext a_dc, string a_strText, Point a_point, double a_maxTextWidth)
        {
            drawText(a_dc, a_strText, a_point, PRINT_SIZE, FlowDirection.LeftToRight, a_maxTextWidth);
        }
        private void drawText(DrawingContext a_dc, string a_strText, Point a_point, double a_printSize, FlowDirection a_flowDirection, double a_maxTextWidth)
        {
            FormattedText formattedText;

            formattedText = new FormattedText(a_strText,
                CultureInfo.GetCultureInfo("en-us"),
                a_flowDirection,
                new Typeface("Verdana"),
                a_printSize,
                Brushes.Black);

            // A width limit also restricts the text to a single line.
            if (!double.IsNaN(a_maxTextWidth))
            {
                formattedText.MaxTextWidth = a_maxTextWidth;
                formattedText.MaxLineCount = 1;
            }

            a_dc.DrawText(formattedText, a_point);
        }

        #endregion IPrintableUserControl

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion IDisposable Members
    }
}
