/*
 * Shows the values of several graphs as a table and exports them to a file or to a dataset table.
 * refreshRows(IList) stores the graphs and rebuilds everything, and the private refreshRows
 * regenerates the rows through CValueTableHelper and then rebuilds the columns. Column 0 holds the
 * row number, column 1 the x value, and each graph gets its own y column from index 2 on.
 * m_exportOptions records facts about the current data, such as graph count, time axis and
 * filtered points, which the export dialog and CExporter use later. The visibility handler and
 * setLanguage rebuild the table only when it is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.Win32;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.DraveNiaWPF;

/// <summary>
/// GUI to control a value table for some graphs.
/// </summary>
public partial class CValueTableControl
{
    /// <summary>
    /// Each row is indexed by column position; updateColumns binds to these indices.
    /// </summary>
    private IList<CDoubleArray> m_rows = null!;
    private IList<IValueTableGraph> m_Graphs = null!;

    private CExportOptions m_exportOptions = new();
        
    /// <summary>
    /// Loads translated strings from the named XML file, and the constructor applies them once
    /// after InitializeComponent creates the named elements.
    /// </summary>
    private CWPFLanguageResourceManager m_rm = new("DraveNiaWPFLanguages.xml");

    public CValueTableControl()
    {
        InitializeComponent();

        this.IsVisibleChanged += CValueTableControl_IsVisibleChanged;

        m_rm.translateControl(this);
    }

    /// <summary>
    /// After switching language the table is rebuilt when visible, so the headers and formatting
    /// are produced again.
    /// </summary>
    public void setLanguage(string a_strLanguage)
    {
        m_rm.setLanguage(a_strLanguage);
        this.m_rm.translateControl(this);
        if (this.IsVisible)
            this.refreshRows();
    }

    /// <summary>
    /// Rebuilds only once graphs have been supplied and the control is becoming visible, which
    /// skips work while hidden.
    /// </summary>
    void CValueTableControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (m_Graphs != null && IsVisible)
            this.refreshRows();
    }

    public void refreshRows(IList<IValueTableGraph> a_Graphs)
    {
        m_Graphs = a_Graphs;
        this.refreshRows();

        m_exportOptions.hasMoreThanOneGraph = a_Graphs.Count > 1;
        // hasTimeXAxe is only updated when the first graph is a CGraph; otherwise it keeps
        // whatever value it held before.
        if (a_Graphs.Count > 0 && a_Graphs[0] is CGraph)
            m_exportOptions.hasTimeXAxe = ((CGraph)m_Graphs[0]).xAxeCore.pureAxeCore is CPureTimeAxeCore;
    }

    public event EventHandler? refreshRowsEvent;

    private void refreshRows()
    {
        // The event fires before the rows are rebuilt, and it fires on every path, including the
        // early return for no graphs.
        refreshRowsEvent?.Invoke(this, EventArgs.Empty);
        m_exportOptions.hasInvisiblePoints = false;

        // With no graphs the headers are blanked, and the method returns before the rows, columns
        // and ItemsSource are touched.
        if (m_Graphs == null || m_Graphs.Count == 0)
        {
            this.m_ctrlTimeColumn.Header = "";
            this.m_ctrlNumberColumn.Header = "";
            return;
        }

        this.m_rows = CValueTableHelper.generateRows(m_Graphs, out bool isFiltered);
        m_exportOptions.hasInvisiblePoints = isFiltered;

        this.updateColumns();

        this.m_ctrlListView.ItemsSource = this.m_rows;
    }


    private void updateColumns()
    {
        // The number and time columns are field instances and are added back after clearing, so
        // the same column objects are reused on every rebuild.
        this.m_ctrlGridView.Columns.Clear();

        Binding numberBinding = new() 
        { 
            Path = new PropertyPath("[0]")
        };
        this.m_ctrlNumberColumn.DisplayMemberBinding = numberBinding;
        // Shows the row count, for example "# (250)" for 250 rows.
        this.m_ctrlNumberColumn.Header = "#" + " (" + this.m_rows.Count.ToString() + ")";
        this.m_ctrlGridView.Columns.Add(this.m_ctrlNumberColumn);

        Binding timeBinding = new() { Path = new PropertyPath("[1]") };
        // The x column is formatted with the first graph's x axis and format string, so every
        // graph's rows are shown using the axis settings of graph 0.
        timeBinding.ConverterParameter = new object[] { this.m_Graphs[0].xAxeCore, this.m_Graphs[0].fixedXFormatString };
        timeBinding.Converter = new CAxeCoreToFixedFormatConverter();
        this.m_ctrlTimeColumn.DisplayMemberBinding = timeBinding;

        String newAxeName = this.m_Graphs[0].xAxeCore.axeName;
        // The unit is appended in brackets only when present, for example name "t" and unit "s"
        // give "t[s]".
        if (!String.IsNullOrEmpty(this.m_Graphs[0].xAxeCore.axeUnit))
            newAxeName += @"[" + this.m_Graphs[0].xAxeCore.axeUnit + @"]";
        this.m_ctrlTimeColumn.Header = newAxeName;

        this.m_ctrlGridView.Columns.Add(this.m_ctrlTimeColumn);

        // Starts at 1 and is incremented before use, so with two graphs the y columns bind to [2]
        // and [3], after [0] and [1].
        Int32 columnIndex = 1;
        foreach (IValueTableGraph currentGraph in this.m_Graphs)
        {
            columnIndex++;

            string columnName = currentGraph.graphShortName;
            if (!string.IsNullOrEmpty(currentGraph.yAxeCore.axeUnit))
                columnName += @"[" + currentGraph.yAxeCore.axeUnit + @"]";

            Binding dataBinding = new() { Path = new PropertyPath("[" + columnIndex.ToString() + "]") };
            
            dataBinding.ConverterParameter = new object[] { currentGraph.yAxeCore, currentGraph.fixedYFormatString };
            dataBinding.Converter = new CAxeCoreToFixedFormatConverter();
            
            this.m_ctrlGridView.Columns.Add(new GridViewColumn
                {
                    Header = columnName,
                    Width = 100,
                    DisplayMemberBinding = dataBinding
                }
            );
        }
    }

    // actions of control
    private void m_ctrlUpdateButton_Click(object sender, RoutedEventArgs e)
    {
        this.refreshRows();
    }

    private void m_ctrlExportButton_Click(object sender, RoutedEventArgs e)
    {
        CExportOptionsDialog dlg = new(m_rm);
        // The dialog gets the current instance and the control keeps a clone. If the dialog is
        // cancelled, the control continues with a copy taken before it opened. On OK it adopts the
        // dialog's exportOptions.
        dlg.exportOptions = this.m_exportOptions;
        if (Application.Current != null)
            dlg.Owner = Application.Current.MainWindow;
        this.m_exportOptions = this.m_exportOptions.clone();

        if (dlg.ShowDialog().GetValueOrDefault())
        {
            this.m_exportOptions = dlg.exportOptions;
            SaveFileDialog sfd = new();
            switch (m_exportOptions.fileFormat)
            {
                case TExportFileFormat.XML_ONE_TABLE:
                case TExportFileFormat.XML_MANY_TABLES:
                    sfd.DefaultExt = @".xml";
                    sfd.Filter = "*.xml|*.xml";
                    break;
                case TExportFileFormat.CSV_COMMA:
                case TExportFileFormat.CSV_SEMICOLON:
                case TExportFileFormat.CSV_TAB:
                    sfd.DefaultExt = @".csv";
                    // CSV formats also offer an .xls filter, and any other format throws before
                    // the save dialog opens.
                    sfd.Filter = "*.csv|*.csv|*.xls|*.xls";
                    break;
                default:
                    throw new Exception();
            }
            if (sfd.ShowDialog().GetValueOrDefault())
            {
                try
                {
                    // Rows are regenerated right before export so the file matches the graphs'
                    // current data.
                    this.refreshRows();

                    CExporter exporter = new();
                    String mainGraphName = "";
                    if (this.m_Graphs[0] is CGraph graph)
                    {
                        if (graph.hostingGraphPanel.hostingDraveNiaWPF.titleElement is TextBlock)
                        {
                            mainGraphName = ((TextBlock)graph.hostingGraphPanel.hostingDraveNiaWPF.titleElement).Text;
                        }
                        else
                        {
                            // Without a TextBlock title the short names are joined with
                            // underscores and the trailing one is trimmed, for example "A" and "B"
                            // give "A_B".
                            foreach (CGraph g in this.m_Graphs)
                            {
                                mainGraphName += g.graphShortName + "_";
                            }
                            if (mainGraphName.EndsWith("_", StringComparison.Ordinal))
                                mainGraphName = mainGraphName.Substring(0, mainGraphName.Length - 1);
                        }
                        // A non-empty comment on the hosting control replaces either name chosen
                        // above.
                        if (!String.IsNullOrEmpty(graph.hostingGraphPanel.hostingDraveNiaWPF.comment))
                        {
                            mainGraphName = graph.hostingGraphPanel.hostingDraveNiaWPF.comment;
                        }

                    }
                    else
                    {
                        mainGraphName = this.m_Graphs[0].graphName;
                    }
                    exporter.export(this.m_Graphs, sfd.FileName, 
                        this.m_exportOptions, this.m_rows,
                        mainGraphName);
                }
                catch (Exception ex)
                {
                    // Any failure during refresh or export is shown in a message box with a
                    // translated error title instead of propagating.
                    CMessageBox.Show(ex.Message, m_rm.getString("strError"),	MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }

    public void exportToDatasetTable(CTurboDataTable a_table, CExportOptions a_exportOptions)
    {
        // Uses m_Graphs as stored by refreshRows(IList), so that method needs to have been called
        // first.
        this.refreshRows();

        CExporter exporter = new();
        exporter.exportXMLOneTableOneXColumn(a_table, this.m_Graphs, a_exportOptions, this.m_rows);
    }
}
