/*
 * Builds a WPF chart control for a report from the data core's axis data and flag settings, then
 * refills its line graphs whenever the selected reports change. createDiagram must run first. It
 * creates the X axis, the Y axes and a grid bound to the first Y axis. It also fills one graph
 * list per active report, with a slot for each COMMON diagram parameter in axis order.
 * updateDiagramView then walks those lists by position, widens the X range to the longest sampling
 * duration, and fills each slot from the matching course of the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;

using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    /// <summary>
    /// On the model of CMainGraphPanel
    /// </summary>
    public class CReportDiagramView
    {
        private const double GRAPH_MIN_ABSOLUTE_RANGE = 1;

        /// <summary>
        /// Returns the control built by createDiagram, so it is null until that method has run.
        /// </summary>
        internal CIGfWPF DiagramViewCtrl
        {
            get { return m_ctrlDraveNiaWPF; }
        }

        CReportSif m_dataCore;
        CIGfWPF m_ctrlDraveNiaWPF;
        /// <summary>
        /// Holds one list per active report. Every list gets the same number of graphs in the same
        /// axis-then-parameter order, so slot j in each list stands for the same diagram parameter.
        /// </summary>
        List<CPointLineGraph>[] m_listOfGraphs;
        

        /// <summary>
        /// Instanciate a control and transmit some informations
        /// </summary>
        /// <returns>a DraveNiaWPF constructed and filled</returns>
        internal UIElement createDiagram(CReportSif a_dataCore)
        {
            // Kept for updateDiagramView, showTitle and the lookup helpers, which all read from
            // this data core.
            m_dataCore = a_dataCore;
            m_ctrlDraveNiaWPF = new CIGfWPF();
            // The foreground panel is replaced before any graph is added to its Children further
            // down.
            m_ctrlDraveNiaWPF.foregroundMainGraphPanel = new CXMarkMainGraphPanel();


            
            m_ctrlDraveNiaWPF.language = CStaticLanguage.rm.currentLanguage;
            
            m_ctrlDraveNiaWPF.MinWidth = 300;
            m_ctrlDraveNiaWPF.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            m_ctrlDraveNiaWPF.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            m_ctrlDraveNiaWPF.toolbar.Visibility = Visibility.Visible;
            // Width starts at zero, so the legend takes no space unless the ShowLegends flag below
            // switches it to Auto.
            m_ctrlDraveNiaWPF.legendAreaWidth = new GridLength(0);
            m_ctrlDraveNiaWPF.isLegendAreaResizeable = true;
            // Allways show legends
            m_ctrlDraveNiaWPF.isLegendAreaVisible = true;

            // A local copy, so forcing IsotropeX below does not change the flags stored in the
            // data core.
            TGraphViewFlags viewFlags = m_dataCore.DiagramViewGraphViewFlags;
            // Prevent failure if user use incorrect flags
            if ((viewFlags & TGraphViewFlags.ForceSquareCaching) == TGraphViewFlags.ForceSquareCaching)
            {
                // Square caching implies an isotropic X axis, so the aspect ratio is fixed to 1
                // and IsotropeX is added for the isIsotrope test that follows.
                m_ctrlDraveNiaWPF.graphAspectRatio = 1;
                viewFlags |= TGraphViewFlags.IsotropeX;
            }
            if ((viewFlags & TGraphViewFlags.ShowLegends) == TGraphViewFlags.ShowLegends)
            {
                m_ctrlDraveNiaWPF.legendAreaWidth = GridLength.Auto;
            }
            
            m_ctrlDraveNiaWPF.isIsotrope = (viewFlags & TGraphViewFlags.IsotropeX) == TGraphViewFlags.IsotropeX;
            // showTitle reads the data core's flags directly, not the local copy.
            showTitle();

            TGraphPresentationFlags graphFlags = m_dataCore.DiagramViewGraphPresentationFlags;


            #region X Axe
            CXAxe xAxe = new CXAxe();
            xAxe.keepScalesSmall = true;
            xAxe.minimumRange = 1e-3;
            
            xAxe.axeName = m_dataCore.DiagramViewXAxisParameterData.Name;
            xAxe.axeUnit = m_dataCore.DiagramViewXAxisParameterData.Unit;
            xAxe.absoluteMin = m_dataCore.DiagramViewXAxisParameterData.AbsoluteMin;
            // The range is derived as max minus min, e.g. min 0 and max 100 give 100. The default
            // and current views start at this full span.
            xAxe.absoluteRange = m_dataCore.DiagramViewXAxisParameterData.AbsoluteMax - xAxe.absoluteMin;
            xAxe.defaultMin = xAxe.absoluteMin;
            xAxe.defaultRange = xAxe.absoluteRange;
            xAxe.currentMin = xAxe.absoluteMin;
            xAxe.currentRange = xAxe.absoluteRange;

            
            xAxe.isArrowVisible = (viewFlags & TGraphViewFlags.Arrows) == TGraphViewFlags.Arrows;
            xAxe.axeCore.absoluteScaleValues = (viewFlags & TGraphViewFlags.ForceAbsoluteScaleValues) == TGraphViewFlags.ForceAbsoluteScaleValues;
            // Prevent failure if user use incorrect flags
            if ((graphFlags & TGraphPresentationFlags.ShowGraphs) != TGraphPresentationFlags.ShowGraphs)
            {
                // The axis is collapsed rather than hidden, so it also gives up its layout space
                // when graphs are not shown.
                xAxe.Visibility = Visibility.Collapsed;
            }
            xAxe.axeScrollMode = TAxeScrollMode.None;
            
            m_ctrlDraveNiaWPF.XAxes.Add(xAxe);
            #endregion

            #region Y Axe
            // Successive Y axes alternate sides, e.g. three axes are placed Left, Right, Left.
            TYAxePlacement oYAxePlacement = TYAxePlacement.Left;
            foreach (CAxisParameterData yAxisPrmData in m_dataCore.DiagramViewYAxisParameterDataList)
            {
                CYAxe yAxe = new CYAxe();
                yAxe.keepScalesSmall = true;
                yAxe.axeName = yAxisPrmData.Name;
                yAxe.axeUnit = yAxisPrmData.Unit;
                yAxe.absoluteMin = yAxisPrmData.AbsoluteMin;
                yAxe.absoluteRange = yAxisPrmData.AbsoluteMax - yAxe.absoluteMin;
                yAxe.defaultMin = yAxe.absoluteMin;
                yAxe.defaultRange = yAxe.absoluteRange;
                yAxe.currentMin = yAxe.absoluteMin;
                yAxe.currentRange = yAxe.absoluteRange;
                yAxe.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));

                yAxe.isArrowVisible = (viewFlags & TGraphViewFlags.Arrows) == TGraphViewFlags.Arrows;
                yAxe.axeCore.absoluteScaleValues = (viewFlags & TGraphViewFlags.ForceAbsoluteScaleValues) == TGraphViewFlags.ForceAbsoluteScaleValues;

                // Only the first Y axis starts visible. updateGraph makes others visible once a
                // course is plotted against them.
                if (m_ctrlDraveNiaWPF.YAxes.Count == 0)
                {
                    yAxe.Visibility = Visibility.Visible;
                }
                else
                {
                    yAxe.Visibility = Visibility.Collapsed;
                }
                yAxe.yAxePlacement = oYAxePlacement;
                oYAxePlacement = oYAxePlacement == TYAxePlacement.Left ? TYAxePlacement.Right : TYAxePlacement.Left;
                m_ctrlDraveNiaWPF.YAxes.Add(yAxe);
            }
            #endregion

            #region Grid
            CGrid grid = new CGrid();
            grid.xAxeCore = xAxe.axeCore;
            // The grid follows the first Y axis, so the Y axis list must not be empty or this
            // index throws.
            grid.yAxeCore = m_ctrlDraveNiaWPF.YAxes[0].axeCore;
            grid.showXGrid = (graphFlags & TGraphPresentationFlags.GridVerticalLines) == TGraphPresentationFlags.GridVerticalLines;
            grid.showYGrid = (graphFlags & TGraphPresentationFlags.GridHorizontalLines) == TGraphPresentationFlags.GridHorizontalLines;
            if ((graphFlags & TGraphPresentationFlags.XDottedLine) == TGraphPresentationFlags.XDottedLine)
            {
                // Not implemented
                throw new NotSupportedException();
            }
            m_ctrlDraveNiaWPF.backgroundMainGraphPanel.Children.Add(grid);
            #endregion

            #region Graph
            // Sized by the active report count. updateDiagramView indexes these lists by position
            // in its index array.
            m_listOfGraphs = new List<CPointLineGraph>[m_dataCore.ActiveReportsCount];
            for (int i = 0; i < m_dataCore.ActiveReportsCount; ++i)
            {
                m_listOfGraphs[i] = new List<CPointLineGraph>();
            }

            // The order to fill is
            // for each axis
            // for all calcul parameter (of the axis)
            // for all displayed report

            for (int nAxis = 0; nAxis < m_dataCore.DiagramViewListAxisParameter.Count; ++nAxis)
            {
                foreach (CDiagramParameter diagParam in m_dataCore.DiagramViewListAxisParameter[nAxis].Values)
                {
                    for (int nReportIndex = 0; nReportIndex < m_dataCore.ActiveReportsCount; ++nReportIndex)
                    {
                        // The check sits inside the report loop, so a non-COMMON parameter is
                        // skipped for every report alike and all lists stay the same length.
                        if (diagParam.defaultAssignement == TDefaultAssignment.COMMON)
                        {
                            CPointLineGraph oGraph = new CPointLineGraph();

                            oGraph.xAxeCore = xAxe.axeCore;

                            // nAxis indexes the Y axes created above, so there must be at least as
                            // many Y axes as axis parameter dictionaries.
                            oGraph.yAxeCore = m_ctrlDraveNiaWPF.YAxes[nAxis].axeCore;
                            
                            oGraph.legendItemType = typeof(CPointLineGraphLegendItem);
                            oGraph.drawPointStyle = TDrawPointStyles.NONE;
                            // Placeholder short name, appended to the graph name by updateGraph
                            // when a report has no diagram.
                            oGraph.graphShortName = "---";

                            m_ctrlDraveNiaWPF.foregroundMainGraphPanel.Children.Add(oGraph);

                            oGraph.foreground = createFrozenBrush(diagParam.color);
                            // The cast holds because createFrozenBrush always returns a
                            // SolidColorBrush.
                            oGraph.drawPointColor = ((SolidColorBrush)oGraph.foreground).Color;
                            oGraph.dashStyle = m_dataCore.ActiveReportsDashStyle[nReportIndex];
                            oGraph.drawPointStyle = m_dataCore.ActiveReportsDrawPointStyle[nReportIndex];

                            // Hidden keeps the graph in layout, unlike the Collapsed used for
                            // axes.
                            oGraph.Visibility = diagParam.isDefaultVisible ? Visibility.Visible : Visibility.Hidden;

                            m_listOfGraphs[nReportIndex].Add(oGraph);
                        }
                    }
                }
            }
            #endregion

            return m_ctrlDraveNiaWPF;
        }

        /// <summary>
        /// Update the diagram with the selected row (report) of datagrid
        /// 
        /// </summary>
        /// <param name="a_tableOfCurrentReportIndex"></param>
        internal void updateDiagramView(int[] a_tableOfCurrentReportIndex)
        {
            // Requires createDiagram to have built the X axis and graph lists.
            CXAxe oXAxe = m_ctrlDraveNiaWPF.XAxes[0];
            // Caculate the maximum range for the X axe
            double dMaxRange = m_dataCore.reports.Where((CReportData r, int i) => a_tableOfCurrentReportIndex.Contains(i))
                .Select(r => r.diagram != null ? r.diagram.samplingDuration : 10).Concat(new double[] { oXAxe.absoluteRange }).Max();
            // The max covers the current range plus each selected report's sampling duration,
            // using 10 when a report has no diagram, so the range never shrinks. E.g. a current
            // range of 5 with durations 8 and 12 gives 12, and the view resets to 0..12.
            if (dMaxRange != oXAxe.absoluteRange)
            {
                oXAxe.absoluteRange = dMaxRange;
                oXAxe.currentMin = 0;
                oXAxe.currentRange = dMaxRange;
            }

            // The loop position chooses the graph list, so the array must not be longer than the
            // active report count.
            for (int index = 0; index < a_tableOfCurrentReportIndex.Length; ++index)
            {
                updateGraph(m_dataCore.getReportData(a_tableOfCurrentReportIndex[index]), index);
                foreach (CPointLineGraph graph in m_listOfGraphs[index])
                {
                    // Called after updateGraph has cleared and refilled the points, so each graph
                    // redraws from its new data.
                    graph.dataUpdated();
                }
            }

            // A fresh TextBlock replaces the title on every update when ShowTitle is set.
            showTitle();
        }

        /// <summary>
        /// Sets the diagram's title when the view flags show it.
        /// </summary>
        private void showTitle()
        {
            if ((m_dataCore.DiagramViewGraphViewFlags & TGraphViewFlags.ShowTitle) == TGraphViewFlags.ShowTitle)
            {
                TextBlock title = new TextBlock();
                title.Text = m_dataCore.DiagramViewTitle;
                title.FontSize = 14;
                title.Margin = new Thickness(5);
                title.TextAlignment = TextAlignment.Center;
                m_ctrlDraveNiaWPF.titleElement = title;
            }
        }

        /// <summary>
        /// Refills every graph slot of one report's list. The course counter rises once per slot
        /// whenever a diagram exists, so slot j reads courses[j]. The diagram therefore needs at
        /// least as many courses as there are slots.
        /// </summary>
        private void updateGraph(CReportData a_report, int a_nActiveReportIndex)
        {
            // Courses are consumed in order. The counter advances for every course read, so the
            // next graph slot takes the next course.
            int nCurrentCourse = 0;
            foreach (CPointLineGraph currentGraph in m_listOfGraphs[a_nActiveReportIndex])
            {

                // This step is needed to update the ordered list of GraphPoint even if there is no graph for this parameter and this report
                currentGraph.dataCore.graphPoints.Clear();

                // The prefix is the report index padded to two digits, e.g. index 3 gives "(03) ".
                currentGraph.graphName = "(" + m_dataCore.getCurrentReportIndex(a_nActiveReportIndex).ToString("00") + ") ";
                if (a_report.diagram == null)
                {
                    // This graph should not be shown
                    // By default this graphes are hidden, but hiding these graphes allow the user to disable the visibility for the whole axe
                    currentGraph.graphName += currentGraph.graphShortName;
                }
                else
                {
                    // This graph should be printed with the value of current course
                    CDiagramParameter oGroupedParam;
                    // The course's reference parameter ID is looked up across the axis
                    // dictionaries. The returned index is 0 when nothing matches, so only the null
                    // test below tells a miss apart.
                    int nAxisIndex = getDiagramParameter(a_report.diagram.courses[nCurrentCourse].getReferenceParameterID(), out oGroupedParam);

                    // If no dictionary contains the reference ID, the graph stays empty.
                    if (oGroupedParam != null)
                    {
                        // Show Y axe and associate graph to
                        m_ctrlDraveNiaWPF.YAxes[nAxisIndex].Visibility = Visibility.Visible;
                        // The graph is rebound to the axis found for this course, which can differ
                        // from the axis it got in createDiagram.
                        currentGraph.yAxeCore = m_ctrlDraveNiaWPF.YAxes[nAxisIndex].axeCore;
                        currentGraph.graphShortName = getParameter(oGroupedParam.descriptor.parameterStartID).shortName;
                        currentGraph.graphName += currentGraph.graphShortName;
                        // Update graph colour
                        currentGraph.foreground = createFrozenBrush(oGroupedParam.color);
                        currentGraph.drawPointColor = ((SolidColorBrush)currentGraph.foreground).Color;
                        currentGraph.dashStyle = m_dataCore.ActiveReportsDashStyle[a_nActiveReportIndex];
                        currentGraph.drawPointStyle = m_dataCore.ActiveReportsDrawPointStyle[a_nActiveReportIndex];

                        // x is index times rate divided by 1000.0, floating-point division, e.g.
                        // rate 20 and index 50 give x = 1.0.
                        int sr = a_report.diagram.getSamplingRate();

                        for (int nCurrentIndex = 0; nCurrentIndex < a_report.diagram.courseSize; ++nCurrentIndex)
                        {
                            // The raw integer is passed as a string to the parameter's conversion.
                            // The same raw value is read again below for the validity test that
                            // sets isVisible.
                            double currentPoint = getParameter(oGroupedParam.descriptor.parameterStartID)
                                .getProcessedFromRaw(a_report.diagram.courses[nCurrentCourse].getRawData(nCurrentIndex).ToString()).convertedValue;
                            currentGraph.dataCore.graphPoints.Add(new TGraphPoint
                            {
                                x = nCurrentIndex * sr / 1000.0,
                                y = currentPoint,
                                isVisible = m_dataCore.isDiagramViewValueValid(a_report.diagram.courses[nCurrentCourse].getRawData(nCurrentIndex))
                            });
                        }
                        ++nCurrentCourse;
                    }
                    else
                    {
                        // the report doesn't contain data relative to this graph
                        ++nCurrentCourse;
                    }
                }
            }
        }

        /// <summary>
        /// Indexes the current parameter table directly by ID.
        /// </summary>
        private IBaseParameter getParameter(int a_nParameterID)
        {
            return m_dataCore.ApplicationInfo.getDatabase().currentParameterTable.parameters[a_nParameterID];
        }

        /// <summary>
        /// Unpacks an ARGB int with alpha in the top byte, e.g. 0xFF0000FF gives alpha 255, red 0,
        /// green 0, blue 255. Freezing makes the brush immutable so it can be shared.
        /// </summary>
        private static SolidColorBrush createFrozenBrush(int a_nColor)
        {
            SolidColorBrush oBrush = new SolidColorBrush(
                    Color.FromArgb(
                        (byte)((a_nColor >> 24) & 0xFF),
                        (byte)((a_nColor >> 16) & 0xFF),
                        (byte)((a_nColor >> 8) & 0xFF),
                        (byte)(a_nColor & 0xFF)
                    ));
            oBrush.Freeze();
            return oBrush;
        }

        /// <summary>
        /// Looks up the diagram parameter grouped under the given parameter ID.
        /// </summary>
        /// <param name="a_nID"></param>
        /// <param name="a_diagramParameter"></param>
        /// <returns>The index of the axis in the axis list, 0 if not found.</returns>
        private int getDiagramParameter(int a_nID, out CDiagramParameter a_diagramParameter)
        {
            // Returns the position of the first dictionary holding the ID, and sets the out
            // parameter to null when none does.
            int nIndex = 0;
            foreach (Dictionary<int, CDiagramParameter> dict in m_dataCore.DiagramViewListAxisParameter)
            {
                if (dict.TryGetValue(a_nID, out a_diagramParameter))
                {
                    return nIndex; 
                }
                ++nIndex;
            }
            a_diagramParameter = null;
            return 0;
        }

        /// <summary>
        /// Matches axes by their axeCore and returns -1 when the content is bound to none of them.
        /// </summary>
        internal int getYAxeIndex(CAxeBoundGraphPanelContent a_axeBoundContent)
        {
            int nIndex = 0;
            foreach (CYAxe yaxe in m_ctrlDraveNiaWPF.YAxes)
            {
                if (yaxe.axeCore == a_axeBoundContent.yAxeCore)
                {
                    return nIndex;
                }

                ++nIndex;
            }

            return -1;
        }
    }
}
