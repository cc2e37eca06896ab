/*
 * Presents a dynamic test report as a WPF panel and paints a printable copy of it. Assigning the
 * data core through the interface builds a scrolling dock panel of three bordered parts (a report
 * overview, a multi-graph report view and a diagram) and hands this object back to the core as its
 * gui. The core's later update calls are forwarded to those parts; the report view is loaded from
 * the data model on its first update and only refreshed after that. Printing rebuilds the three
 * parts in new controls, copies the live diagram's axes and graphs, lays them out in the given
 * rectangle and paints them through a visual brush.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport {

    using IXRIRIO;
    using IXRIRIO.TV4Interfaces;
    using IXRIRIO.TrovisCommonSIF;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Windows.Media;
    using IXRIRIO.TermResolver;
    using IXRIRIO.BaseLayoutEngine.DataModel;
    using IXRIRIO.DraveNiaWPF;
    using IXRIRIO.DraveNiaAllBase;
    using IXRIRIO.PureBaseTools;
    using IXRIRIO.CommonWPFControls;

/// <summary>
/// Most members use the fields filled by createGUI, so the data core must be assigned before they
/// are called.
/// </summary>
class CReportSif_WPFGUI : IfSIF4GUI, IDisposable, IReportSIF_GUI {

    /// <summary>
    /// These are the live controls created by createGUI and reused by the update methods; print and
    /// getMinPrintSize build their own separate controls.
    /// </summary>
    CMultiGraphManagerControl m_ctrlReportView;
    CReportOverview m_ReportOverview;
    CReportDiagramView m_ReportDiagramView;
    FrameworkElement m_ctrlFrameworkElement;
    /// <summary>
    /// This stays null until the first updateReportView, which uses the null as the sign that the
    /// report view still needs its initial load.
    /// </summary>
    CBaseValueResolver m_valueResolver;
    /// <summary>
    /// This only records show and hide calls; it does not change the visibility of any control.
    /// </summary>
    bool m_bIsVisible = false;
    CReportSif m_dataCore;

    public void Dispose() {
    }

    IfSIF4DataCore IfSIF4GUI.IfSIF4DataCore {
        get { return m_dataCore; }
        set {
            // The cast throws InvalidCastException for any other core type. createGUI runs before
            // the core receives this object as gui, so the controls already exist by the time the
            // core can reach them through it.
            m_dataCore = (CReportSif)value;
			createGUI();
            m_dataCore.gui = this;
        }
    }

    /// <summary>
    /// This returns the ScrollViewer built by createGUI, or null before a data core is assigned.
    /// </summary>
    object IfSIF4GUI.guiObject {
        get { return m_ctrlFrameworkElement; }
    }

    public void show() {
        m_bIsVisible = true;
    }

    public void hide() {
        m_bIsVisible = false;
    }

    public WM_PrintDelegate WM_PrintEvent { get; set; }

    /// <summary>
    /// Builds the same three-part panel as print and measures it without limits, so the size
    /// returned is the size the panel asks for, including the minimum sizes of the borders inside
    /// it.
    /// </summary>
    public object getMinPrintSize() {

        DockPanel printPanel = new DockPanel();

        //-----------------------------------
        Border reportOverviewBorder = new Border() { Margin = new Thickness(5), Padding = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black, Background = Brushes.White, MinWidth = 600, MinHeight = 30 };
        DockPanel.SetDock(reportOverviewBorder, Dock.Top);
        CReportOverview reportOverview = new CReportOverview(m_dataCore, m_dataCore.ModuleDirectory);
        reportOverviewBorder.Child = reportOverview.createView();
        // Filling the overview from the core's reports makes the measured height match the actual
        // report list.
        reportOverview.updateOverview(m_dataCore.Reports);
        printPanel.Children.Add(reportOverviewBorder);

        //-----------------------------------
        CMultiGraphManagerControl printCtrlReportView = new CMultiGraphManagerControl();
        Border printCtrlReportViewBorder = new Border() { Margin = new Thickness(5), Padding = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black, Background = Brushes.White, MinWidth = 600, MinHeight = 100, HorizontalAlignment = HorizontalAlignment.Stretch };
        printCtrlReportViewBorder.Child = printCtrlReportView;
        // A fresh resolver is created for this copy, so m_valueResolver of the live view is left
        // untouched.
        printCtrlReportView.loadFromDataModel(
            m_dataCore.ReportViewDataModel.mainTable,
            new CBaseValueResolver(m_dataCore.ReportViewDataModel.rm, m_dataCore.ReportViewLinkResolver),
            m_dataCore.ReportViewLinkResolver,
            m_dataCore.ModuleDirectory
        );
        DockPanel.SetDock(printCtrlReportViewBorder, Dock.Top);
        printPanel.Children.Add(printCtrlReportViewBorder);

        //-----------------------------------
        Border reportDiagramBorder = new Border() { Margin = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black };
        CReportDiagramView printCtrlReportDiagramView = new CReportDiagramView();
        reportDiagramBorder.Child = printCtrlReportDiagramView.createDiagram(m_dataCore);
        // Unlike print, this copy comes straight from createDiagram; collapsing its toolbar keeps
        // the toolbar's height out of the measurement.
        printCtrlReportDiagramView.DiagramViewCtrl.toolbar.Visibility = Visibility.Collapsed;
        // This border is not docked, so as the last child of the DockPanel it takes the remaining
        // space.
        printPanel.Children.Add(reportDiagramBorder);

        //-----------------------------------

        printPanel.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
        // DesiredSize includes the 5-unit margins, so with the two 600-wide minimum borders the
        // width is at least 610.
        return printPanel.DesiredSize;
    }

    /// <summary>
    /// a_graphics must be a DrawingContext and a_Rect a boxed Rect, or the casts throw
    /// InvalidCastException. createGUI must have run, because the diagram is copied from
    /// m_ReportDiagramView.
    /// </summary>
    public void print(object a_graphics, object a_Rect) {

        DrawingContext graphics = (DrawingContext)a_graphics;

        System.Windows.Controls.DockPanel printPanel = new DockPanel();

        //-----------------------------------
        Border reportOverviewBorder = new Border() { Margin = new Thickness(5), Padding = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black, Background = Brushes.White, MinWidth = 600, MinHeight = 30 };
        DockPanel.SetDock(reportOverviewBorder, Dock.Top);
        CReportOverview reportOverview = new CReportOverview(m_dataCore, m_dataCore.ModuleDirectory);
        reportOverviewBorder.Child = reportOverview.createView();
        reportOverview.updateOverview(m_dataCore.Reports);
        printPanel.Children.Add(reportOverviewBorder);

        //-----------------------------------
        CMultiGraphManagerControl printCtrlReportView = new CMultiGraphManagerControl();
        Border printCtrlReportViewBorder = new Border() { Margin = new Thickness(5), Padding = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black, Background = Brushes.White, MinWidth = 600, MinHeight = 100, HorizontalAlignment = HorizontalAlignment.Stretch };
        printCtrlReportViewBorder.Child = printCtrlReportView;
        printCtrlReportView.loadFromDataModel(
            m_dataCore.ReportViewDataModel.mainTable,
            new CBaseValueResolver(m_dataCore.ReportViewDataModel.rm, m_dataCore.ReportViewLinkResolver),
            m_dataCore.ReportViewLinkResolver,
            m_dataCore.ModuleDirectory
        );
        DockPanel.SetDock(printCtrlReportViewBorder, Dock.Top);
        printPanel.Children.Add(printCtrlReportViewBorder);

        //-----------------------------------
        Border reportDiagramBorder = new Border() { Margin = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black };

        CReportDiagramView printCtrlReportDiagramView = new CReportDiagramView();
        // Unlike getMinPrintSize, the printed diagram is a new CIGfWPF filled from the live
        // diagram's title, axes and graphs, so it reflects the live diagram's current state.
        CIGfWPF printCtrlDiagram = new CIGfWPF();
        printCtrlDiagram.toolbar.Visibility = Visibility.Collapsed;
        // A diagram configured without its name has no title to copy.
        if (m_ReportDiagramView.DiagramViewCtrl.titleElement != null)
            printCtrlDiagram.titleElement = new TextBlock() { Text = (m_ReportDiagramView.DiagramViewCtrl.titleElement as TextBlock).Text, FontSize = (m_ReportDiagramView.DiagramViewCtrl.titleElement as TextBlock).FontSize, Margin = (m_ReportDiagramView.DiagramViewCtrl.titleElement as TextBlock).Margin, TextAlignment = (m_ReportDiagramView.DiagramViewCtrl.titleElement as TextBlock).TextAlignment };
        printCtrlDiagram.legendAreaStackPanel.Children.Add( new Border() { Height = 50});

        CXAxe printCtrlXAxe = new CXAxe();
        printCtrlXAxe.keepScalesSmall = false;
        // Only the first X axis is copied, so the live diagram must have at least one.
        printCtrlXAxe.axeCore = CAxeCore.createFromIAxeCore(m_ReportDiagramView.DiagramViewCtrl.XAxes[0].axeCore);
        // Setting the absolute limits to the current ones fixes the printed axis to the current
        // view of the copied core.
        printCtrlXAxe.absoluteMin = printCtrlXAxe.currentMin;
        printCtrlXAxe.absoluteRange = printCtrlXAxe.currentRange;
        printCtrlDiagram.XAxes.Add(printCtrlXAxe);

        // The Y axes are copied in the same order, so the index getYAxeIndex returns for a live
        // graph also selects its matching copy.
        foreach (CYAxe axe in m_ReportDiagramView.DiagramViewCtrl.YAxes) {
            CYAxe printCtrlYAxe = new CYAxe();
            printCtrlYAxe.axeCore = CAxeCore.createFromIAxeCore(axe.axeCore);
            printCtrlYAxe.absoluteMin = printCtrlYAxe.currentMin;
            printCtrlYAxe.absoluteRange = printCtrlYAxe.currentRange;
            printCtrlYAxe.yAxePlacement = axe.yAxePlacement;
            printCtrlYAxe.keepScalesSmall = true;
            printCtrlDiagram.YAxes.Add(printCtrlYAxe);
        }

        // graphIndex walks the live panel's children in order, one child per parameter and active
        // report. For example, with 2 parameters and 3 active reports it reads children 0 to 5,
        // and a panel with fewer children throws ArgumentOutOfRangeException. Only the first
        // axis-parameter list is used.
        var parameterList = m_dataCore.DiagramViewListAxisParameter[0].Values;
        int graphIndex = 0;
        foreach (var parameter in parameterList) {
            for(int reportIndex = 0; reportIndex <  m_dataCore.ActiveReportsCount; reportIndex++) {
                CPointLineGraph orgGraph = m_ReportDiagramView.DiagramViewCtrl.foregroundMainGraphPanel.Children[graphIndex] as CPointLineGraph;
                CPointLineGraph printCtrlGraph = new CPointLineGraph();
                printCtrlGraph.legendItemType = typeof(CPointLineGraphSimpleLegendItem);
                printCtrlGraph.foreground = orgGraph.foreground;
                printCtrlGraph.drawPointColor = orgGraph.drawPointColor;
                printCtrlGraph.drawPointStyle = orgGraph.drawPointStyle;
                printCtrlGraph.dashStyle = orgGraph.dashStyle;
                printCtrlGraph.graphName = orgGraph.graphName;
                printCtrlGraph.graphShortName = orgGraph.graphShortName;
                // The copy takes the live graph's dataCore but is bound to the copied X and Y axes
                // rather than the live ones.
                printCtrlGraph.dataCore = orgGraph.dataCore;
                printCtrlGraph.xAxeCore = printCtrlXAxe.axeCore;
                printCtrlGraph.yAxeCore = printCtrlDiagram.YAxes[m_ReportDiagramView.getYAxeIndex(orgGraph)].axeCore;
                printCtrlDiagram.foregroundMainGraphPanel.Children.Add(printCtrlGraph);
                graphIndex++;
            }
        }

        reportDiagramBorder.Child = printCtrlDiagram;
        printPanel.Children.Add(reportDiagramBorder);

        //-----------------------------------

        printPanel.Width = ((Rect)a_Rect).Width;
        printPanel.Height = ((Rect)a_Rect).Height;

        printPanel.Measure(((Rect)a_Rect).Size);
        printPanel.Arrange(new Rect(((Rect)a_Rect).Size));
        printPanel.InvalidateVisual();
        printPanel.UpdateLayout();

        // A VisualBrush can render this off-screen panel; the Viewbox wrapping it is sized to the
        // rectangle.
        VisualBrush myBrush = new VisualBrush(
            new Viewbox() {
                Width = ((Rect)a_Rect).Width,
                Height = ((Rect)a_Rect).Height,
                Child = printPanel
            }) {
                Stretch = System.Windows.Media.Stretch.None,
                AlignmentX = AlignmentX.Left,
                AlignmentY = AlignmentY.Top,
            };
        // With an absolute viewbox of a_Rect's size at the origin and Stretch None, the content is
        // drawn at its arranged size, aligned to the top left of the rectangle.
        myBrush.ViewboxUnits = BrushMappingMode.Absolute;
        myBrush.Viewbox = new Rect(((Rect)a_Rect).Size);
        // Filling a_Rect with the brush places the drawing at the rectangle's position, even
        // though the panel itself was laid out at the origin.
        graphics.DrawRectangle(myBrush, null, (Rect)a_Rect);
    }

    public bool isVisible {
        get { return m_bIsVisible; }
    }

    public IInvokeObject invokeObject {
        get { return (CWPFInvokeWrapper)(DispatcherObject)m_ctrlFrameworkElement; }
    }

    /// <summary>
    /// The null checks let this run before createGUI. A non-null m_ReportDiagramView means
    /// createGUI has run, so m_dataCore is set when WM_UpdateEvent is fired with it.
    /// </summary>
    public void updateLanguage(string a_strLanguage) {
        if (m_ctrlReportView != null) {
            m_ctrlReportView.rebuildContent();
        }
        if ( m_ReportDiagramView != null ) {
            m_ReportDiagramView.DiagramViewCtrl.language = a_strLanguage;
            m_dataCore.WM_UpdateEvent.Invoke(EventArgs.Empty, m_dataCore);
        }
    }

    public void updateOverview(ObservableCollection<CReportData> a_reports) {
        m_ReportOverview.updateOverview(a_reports);
    }

    public void updateReportView() {

        // The first call creates the resolver and loads the view. Later calls keep that first
        // resolver and only call updateContent, without loading the data model again.
        if (m_valueResolver == null) {
            m_valueResolver = new CBaseValueResolver(m_dataCore.ReportViewDataModel.rm, m_dataCore.ReportViewLinkResolver);
            m_ctrlReportView.loadFromDataModel(
                m_dataCore.ReportViewDataModel.mainTable,
                m_valueResolver,
                m_dataCore.ReportViewLinkResolver,
                m_dataCore.ModuleDirectory
            );
        } else {
            m_ctrlReportView.updateContent();
        }
    }

    public void updateDiagramView(int[] a_tableOfCurrentReportIndex) {
        m_ReportDiagramView.updateDiagramView(a_tableOfCurrentReportIndex);
    }

    /// <summary>
    /// Every Y axis is collapsed and then only the first is shown, so YAxes must not be empty.
    /// </summary>
    public void resetDiagramView() {
        foreach (IXRIRIO.DraveNiaWPF.CYAxe yAxe in m_ReportDiagramView.DiagramViewCtrl.YAxes) {
            yAxe.Visibility = Visibility.Collapsed;
        }
        m_ReportDiagramView.DiagramViewCtrl.YAxes[0].Visibility = Visibility.Visible;
    }

    /// <summary>
    /// This builds the on-screen panel in the same layout as the print panel, but with light gray
    /// backgrounds and the remote control set on the report view. The report view stays empty until
    /// updateReportView loads it.
    /// </summary>
    private void createGUI() {

        DockPanel m_ctrlFrameworkDockElement = new DockPanel();

        //-----------------------------------
        m_ReportOverview = new CReportOverview(m_dataCore,m_dataCore.ModuleDirectory);
        Border reportOverviewBorder = new Border() { Margin = new Thickness(5), Padding = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black, Background = Brushes.LightGray, MinWidth = 600, MinHeight = 30 };
        reportOverviewBorder.Child = m_ReportOverview.createView();
        DockPanel.SetDock(reportOverviewBorder, Dock.Top);
        m_ctrlFrameworkDockElement.Children.Add(reportOverviewBorder);

        //-----------------------------------
        m_ctrlReportView = new CMultiGraphManagerControl() { appRemoteControl = m_dataCore.ApplicationRemoteControl };
        Border m_ctrlReportViewBorder = new Border() { Margin = new Thickness(5), Padding = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black, Background = Brushes.LightGray, MinWidth = 600, MinHeight = 100, HorizontalAlignment = HorizontalAlignment.Stretch };
        m_ctrlReportViewBorder.Child = m_ctrlReportView;
        DockPanel.SetDock(m_ctrlReportViewBorder, Dock.Top);
        m_ctrlFrameworkDockElement.Children.Add(m_ctrlReportViewBorder);

        //-----------------------------------
        Border reportDiagramBorder = new Border() { Margin = new Thickness(5), BorderThickness = new Thickness(1), BorderBrush = Brushes.Black };
        m_ReportDiagramView = new CReportDiagramView();        
        reportDiagramBorder.Child = m_ReportDiagramView.createDiagram(m_dataCore);
        m_ctrlFrameworkDockElement.Children.Add(reportDiagramBorder);

        //-----------------------------------
        ScrollViewer scrollViewer = new ScrollViewer();
        scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        scrollViewer.Content = m_ctrlFrameworkDockElement;
        m_ctrlFrameworkElement = scrollViewer;
    }
}

}
