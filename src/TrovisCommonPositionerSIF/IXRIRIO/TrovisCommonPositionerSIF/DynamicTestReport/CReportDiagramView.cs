/*
 * Builds and refreshes a WPF chart for dynamic test reports. createDiagram sets up one X axis, one
 * Y axis per Y axis description, and, for each active report slot, one curve per parameter of the
 * first parameter dictionary. It keeps those curves per slot in m_listOfGraphs. updateDiagramView
 * must run after createDiagram: it widens the X range to the longest selected sampling duration,
 * refills each slot's curves from the report shown there and refreshes the title. Curves take a
 * report's courses by position. The position of the dictionary that holds a course's parameter ID
 * is used as the Y axis index, and that axis becomes visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.DraveNiaWPF;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.TrovisCommonTools3;
using System.Windows.Media;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CReportDiagramView
    {
        /// <summary>
        /// Given to the X axis as minimumRange; Y axes are created without a minimum range.
        /// </summary>
        private const double GRAPH_MIN_ABSOLUTE_RANGE = 1.0;

        private CReportSif m_dataCore;
        private CIGfWPF m_ctrlDraveNiaWPF;
        /// <summary>
        /// One list per active report slot; each holds that slot's curves in the order of the first
        /// parameter dictionary's values, which is the order updateGraph pairs them with a report's
        /// courses.
        /// </summary>
        private List<CPointLineGraph>[] m_listOfGraphs;

        internal CIGfWPF DiagramViewCtrl
        {
            get 
            {
                return m_ctrlDraveNiaWPF;
            }
        }

        public CReportDiagramView()
        {
        }

        /// <summary>
        /// Creates a new chart control on every call and replaces any earlier one; the returned
        /// control is the one DiagramViewCtrl exposes afterwards.
        /// </summary>
        internal UIElement createDiagram(CReportSif a_dataCore)
        {
            m_dataCore = a_dataCore;
            m_ctrlDraveNiaWPF = new CIGfWPF();
            m_ctrlDraveNiaWPF.foregroundMainGraphPanel = new CXMarkMainGraphPanel();
            m_ctrlDraveNiaWPF.language = CStaticLanguage.rm.currentLanguage;
            m_ctrlDraveNiaWPF.MinWidth = 300;
            m_ctrlDraveNiaWPF.HorizontalAlignment = HorizontalAlignment.Stretch;
            m_ctrlDraveNiaWPF.VerticalAlignment = VerticalAlignment.Stretch;
            m_ctrlDraveNiaWPF.toolbar.Visibility = Visibility.Visible;
            m_ctrlDraveNiaWPF.legendAreaWidth = new GridLength(0);
            m_ctrlDraveNiaWPF.isLegendAreaResizeable = true;
            m_ctrlDraveNiaWPF.isLegendAreaVisible = true;
            TGraphViewFlags graphViewFlags = m_dataCore.DiagramViewGraphViewFlags;
            // A square plot forces aspect ratio 1 and also sets Isotrope in the local copy, so
            // isIsotrope below is true even when the flags only hold squareSize.
            if ((graphViewFlags & TGraphViewFlags.squareSize) == TGraphViewFlags.squareSize)
            {
                m_ctrlDraveNiaWPF.graphAspectRatio = 1.0;
                graphViewFlags |= TGraphViewFlags.Isotrope;
            }
            // The legend column starts at width 0 and only becomes Auto when ShowLegend is set; it
            // is resizable either way.
            if ((graphViewFlags & TGraphViewFlags.ShowLegend) == TGraphViewFlags.ShowLegend)
            {
                m_ctrlDraveNiaWPF.legendAreaWidth = GridLength.Auto;
            }
            m_ctrlDraveNiaWPF.isIsotrope = (graphViewFlags & TGraphViewFlags.Isotrope) == TGraphViewFlags.Isotrope;

            // The title is applied only if ShowName is set; updateDiagramView repeats this after
            // each refresh.
            showTitle();

            TGraphPresentationFlags graphPresentationFlags = m_dataCore.DiagramViewGraphPresentationFlags;
            //x axe settings
            CXAxe xAxe = new CXAxe(){keepScalesSmall = true, minimumRange = GRAPH_MIN_ABSOLUTE_RANGE};           
            xAxe.axeName = m_dataCore.DiagramViewXAxisParameterData.Name;
            xAxe.axeUnit = m_dataCore.DiagramViewXAxisParameterData.Unit;
            xAxe.absoluteMin = m_dataCore.DiagramViewXAxisParameterData.AbsoluteMin;
            // The axis stores a minimum plus a range, so min -5 and max 20 give a range of 25; the
            // default and current view start at that full span.
            xAxe.absoluteRange = m_dataCore.DiagramViewXAxisParameterData.AbsoluteMax - xAxe.absoluteMin;
            xAxe.defaultMin = xAxe.absoluteMin;
            xAxe.defaultRange = xAxe.absoluteRange;
            xAxe.currentMin = xAxe.absoluteMin;
            xAxe.currentRange = xAxe.absoluteRange;
            xAxe.isArrowVisible = (graphViewFlags & TGraphViewFlags.ShowArrows) == TGraphViewFlags.ShowArrows;
            // X and Y axes read separate flags for absolute scale values, AbsoluteXValues here and
            // AbsoluteYValues below.
            xAxe.axeCore.absoluteScaleValues = (graphViewFlags & TGraphViewFlags.AbsoluteXValues) == TGraphViewFlags.AbsoluteXValues;
            // A hidden axis is still added, and the grid and curves below bind to its axeCore
            // either way.
            if ((graphPresentationFlags & TGraphPresentationFlags.ShowAxis) != TGraphPresentationFlags.ShowAxis)
            {
                xAxe.Visibility = Visibility.Hidden;
            }
            xAxe.axeScrollMode = TAxeScrollMode.Scrollbar;
            m_ctrlDraveNiaWPF.XAxes.Add(xAxe);

            // Placement alternates per Y axis: first Left, second Right, third Left, and so on.
            TYAxePlacement yAxePlacement = TYAxePlacement.Left;
            //y axes settings
            foreach (CAxisParameterData axis in m_dataCore.DiagramViewYAxisParameterDataList)
            {
                CYAxe yAxe = new CYAxe(){keepScalesSmall = true};
                yAxe.axeName = axis.Name;
                yAxe.axeUnit = axis.Unit;
                yAxe.absoluteMin = axis.AbsoluteMin;
                yAxe.absoluteRange = axis.AbsoluteMax - yAxe.absoluteMin;
                yAxe.defaultMin = yAxe.absoluteMin;
                yAxe.defaultRange = yAxe.absoluteRange;
                yAxe.currentMin = yAxe.absoluteMin;
                yAxe.currentRange = yAxe.absoluteRange;
                // Every Y axis uses opaque black; curve colours come from the parameters instead.
                yAxe.Foreground = new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0x00, 0x00));
                yAxe.isArrowVisible = (graphViewFlags & TGraphViewFlags.ShowArrows) == TGraphViewFlags.ShowArrows;
                yAxe.axeCore.absoluteScaleValues = (graphViewFlags & TGraphViewFlags.AbsoluteYValues) == TGraphViewFlags.AbsoluteYValues;

                //add the first axis to the diagram and hide the rest
                if (m_ctrlDraveNiaWPF.YAxes.Count == 0)
                {
                    yAxe.Visibility = Visibility.Visible;
                }
                else
                {
                    yAxe.Visibility = Visibility.Hidden;
                }
                yAxe.yAxePlacement = yAxePlacement;
                yAxePlacement = (yAxePlacement == TYAxePlacement.Left ? TYAxePlacement.Right : TYAxePlacement.Left);

                m_ctrlDraveNiaWPF.YAxes.Add(yAxe);
            }

            //grid
            CGrid grid = new CGrid()
            {
                xAxeCore = xAxe.axeCore,
                yAxeCore = m_ctrlDraveNiaWPF.YAxes[0].axeCore
            };
            // The grid uses the X axis and the first Y axis only, so YAxes must not be empty here;
            // the initial curves below rely on YAxes[0] as well.
            grid.showXGrid = (graphPresentationFlags & TGraphPresentationFlags.ShowGridX) == TGraphPresentationFlags.ShowGridX;
            grid.showYGrid = (graphPresentationFlags & TGraphPresentationFlags.ShowGridY) == TGraphPresentationFlags.ShowGridY;
            m_ctrlDraveNiaWPF.backgroundMainGraphPanel.Children.Add(grid);

            //initialize the list
            m_listOfGraphs = new List<CPointLineGraph>[m_dataCore.ActiveReportsCount];
            // ActiveReportsCount fixes the number of slots; updateDiagramView indexes these lists
            // by position in its report table, so that table must not be longer.
            for (int i = 0; i < m_dataCore.ActiveReportsCount; i++)
            {
                m_listOfGraphs[i] = new List<CPointLineGraph>();
            }

            // With 3 parameters in the first dictionary and 2 active slots, 6 curves are created,
            // 3 in each slot's list.
            foreach (var param in m_dataCore.DiagramViewListAxisParameter[0].Values)
            {
                for (int i = 0; i < m_dataCore.ActiveReportsCount; i++)
                {
                    CPointLineGraph graph = new CPointLineGraph()
                    {
                        xAxeCore = xAxe.axeCore,
                        yAxeCore = m_ctrlDraveNiaWPF.YAxes[0].axeCore,
                        legendItemType = typeof(CPointLineGraphLegendItem),
                        drawPointStyle = TDrawPointStyles.none,
                        graphShortName = "---"
                    };
                    m_ctrlDraveNiaWPF.foregroundMainGraphPanel.Children.Add(graph);
                    // The colour comes from the parameter and the dash and point styles come from
                    // the slot, so slots differ by line style while a parameter keeps its colour.
                    graph.foreground = createFrozenBrush(param.Color);
                    // drawPointColor reuses the brush's colour, which is why the foreground is
                    // cast back to SolidColorBrush.
                    graph.drawPointColor = ((SolidColorBrush)graph.foreground).Color;
                    graph.dashStyle = (IXRIRIO.GARNOTEC.DashStyle)m_dataCore.ActiveReportsDashStyle[i];
                    // Replaces the drawPointStyle of none set in the initializer with the slot's
                    // style.
                    graph.drawPointStyle = (TDrawPointStyles)m_dataCore.ActiveReportsDrawPointStyle[i];
                    m_listOfGraphs[i].Add(graph);
                }
            }

            return m_ctrlDraveNiaWPF;
        }

        /// <summary>
        /// Entry j of a_tableOfCurrentReportIndex is the report index shown in slot j; slot j's
        /// curves are refilled from that report.
        /// </summary>
        internal void updateDiagramView(int[] a_tableOfCurrentReportIndex)
        {
            //update XAxe.
            CXAxe xAxe = m_ctrlDraveNiaWPF.XAxes[0];
            // The X range can only grow. It is the largest of the selected reports' sampling
            // durations and the current absolute range, where a report is selected when its
            // position in Reports is in the table. For example, range 10 with durations 8 and 12
            // gives 12, while durations 8 and 9 keep 10.
            double xMax = m_dataCore.Reports.Where((CReportData r, int i) => { return a_tableOfCurrentReportIndex.Contains(i); }).Select((r) => { return r.samplingDuration; }).Concat(new double[] { xAxe.absoluteRange }).Max();
            // Only when the range grew is the view reset to 0..xMax; otherwise currentMin and
            // currentRange are left as they are.
            if (xMax != xAxe.absoluteRange)
            {
                xAxe.absoluteRange = xMax;
                xAxe.currentMin = 0.0;
                xAxe.currentRange = xMax;
            }

            for (int j=0;j<a_tableOfCurrentReportIndex.Length;j++)
            {
                // dataUpdated is called on each of the slot's curves only after updateGraph has
                // replaced their points.
                updateGraph(m_dataCore.getReportData(a_tableOfCurrentReportIndex[j]), j);

                foreach (CPointLineGraph graph in m_listOfGraphs[j])
                {
                    graph.dataUpdated();
                }
            }

            // Rebuilding the title lets a changed DiagramViewTitle appear when ShowName is set.
            showTitle();
        }

        /// <summary>
        /// Sets the diagram's title when the view flags show its name.
        /// </summary>
        private void showTitle()
        {
            if ((m_dataCore.DiagramViewGraphViewFlags & TGraphViewFlags.ShowName) == TGraphViewFlags.ShowName)
            {
                m_ctrlDraveNiaWPF.titleElement = new TextBlock() { Text = m_dataCore.DiagramViewTitle, FontSize = 14, Margin = new Thickness(5), TextAlignment = TextAlignment.Center };
            }
        }

        /// <summary>
        /// Every curve's point list is cleared first, so a report without a diagram leaves all of
        /// the slot's curves empty and only renames them.
        /// </summary>
        private void updateGraph(CReportData a_report, int a_nActiveReportIndex)
        {
            int i = 0;
            foreach (CPointLineGraph graph in m_listOfGraphs[a_nActiveReportIndex])
            {
                graph.dataCore.graphPoints.Clear();

                // The name prefix is the slot's current report index in two digits, so index 3
                // gives "(03) ".
                graph.graphName = "(" + m_dataCore.getCurrentReportIndex(a_nActiveReportIndex).ToString("00") + ") ";
                if (a_report.Diagram == null)
                {
                    // Without a diagram the curve keeps its last short name: "---" until a diagram
                    // has once supplied a label.
                    graph.graphName += graph.graphShortName;
                }
                else
                {
                    CDiagramParameter diagramParameter;
                    
                    // Courses are matched to curves in order; i advances for every curve, so a
                    // course with an unknown parameter ID leaves its curve empty.
                    int nAxeIndex = getDiagramParameter(a_report.Diagram.Courses[i].ParameterID, out diagramParameter);
                    // diagramParameter is null when no dictionary holds the ID. The curve then
                    // stays empty, is named by its prefix only, and keeps its earlier axis and
                    // style.
                    if (diagramParameter != null)
                    {
                        // Axes are only ever switched to Visible here, so an axis stays shown once
                        // any curve has bound to it.
                        m_ctrlDraveNiaWPF.YAxes[nAxeIndex].Visibility = Visibility.Visible;
                        graph.yAxeCore = m_ctrlDraveNiaWPF.YAxes[nAxeIndex].axeCore;
                        graph.graphShortName = diagramParameter.Descriptor.Label;
                        graph.graphName += graph.graphShortName;

                        graph.foreground = createFrozenBrush(diagramParameter.Color);
                        graph.drawPointColor = ((SolidColorBrush)graph.foreground).Color;
                        graph.dashStyle = (IXRIRIO.GARNOTEC.DashStyle)m_dataCore.ActiveReportsDashStyle[a_nActiveReportIndex];
                        graph.drawPointStyle = (TDrawPointStyles)m_dataCore.ActiveReportsDrawPointStyle[a_nActiveReportIndex];

                        // One point per sample up to CourseSize. x is the sample index times
                        // SamplingRate divided by 1000, so with SamplingRate 20, sample 50 lands
                        // at x = 1.0.
                        for (int j = 0; j < a_report.Diagram.CourseSize; j++)
                        {
                            double value = diagramParameter.Descriptor.getDecimalValue(a_report.Diagram.Courses[i].getRawData(j));

                            // Samples that fail isDiagramViewValueValid are still added but marked
                            // invisible, so indices and x spacing stay intact.
                            graph.dataCore.graphPoints.Add(new TGraphPoint() { x = j * a_report.SamplingRate / 1000.0, y = value, isVisible = m_dataCore.isDiagramViewValueValid(a_report.Diagram.Courses[i].getRawData(j)) });
                        }
                    }
                    i++;
                }
            }
        }

        private static SolidColorBrush createFrozenBrush(int a_nColor)
        {
            // Unpacks a 32-bit ARGB int with alpha in the top byte: 0x80FF0000 gives alpha 0x80,
            // red 0xFF, green 0 and blue 0.
            SolidColorBrush brush = new SolidColorBrush(Color.FromArgb((byte)(((a_nColor) >> 24) & 0xFF), (byte)(((a_nColor) >> 16) & 0xFF), (byte)(((a_nColor) >> 8) & 0xFF), (byte)(((a_nColor)) & 0xFF)));
            // Freezing makes the brush immutable, which WPF requires before a Freezable can be
            // shared across threads.
            brush.Freeze();
            return brush;
        }

        /// <summary>
        /// Searches the dictionaries in list order and returns the position of the first that holds
        /// the ID, which is used as the Y axis index. On no match the out value is null and 0 is
        /// returned, so callers must test the parameter, not the index.
        /// </summary>
        private int getDiagramParameter(int a_nID, out CDiagramParameter a_diagramParameter)
        {
            int i = 0;
            foreach (Dictionary<int, CDiagramParameter> dic in m_dataCore.DiagramViewListAxisParameter)
            {
                if (dic.TryGetValue(a_nID, out a_diagramParameter))
                {
                    return i;
                }
                i++;
            }
            a_diagramParameter = null;
            return 0;
        }

        /// <summary>
        /// Finds which Y axis a curve or other bound content uses by comparing axeCore references;
        /// returns -1 when none match.
        /// </summary>
        internal int getYAxeIndex(CAxeBoundGraphPanelContent a_axeBoundContent)
        {
            int counter = 0;
            foreach (CYAxe axe in m_ctrlDraveNiaWPF.YAxes)
            {
                if ((object)axe.axeCore == (object)a_axeBoundContent.yAxeCore)
                {
                    return counter;
                }
                counter++;
            }
            return -1;
        }
    }
}
