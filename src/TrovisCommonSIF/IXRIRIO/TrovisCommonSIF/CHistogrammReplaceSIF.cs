/*
 * Builds a WPF bar chart, or a two-tab view of chart and value table, from a flat parameter list.
 * It fills the bars from an asynchronous client read or from a file, and writes them back to a
 * file. onCreate calls createControl, which consumes the leading parameters through a shared
 * offset, then builds m_graphInfo and calls reinitialize; every later read needs m_graphInfo. Each
 * load clears m_graphInfo.barGraph.values, refills it, then calls update and updateValueTable,
 * using the control's Dispatcher when called off the UI thread. updateToSIF parses shade marks and
 * rebuilds their overlay elements only when the set changed, and print lays out a separate copy of
 * the chart and paints it through a VisualBrush.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisCommonTools3;
using CBarGraph = IXRIRIO.DraveNiaWPF.CBarGraph;
using IXRIRIO.Common;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// This class gives access to a controller specific graph controller, which
    /// makes up a big part of the graph SIF.
    /// </summary>
    public class CHistogrammReplaceSIF: CBaseSIF
    {
        protected String m_strLanguage;
        protected CIGfWPF m_ctrlDraveNiaWPFControl;
        protected CValueTableControl m_ctrlValueTableControl;
        protected FrameworkElement m_ctrlFrameworkElement;
        /// <summary>
        /// Set only when createControl builds the tabbed layout, so setLanguage checks both for
        /// null before relabelling them.
        /// </summary>
        protected TextBlock m_ctrlGraphTabHeaderTextBlock, m_ctrlValueTableTabHeaderTextBlock;
        protected CWPFGraphInfo m_graphInfo;
        /// <summary>
        /// Non-null only between verifyOnlineMode starting the thread and verifyOnlineMode stopping
        /// it.
        /// </summary>
        protected CMyWorkerThread m_OnlineThread;
        /// <summary>
        /// Taken from the first parameter in createControl and used as the table name in
        /// exportToDataSet.
        /// </summary>
        protected String m_strExportName;
        /// <summary>
        /// Shown as the chart title and substituted for $SIF_NAME$ in the read progress messages.
        /// </summary>
        protected String m_strTitle;

        /// <summary>
        /// Overlay elements that updateShadeMarks added to each panel, kept so the next rebuild can
        /// remove exactly those and leave the grid and bar graph in place.
        /// </summary>
        private List<FrameworkElement> m_backgroundPanelShadeMarksElements = new List<FrameworkElement>();
        private List<FrameworkElement> m_foregroundPanelShadeMarksElements = new List<FrameworkElement>();

        /// <summary>
        /// The last parsed shade-mark set, compared with each newly parsed set so an unchanged set
        /// is not redrawn.
        /// </summary>
        private List<CShadeMarksParameters> m_shadeMarksParameters = new List<CShadeMarksParameters>();

        #region CShadeMarksParameters

        /// <summary>
        /// One shade mark: a line at Value on one axis, a gradient block filling the area on one
        /// side of it, and a label.
        /// </summary>
        private class CShadeMarksParameters
        {
            /// <summary>
            /// Reads exactly ten consecutive items from nOffset and advances the caller's offset by
            /// ten: visibility, orientation, y-axis index, value, start, end and border colours,
            /// description, label position, tooltip.
            /// </summary>
            public CShadeMarksParameters(IList<ITreeItem> a_params, ref int nOffset)
            {
                isVisible = a_params[nOffset].intValue != 0; ++nOffset;
                // Lower-cased and trimmed, so that " Top" matches the "top" case in
                // updateShadeMarks.
                orientation = a_params[nOffset].Value.ToLowerInvariant().Trim(); ++nOffset;
                // Used directly as an index into the control's YAxes when the mark is drawn.
                yAxeNr = a_params[nOffset].intValue; ++nOffset;
                Value = a_params[nOffset].doubleValue; ++nOffset;
                startColor = CView.wpfColorFromString(a_params[nOffset]); ++nOffset;
                endColor = CView.wpfColorFromString(a_params[nOffset]); ++nOffset;
                borderColor = CView.wpfColorFromString(a_params[nOffset]); ++nOffset;
                desc = a_params[nOffset].Value; ++nOffset;
                // Where the label sits along the line: its x coordinate for top and bottom marks,
                // its y coordinate for left and right marks.
                otherDescValue = a_params[nOffset].doubleValue; ++nOffset;
                toolTip = a_params[nOffset].Value; ++nOffset;
            }

            public Boolean isVisible { get; private set; }

            public String orientation { get; private set; }

            public Int32 yAxeNr { get; private set; }

            public Double Value { get; private set; }

            public Color startColor { get; private set; }

            public Color endColor { get; private set; }

            public Color borderColor { get; private set; }

            public String desc { get; private set; }

            public Double otherDescValue { get; private set; }

            public String toolTip { get; private set; }

            /// <summary>
            /// Equal only when all ten properties match; colours compare by value because Color is
            /// a struct. updateShadeMarks relies on this to skip redrawing.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is CShadeMarksParameters)
                {
                    CShadeMarksParameters objCShadeMarksParameters = (CShadeMarksParameters)obj;
                    if (this.isVisible != objCShadeMarksParameters.isVisible)
                        return false;
                    if (this.orientation != objCShadeMarksParameters.orientation)
                        return false;
                    if (this.yAxeNr != objCShadeMarksParameters.yAxeNr)
                        return false;
                    if (this.Value != objCShadeMarksParameters.Value)
                        return false;
                    if (this.startColor != objCShadeMarksParameters.startColor)
                        return false;
                    if (this.endColor != objCShadeMarksParameters.endColor)
                        return false;
                    if (this.borderColor != objCShadeMarksParameters.borderColor)
                        return false;
                    if (this.desc != objCShadeMarksParameters.desc)
                        return false;
                    if (this.otherDescValue != objCShadeMarksParameters.otherDescValue)
                        return false;
                    if (this.toolTip != objCShadeMarksParameters.toolTip)
                        return false;

                    return true;
                }
                return false;
            }

            /// <summary>
            /// Every instance returns the same value, so equal instances always hash equal as
            /// Equals requires.
            /// </summary>
            public override int GetHashCode()
            {
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Reads a count and then that many ten-item blocks; for example, a count of 2 consumes 1 +
        /// 20 = 21 items. The offset advances by the parsed amount whether or not anything is
        /// redrawn. Nothing is read when the offset is already at or past the end of the list.
        /// </summary>
        protected void updateShadeMarks(IList<ITreeItem> a_params, ref int a_nOffset)
        {
            // Shade-Lines:
            if (a_params.Count > a_nOffset)
            {
                // A count of 0 gives an empty list. If the previous set was also empty it counts
                // as unchanged; otherwise the rebuild below removes every existing mark.
                int nCount = a_params[a_nOffset].intValue; a_nOffset += 1;
                List<CShadeMarksParameters> shadeMarksParameters = new List<CShadeMarksParameters>(nCount);

                for (int i = 0; i < nCount; ++i)
                {
                    shadeMarksParameters.Add(new CShadeMarksParameters(a_params, ref a_nOffset));
                }

                Boolean isSameShadeMarkParams = false;

                // Compared position by position, so the same marks in a different order count as a
                // change and trigger a rebuild.
                if (shadeMarksParameters.Count == m_shadeMarksParameters.Count)
                {
                    isSameShadeMarkParams = true;
                    for (int i = 0; i < nCount; ++i)
                    {

                        if (shadeMarksParameters[i].Equals(m_shadeMarksParameters[i]) == false)
                        {
                            isSameShadeMarkParams = false;
                            break;
                        }
                    }
                }

                if (isSameShadeMarkParams == false)
                {
                    // Stored before drawing, so if an unknown orientation throws below, the new
                    // set is still recorded and the marks before it stay drawn.
                    m_shadeMarksParameters = shadeMarksParameters;

                    // Removes only the elements this method added earlier; other panel children
                    // are left alone.
                    foreach (FrameworkElement element in m_backgroundPanelShadeMarksElements)
                    {
                        m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Remove(element);
                    }
                    m_backgroundPanelShadeMarksElements.Clear();

                    foreach (FrameworkElement element in m_foregroundPanelShadeMarksElements)
                    {
                        m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Remove(element);
                    }
                    m_foregroundPanelShadeMarksElements.Clear();

                    for (int i = 0; i < nCount; ++i)
                    {
                        CShadeMarksParameters csmp = shadeMarksParameters[i];

                        // Invisible marks stay in the stored set and take part in the comparison,
                        // but nothing is drawn for them.
                        if (csmp.isVisible == false)
                        {
                            continue;
                        }

                        // Every mark uses the first x axis; only the y axis is chosen per mark, by
                        // yAxeNr.
                        CXAxe xaxe = m_ctrlDraveNiaWPFControl.XAxes[0];
                        CYAxe yaxe = m_ctrlDraveNiaWPFControl.YAxes[csmp.yAxeNr];

                        CShadeBlock sb = null;

                        SolidColorBrush solidBorder = new SolidColorBrush(csmp.borderColor);
                        // Freezing makes the brush unmodifiable, which lets WPF share it without
                        // change tracking.
                        solidBorder.Freeze();

                        // The mark's line is a two-point graph drawn in the border colour, with
                        // large filled circles at its ends.
                        CPointLineGraph graph = new CPointLineGraph() { foreground = solidBorder, drawPointStyle = TDrawPointStyles.circleLargeFilled, xAxeCore = xaxe.axeCore, yAxeCore = yaxe.axeCore, legendItemType = null };
                        CAxeBoundText text = new CAxeBoundText() { text = csmp.desc, xAxeCore = xaxe.axeCore, yAxeCore = yaxe.axeCore, ToolTip = csmp.toolTip,
avoidClipping = false
                        };

                        // The orientation picks the shaded side of Value. Example for "top" with a
                        // y axis of absoluteMin 0 and absoluteRange 100, and Value 80: the block
                        // runs from y 80 to y 100 across the full x range, and the line joins
                        // (xMin, 80) to (xMax, 80).
                        switch (csmp.orientation)
                        {
                            case "top":
                                // Start and end colours are swapped and the gradient angle is 90,
                                // so the gradient runs vertically.
                                CShadeBlock sbTop = new CShadeBlock() { xAxeCore = xaxe.axeCore, yAxeCore = yaxe.axeCore, startColor = csmp.endColor, endColor = csmp.startColor, startPoint = new Point(xaxe.absoluteMin, csmp.Value), endPoint = new Point(xaxe.absoluteMin + xaxe.absoluteRange, yaxe.absoluteMin + yaxe.absoluteRange), colorAngle = 90 };
                                sb = sbTop;

                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = xaxe.absoluteMin, y = csmp.Value, isVisible = true });
                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = xaxe.absoluteMin + xaxe.absoluteRange, y = csmp.Value, isVisible = true });

                                text.anchorBottom = true;
                                text.point = new Point(csmp.otherDescValue, csmp.Value);

                                break;
                            case "bottom":
                                // Shades from the bottom of the y range up to Value, with the
                                // colours in their given order.
                                CShadeBlock sbBottom = new CShadeBlock() { xAxeCore = xaxe.axeCore, yAxeCore = yaxe.axeCore, startColor = csmp.startColor, endColor = csmp.endColor, startPoint = new Point(xaxe.absoluteMin, yaxe.absoluteMin), endPoint = new Point(xaxe.absoluteMin + xaxe.absoluteRange, csmp.Value), colorAngle = 90 };
                                sb = sbBottom;

                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = xaxe.absoluteMin, y = csmp.Value, isVisible = true });
                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = xaxe.absoluteMin + xaxe.absoluteRange, y = csmp.Value, isVisible = true });

                                text.anchorBottom = false;
                                text.point = new Point(csmp.otherDescValue, csmp.Value);

                                break;
                            case "left":
                                // Shades from the left edge of the x range to Value over the whole
                                // y range, with a gradient angle of 0 and swapped colours; the
                                // line is vertical at x = Value.
                                CShadeBlock sbLeft = new CShadeBlock() { xAxeCore = xaxe.axeCore, yAxeCore = yaxe.axeCore, startColor = csmp.endColor, endColor = csmp.startColor, startPoint = new Point(xaxe.absoluteMin, yaxe.absoluteMin), endPoint = new Point(csmp.Value, yaxe.absoluteMin + yaxe.absoluteRange), colorAngle = 0 };
                                sb = sbLeft;

                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = csmp.Value, y = yaxe.absoluteMin, isVisible = true });
                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = csmp.Value, y = yaxe.absoluteMin + yaxe.absoluteRange, isVisible = true });

                                text.anchorBottom = true;
                                // The label is rotated 270 degrees so it runs along the vertical
                                // line; the right case below uses 90.
                                text.rotationAngle = 270;
                                text.point = new Point(csmp.Value, csmp.otherDescValue);

                                break;
                            case "right":
                                // Shades from Value to the right edge of the x range over the
                                // whole y range.
                                CShadeBlock sbRight = new CShadeBlock() { xAxeCore = xaxe.axeCore, yAxeCore = yaxe.axeCore, startColor = csmp.startColor, endColor = csmp.endColor, startPoint = new Point(csmp.Value, yaxe.absoluteMin), endPoint = new Point(xaxe.absoluteMin + xaxe.absoluteRange, yaxe.absoluteMin + yaxe.absoluteRange), colorAngle = 0 };
                                sb = sbRight;

                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = csmp.Value, y = yaxe.absoluteMin, isVisible = true });
                                graph.dataCore.graphPoints.Add(new TGraphPoint() { x = csmp.Value, y = yaxe.absoluteMin + yaxe.absoluteRange, isVisible = true });

                                text.anchorBottom = true;
                                text.rotationAngle = 90;
                                text.point = new Point(csmp.Value, csmp.otherDescValue);

                                break;
                            // The exception leaves the marks drawn earlier in this loop on the
                            // panels and tracked for the next removal.
                            default: throw new ArgumentException("Unknown :" + csmp.orientation);
                        }

                        // Each visible mark adds three tracked elements: the block to the
                        // background panel, and the line and label to the foreground panel.
                        this.m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(sb);
                        this.m_backgroundPanelShadeMarksElements.Add(sb);

                        this.m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(graph);
                        this.m_foregroundPanelShadeMarksElements.Add(graph);

                        this.m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(text);
                        this.m_foregroundPanelShadeMarksElements.Add(text);
                    }
                }
            }
        }

        internal CWPFGraphInfo graphInfo
        {
            get
            {
                return m_graphInfo;
            }
        }


        /// <summary>
        /// The root element is either the TabControl or the chart control, whichever createControl
        /// chose, cast to CWPFInvokeWrapper.
        /// </summary>
        public override IInvokeObject invokeObject
        {
            get
            {
                return (CWPFInvokeWrapper)m_ctrlFrameworkElement;
            }
        }

        #region CBaseSIF
        /// <summary>
        /// Returns a zero size, which sets no minimum size for printing.
        /// </summary>
        public override Object getMinPrintSize()
        {
            return new Size(0, 0);
        }

        /// <summary>
        /// Counts distinct communication IDs, the same items createReadGroup puts into a read. For
        /// example, IDs "5", "6", "5" give 2.
        /// </summary>
        public override int getReadItemCount()
        {
            Dictionary<String, String> dictParameters = new Dictionary<String, String>();
            foreach (String strCommID in m_graphInfo.YCommIDs)
            {
                if (!dictParameters.ContainsKey(strCommID))
                    dictParameters.Add(strCommID, strCommID);
            }
            return dictParameters.Count;
        }

        public override int getWriteItemCount()
        {

            // Nothing is written to the connection; onWrite also performs no transfer.
            return 0;
        }

        /// <summary>
        /// Resets the first x and y axes to their default window, empties the bars and applies the
        /// graph-info defaults before redrawing. Needs m_graphInfo, so onCreate calls it only after
        /// building that.
        /// </summary>
        public override void reinitialize()
        {

            m_ctrlDraveNiaWPFControl.XAxes[0].currentMin = m_ctrlDraveNiaWPFControl.XAxes[0].defaultMin;
            m_ctrlDraveNiaWPFControl.XAxes[0].currentRange = m_ctrlDraveNiaWPFControl.XAxes[0].defaultRange;
            m_ctrlDraveNiaWPFControl.YAxes[0].currentMin = m_ctrlDraveNiaWPFControl.YAxes[0].defaultMin;
            m_ctrlDraveNiaWPFControl.YAxes[0].currentRange = m_ctrlDraveNiaWPFControl.YAxes[0].defaultRange;


            m_graphInfo.barGraph.values.Clear();

            m_graphInfo.applyDefaults();
            this.update();
            this.updateValueTable();

            // Cleared after the redraw, because resetting is not a change that needs saving.
            this.isModified = false;

        }

        /// <summary>
        /// Takes the rows from the value table, not from the bar graph directly, with a point as
        /// decimal separator and one shared x column.
        /// </summary>
        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            CTurboDataTable turboDataTable1 = new CTurboDataTable(m_strExportName);

            m_ctrlValueTableControl.exportToDatasetTable(turboDataTable1, new CExportOptions()
            {
                decimalSeparator = TExportDecimalSeparator.POINT,
                hasInvisiblePoints = false,
                hasMoreThanOneGraph = true,
                hasTimeXAxe = false,
                invisiblePoints = TExportInvisiblePoints.BLANK,
                XColumns = TExportXColumns.ONE_X_COLUMN
            });

            a_dataSet.addTable(turboDataTable1);
        }

        /// <summary>
        /// Fails if called a second time, because the root element already exists. After
        /// createControl the list continues with three integers for the command IDs (start, end,
        /// step), a conversion factor, and three more integers for the bar keys.
        /// </summary>
        protected override Object onCreate(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            if (this.m_ctrlFrameworkElement != null)
            {
                throw new InvalidOperationException();
            }


            m_strLanguage = a_applicationInfo.language;

            int nOffset = 0;

            CBarGraph barGraph = createControl(a_params, ref nOffset);


            List<int> cmdIDs2 = new List<int>();
            // The end value is inclusive: start 100, end 104 and step 2 give the IDs 100, 102 and
            // 104.
            for (int index = a_params[nOffset].intValue; index <= a_params[nOffset + 1].intValue; index += a_params[nOffset + 2].intValue)
                cmdIDs2.Add(index);

            nOffset += 3;

            Double convertFactorY = a_params[nOffset].doubleValue;
            nOffset += 1;

            List<String> barKeys = new List<String>();
            // Same inclusive range form as the command IDs, with each key stored as its decimal
            // string.
            for (int index = a_params[nOffset].intValue; index <= a_params[nOffset + 1].intValue; index += a_params[nOffset + 2].intValue)
                barKeys.Add(index.ToString());

            nOffset += 3;

            m_graphInfo = new CWPFGraphInfo(barGraph, null, cmdIDs2, 0, convertFactorY, null, barKeys);

            this.reinitialize();

            return m_ctrlFrameworkElement;
        }

        /// <summary>
        /// Returns false when there is no connection, and true when communication is aborted
        /// mid-read. Otherwise it returns true only when every bar's item was read without error.
        /// </summary>
        protected override Boolean onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            Dictionary<String, int> dictItems;

            if (this.clientConnection == null)
            {
                return false;
            }
            a_ProgressDelegate(0, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", m_strTitle));

            Boolean bError = false;

            List<String> strItems;
            // A comm ID used by several bars appears once in strItems; dictItems maps each ID to
            // its slot, so those bars share one read value.
            String strGroup = createReadGroup(out strItems, out dictItems);
            String[] strData = null;
            byte[] nResult = null;
            CReadWriteParameter[] rwParams = new CReadWriteParameter[strItems.Count];
            for (int index = 0; index < rwParams.Length; ++index)
                rwParams[index] = new CReadWriteParameter() { id = strItems[index] };
            clientConnection.readGroupAsync(strGroup, rwParams);
            byte nPercent = 0;
            RWParameterErrorEnum rwParameterErrorEnum = RWParameterErrorEnum.NO_ERROR;

            // Polls once per second until the read reports 100 percent or any error state.
            while ((nPercent < 100) && (rwParameterErrorEnum == RWParameterErrorEnum.NO_ERROR))
            {
                if (this.isCommunicationAborted)
                {
                    // On abort the group is cleared and the method returns before any bar is
                    // changed.
                    this.clientConnection.clearGroup(strGroup);
                    return true;
                }

                Thread.Sleep(1000);
                clientConnection.getAsyncGroupState(strGroup, out rwParameterErrorEnum, out nPercent);
                // Progress is scaled to item counts: 50 percent of 8 items reports 4.
                a_ProgressDelegate(nPercent * strItems.Count / 100, new TParameterErrorInfo() { errorEnum = rwParameterErrorEnum }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", m_strTitle));
            }
            // Records the last polled group state, which can differ from the per-item errors
            // collected below.
            errorEnum = rwParameterErrorEnum;
            strData = new String[rwParams.Length];
            nResult = new byte[rwParams.Length];
            for (int i = 0; i < rwParams.Length; ++i)
            {
                strData[i] = rwParams[i].data;
                if (rwParams[i].errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    // 0 marks a successfully read item and 1 a failed one; the UI-thread step
                    // tests for 0.
                    nResult[i] = 0;
                }
                else
                    nResult[i] = 1;
            }
            this.clientConnection.clearGroup(strGroup);
            // Runs on the UI thread because the bars and the value table are WPF objects.
            // Dispatcher.Invoke is synchronous, so bError is final by the time the last progress
            // report and the return value use it.
            MethodInvoker methodInvoker1 = (MethodInvoker)(() =>
            {
                this.graphInfo.barGraph.values.Clear();
                for (int index = 0; index < this.graphInfo.YParameterIDs.Count; ++index)
                {
                    String strItem = strData[dictItems[graphInfo.YCommIDs[index]]];
                    Double nValue = 0;
                    Boolean bCorr = nResult[dictItems[graphInfo.YCommIDs[index]]] == 0;
                    if (bCorr == false) bError = true;
                    // A failed item or text that does not parse as an invariant-culture float
                    // gives a bar of 0. A parsed value is multiplied by convertFactorY, so "2.5"
                    // with a factor of 10 gives a bar of 25.
                    if (bCorr && Double.TryParse(strItem, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out nValue))
                    {

                        this.graphInfo.barGraph.values.Add(new TBarGraphValue() { x = index, y = nValue * graphInfo.convertFactorY });
                    }
                    else
                    {
                        this.graphInfo.barGraph.values.Add(new TBarGraphValue() { x = index, y = 0 });
                    }
                }
                // Adds one extra zero bar after the last parameter, at x equal to the parameter
                // count. readFromFile does not add it, and writeToFile stops before it.
                this.m_graphInfo.barGraph.values.Add(new TBarGraphValue() { x = m_graphInfo.YParameterIDs.Count, y = 0 });
                this.update();
                this.updateValueTable();
            });
            if (!this.m_ctrlDraveNiaWPFControl.Dispatcher.CheckAccess())
            {
                this.m_ctrlDraveNiaWPFControl.Dispatcher.Invoke(methodInvoker1);
            }
            else
            {
                methodInvoker1();
            }
            a_ProgressDelegate(nResult.Length, new TParameterErrorInfo() { errorEnum = bError ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", m_strTitle));

            // Marked modified because the bars now hold device data that has not been saved.
            this.isModified = true;

            return !bError;
        }

        protected override Boolean onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            // Reports success with no error and transfers nothing.
            this.errorEnum = RWParameterErrorEnum.NO_ERROR;
            return true;
        }

        /// <summary>
        /// Builds a separate chart control that is never shown, sized to the target rectangle. It
        /// copies the title, legend setting, axes, grid, shade marks and bar values into it, lays
        /// it out, then paints it through a VisualBrush into the DrawingContext.
        /// </summary>
        public override void print(object a_graphics, object a_Rect)
        {
            DrawingContext drawingContext = (DrawingContext)a_graphics;
            CIGfWPF ctrlPrintDraveNiaWPFControl = new CIGfWPF();
            ctrlPrintDraveNiaWPFControl.Width = ((Rect)a_Rect).Width;
            ctrlPrintDraveNiaWPFControl.Height = ((Rect)a_Rect).Height;
            ctrlPrintDraveNiaWPFControl.toolbar.Visibility = Visibility.Collapsed;

            ctrlPrintDraveNiaWPFControl.titleElement = new TextBlock() { Text = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Text, FontSize = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).FontSize, Margin = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).Margin, TextAlignment = ((TextBlock)m_ctrlDraveNiaWPFControl.titleElement).TextAlignment };

            if (m_ctrlDraveNiaWPFControl.isLegendAreaVisible)
            {
                ctrlPrintDraveNiaWPFControl.legendAreaWidth = System.Windows.GridLength.Auto;
            }
            else
            {
                ctrlPrintDraveNiaWPFControl.legendAreaWidth = new GridLength(0);
                ctrlPrintDraveNiaWPFControl.isLegendAreaResizeable = false;
                ctrlPrintDraveNiaWPFControl.isLegendAreaVisible = false;
            }

            // The casts assume the fixed x axis that createControl creates.
            CFixedXAxe origXAxe = (CFixedXAxe)m_ctrlDraveNiaWPFControl.XAxes[0];

            CPureFixedAxeCore pfa = (CPureFixedAxeCore)origXAxe.axeCore.pureAxeCore;

            CFixedXAxe newXAxe = new CFixedXAxe(pfa.items, pfa.stepWidth);
            newXAxe.rangeStrings = true;
            newXAxe.keepScalesSmall = false;
            // The new axis takes the current zoom window as both current and absolute range, so
            // the printout shows exactly what is on screen.
            newXAxe.currentMin = pfa.currentMin;
            newXAxe.currentRange = pfa.currentRange;
            newXAxe.absoluteMin = newXAxe.currentMin;
            newXAxe.absoluteRange = newXAxe.currentRange;
            newXAxe.axeName = origXAxe.axeName;
            newXAxe.axeUnit = origXAxe.axeUnit;
            ctrlPrintDraveNiaWPFControl.XAxes.Add(newXAxe);

            // The y axis is rebuilt from the on-screen axis core, and its absolute limits are then
            // set to the copied current window.
            CYAxe newYAxe = new CYAxe() { axeCore = CAxeCore.createFromIAxeCore(m_ctrlDraveNiaWPFControl.YAxes[0].axeCore) };

            newYAxe.absoluteMin = newYAxe.currentMin;
            newYAxe.absoluteRange = newYAxe.currentRange;
            newYAxe.yAxePlacement = m_ctrlDraveNiaWPFControl.YAxes[0].yAxePlacement;
            newYAxe.keepScalesSmall = false;

            ctrlPrintDraveNiaWPFControl.YAxes.Add(newYAxe);

            // Only grids and shade blocks are copied from the background; any other children are
            // skipped.
            foreach (UIElement element in m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children)
            {
                if (element is CGrid)
                {
                    CGrid gridOrig = (CGrid)element;
                    CGrid gridNew = new CGrid();
                    gridNew.foreground = gridOrig.foreground;
                    gridNew.showXGrid = gridOrig.showXGrid;
                    gridNew.showYGrid = gridOrig.showYGrid;
                    gridNew.xAxeCore = newXAxe.axeCore;
                    // getYAxeIndex finds the element's axis position on screen, and the same
                    // position is used in the print control.
                    gridNew.yAxeCore = ctrlPrintDraveNiaWPFControl.YAxes[this.getYAxeIndex(gridOrig)].axeCore;
                    ctrlPrintDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(gridNew);
                }

                if (element is CShadeBlock)
                {
                    CShadeBlock shadeOrig = (CShadeBlock)element;
                    CShadeBlock shadeNew = new CShadeBlock();
                    shadeNew.startColor = shadeOrig.startColor;
                    shadeNew.endColor = shadeOrig.endColor;
                    shadeNew.startPoint = shadeOrig.startPoint;
                    shadeNew.endPoint = shadeOrig.endPoint;
                    shadeNew.colorAngle = shadeOrig.colorAngle;
                    shadeNew.xAxeCore = newXAxe.axeCore;
                    shadeNew.yAxeCore = ctrlPrintDraveNiaWPFControl.YAxes[this.getYAxeIndex(shadeOrig)].axeCore;
                    ctrlPrintDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(shadeNew);
                }

            }

            // Shade-mark labels and lines are copied from the foreground, but their copies are
            // added to the print control's background panel.
            foreach (UIElement element in m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children)
            {
                if (element is CAxeBoundText)
                {
                    CAxeBoundText textOrig = (CAxeBoundText)element;
                    CAxeBoundText textNew = new CAxeBoundText();
                    textNew.fontFamily = textOrig.fontFamily;
                    textNew.fontSize = textOrig.fontSize;
                    textNew.fontStyle = textOrig.fontStyle;
                    textNew.foreground = textOrig.foreground;
                    textNew.text = textOrig.text;
                    textNew.point = textOrig.point;
                    textNew.anchorBottom = textOrig.anchorBottom;
                    textNew.rotationAngle = textOrig.rotationAngle;
                    textNew.avoidClipping = textOrig.avoidClipping;
                    textNew.xAxeCore = newXAxe.axeCore;
                    textNew.yAxeCore = ctrlPrintDraveNiaWPFControl.YAxes[this.getYAxeIndex(textOrig)].axeCore;
                    ctrlPrintDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(textNew);
                }

                if (element is CPointLineGraph)
                {
                    CPointLineGraph graphOrig = (CPointLineGraph)element;
                    CPointLineGraph graphNew = new CPointLineGraph();
                    graphNew.foreground = graphOrig.foreground;
                    graphNew.drawPointStyle = graphOrig.drawPointStyle;
                    graphNew.drawPointColor = graphOrig.drawPointColor;
                    graphNew.dashStyle = graphOrig.dashStyle;
                    graphNew.graphName = graphOrig.graphName;
                    graphNew.graphShortName = graphOrig.graphShortName;
                    graphNew.fixedXFormatString = graphOrig.fixedXFormatString;
                    graphNew.fixedYFormatString = graphOrig.fixedYFormatString;
                    graphNew.legendItemType = graphOrig.legendItemType;
                    graphNew.dataCore = graphOrig.dataCore;
                    graphNew.xAxeCore = newXAxe.axeCore;
                    graphNew.yAxeCore = ctrlPrintDraveNiaWPFControl.YAxes[this.getYAxeIndex(graphOrig)].axeCore;
                    ctrlPrintDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(graphNew);
                }
            }

            CBarGraph barGraph = new CBarGraph();
            barGraph.foreground = m_graphInfo.barGraph.foreground;
            barGraph.borderPen = m_graphInfo.barGraph.borderPen;
            barGraph.graphName = m_graphInfo.barGraph.graphName;
            barGraph.graphShortName = m_graphInfo.barGraph.graphShortName;
            // Values are added one by one, so the print graph holds its own list of bars.
            foreach (TBarGraphValue val in this.m_graphInfo.barGraph.values)
                barGraph.values.Add(val);
            barGraph.xAxeCore = newXAxe.axeCore;
            barGraph.yAxeCore = newYAxe.axeCore;
            ctrlPrintDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(barGraph);
            // The control is never part of a visible tree, so it gets no layout unless Measure and
            // Arrange are called here; without layout the brush would paint nothing.
            ctrlPrintDraveNiaWPFControl.Measure(((Rect)a_Rect).Size); ctrlPrintDraveNiaWPFControl.Arrange(new Rect(((Rect)a_Rect).Size));
            ctrlPrintDraveNiaWPFControl.InvalidateVisual(); ctrlPrintDraveNiaWPFControl.UpdateLayout();
            VisualBrush visualBrush1 = new VisualBrush(ctrlPrintDraveNiaWPFControl)
            {
                Stretch = System.Windows.Media.Stretch.None,
                AlignmentX = AlignmentX.Left,
                AlignmentY = AlignmentY.Top
            };
            visualBrush1.ViewboxUnits = BrushMappingMode.Absolute;
            // An absolute viewbox at the origin with the size of the target rectangle, with no
            // stretch, draws the control at 1:1 scale into that area.
            visualBrush1.Viewbox = new Rect(((Rect)a_Rect).Size);
            drawingContext.DrawRectangle(visualBrush1, null, (Rect)a_Rect);
        }

        /// <summary>
        /// Resets first, then builds exactly one bar per Y parameter ID from the file's matching
        /// item, with no extra trailing bar.
        /// </summary>
        public override void readFromFile(CTroFile a_file)
        {
            Boolean bCorrect = true;
            this.reinitialize();
            graphInfo.barGraph.values.Clear();
            for (int index = 0; index < this.graphInfo.YParameterIDs.Count; ++index)
            {
                CTroParameterData parameterData = a_file.parameterData;
                // Commas become points so that both "12,5" and "12.5" parse under the invariant
                // culture as 12.5; the result is then multiplied by convertFactorY.
                String strItem = parameterData.getByTroItem(graphInfo.YParameterIDs[index].ToString()).Value.Replace(',', '.');
                Double nValue = 0;

                if (bCorrect && Double.TryParse(strItem, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out nValue))
                {
                    this.graphInfo.barGraph.values.Add(new TBarGraphValue() { x = index, y = nValue * this.graphInfo.convertFactorY });
                }
                else
                {
                    // Text that fails to parse becomes a zero bar rather than stopping the load.
                    this.graphInfo.barGraph.values.Add(new TBarGraphValue() { x = index, y = 0 });
                }
            }

            // Data just loaded from a file matches that file, so the modified flag is cleared.
            this.isModified = false;

            this.update();
            this.updateValueTable();
        }

        public override bool requiresParentDirectoryDataForReading
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing when the language is unchanged. Otherwise it switches the shared resource
        /// manager, then relabels the chart, the tab headers if they exist and the value table.
        /// </summary>
        public override void setLanguage(String a_strLanguage)
        {
            if (m_strLanguage != a_strLanguage)
            {
                m_strLanguage = a_strLanguage;
                CStaticLanguage.rm.setLanguage(a_strLanguage);

                if (m_ctrlDraveNiaWPFControl != null)
                {
                    m_ctrlDraveNiaWPFControl.language = a_strLanguage;

                    // Raised after the control's language is set, so handlers see the new
                    // language.
                    WM_UpdateEvent(EventArgs.Empty, this);

                    if (m_ctrlGraphTabHeaderTextBlock != null)
                    {
                        m_ctrlGraphTabHeaderTextBlock.Text = CStaticLanguage.rm.getString("strGraph");
                    }
                    if (m_ctrlValueTableTabHeaderTextBlock != null)
                    {
                        m_ctrlValueTableTabHeaderTextBlock.Text = CStaticLanguage.rm.getString("strValueTable");
                    }
                    if (m_ctrlValueTableControl != null)
                    {
                        m_ctrlValueTableControl.setLanguage(a_strLanguage);
                    }
                }
            }
        }

        /// <summary>
        /// Reads six items by position: title, x-axis name, y-axis name, comment, graph name and
        /// graph short name. It leaves the bar values and shade marks unchanged.
        /// </summary>
        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            #region section 1
            int nOffset = 0;

            /** section1:
             * name of the graph
             * **/
            m_strTitle = a_params[nOffset].Value; ++nOffset;
            ((TextBlock)this.m_ctrlDraveNiaWPFControl.titleElement).Text = m_strTitle;
            #endregion section 1

            #region section 2
            /** section2: 
             * x-Axe
             * **/
            m_ctrlDraveNiaWPFControl.XAxes[0].axeName = a_params[nOffset].Value; ++nOffset;

            /** section3:
             * y-Axe
             * **/
            m_ctrlDraveNiaWPFControl.YAxes[0].axeName = a_params[nOffset].Value; ++nOffset;
            #endregion section 2

            #region section 3
            /** section4:
             * comment
             * **/
            m_ctrlDraveNiaWPFControl.comment = a_params[nOffset].Value; ++nOffset;

            #region Graph

            graphInfo.barGraph.graphName = a_params[nOffset].Value; ++nOffset;
            graphInfo.barGraph.graphShortName = a_params[nOffset].Value; ++nOffset;

            #endregion Graph
            #endregion section 3

        }

        /// <summary>
        /// The list passed here starts directly with the shade-mark count, so the parsing begins at
        /// offset 0.
        /// </summary>
        public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            #region section 3
            int nOffset = 0;
            updateShadeMarks(a_params, ref nOffset);
            #endregion section 3
        }

        /// <summary>
        /// Keeps at most one online thread: it starts one when online mode is active and the view
        /// is visible, and otherwise stops it and waits for it to end before dropping the
        /// reference.
        /// </summary>
        protected override void verifyOnlineMode()
        {
            if ((this.isOnlineModeActive == true) && (this.isVisible == true))
            {
                if (this.m_OnlineThread == null)
                {
                    this.createOnlineThread();
                    this.m_OnlineThread.startThread();
                    // Marked modified because the online thread will now change the bar values.
                    this.isModified = true;
                }
            }
            else
            {
                if (this.m_OnlineThread != null)
                {
                    this.m_OnlineThread.stopThread();
                    this.m_OnlineThread.waitForTerminate(true);
                    this.m_OnlineThread = null;
                }
            }
        }

        /// <summary>
        /// Writes one parameter per Y parameter ID. Each bar is divided by convertFactorY to undo
        /// the scaling applied when reading: a bar of 25 with a factor of 0.5 is written as 50.
        /// </summary>
        public override void writeToFile(CTroFile a_file)
        {
            for (int index = 0; index < this.m_graphInfo.YParameterIDs.Count; ++index)
            {
                int quality = 1;
                if (index < m_graphInfo.barGraph.values.Count)
                {
                    // Quality 2 marks a value taken from an existing bar; quality 1 with "0" is
                    // used when there are fewer bars than parameters.
                    quality = 2;
                    a_file.parameterData.add(new CTroParameter(this.m_graphInfo.YParameterIDs[index].ToString(), (this.m_graphInfo.barGraph.values[index].y / this.m_graphInfo.convertFactorY).ToString(System.Globalization.CultureInfo.InvariantCulture), this.m_graphInfo.YCommIDs[index].ToString(), quality));
                }
                else
                {
                    quality = 1;
                    a_file.parameterData.add(new CTroParameter(this.m_graphInfo.YParameterIDs[index].ToString(), "0", this.m_graphInfo.YCommIDs[index].ToString(), quality));
                }
            }

            this.isModified = false;
        }

        #endregion

        #region protected members
        /// <summary>
        /// Matches the element's y-axis core by reference against the control's axes and returns
        /// its position, or -1 when none matches.
        /// </summary>
        private int getYAxeIndex(CAxeBoundGraphPanelContent a_axeBoundContent)
        {
            int nRetVal = 0;

            foreach (CYAxe ya in this.m_ctrlDraveNiaWPFControl.YAxes)
            {
                if (ya.axeCore == a_axeBoundContent.yAxeCore)
                {
                    return nRetVal;
                }

                ++nRetVal;
            }

            return -1;
        }

        /// <summary>
        /// Adds one zero bar per Y parameter, at x positions 0, 1, 2 and so on, to whatever bars
        /// already exist.
        /// </summary>
        internal void initDefaultBarGraphValues()
        {
            for (int index = 0; index < this.m_graphInfo.YParameterIDs.Count; ++index)
            {
                this.m_graphInfo.barGraph.values.Add(new TBarGraphValue() { x = index, y = 0 });
            }
        }

        /// <summary>
        /// Overridable, so a derived class can supply its own online thread; verifyOnlineMode
        /// starts the thread right after this call.
        /// </summary>
        protected virtual void createOnlineThread()
        {
            this.m_OnlineThread = new CHistogrammReplaceOnlineThread(this.clientConnection, this);
        }

        /// <summary>
        /// Consumes its part of the parameter list in this fixed order: export name, title, tab
        /// flag, x-axis block, eight y-axis items, comment, legend flag, three grid items, then the
        /// graph's name, short name and colour. On return, a_nOffset points at the command-ID range
        /// that onCreate reads next.
        /// </summary>
        protected CBarGraph createControl(IList<ITreeItem> a_dataList, ref int a_nOffset)
        {
            m_strExportName = a_dataList[a_nOffset].Value; ++a_nOffset;

            m_ctrlDraveNiaWPFControl = new CIGfWPF();
            m_ctrlDraveNiaWPFControl.language = this.m_strLanguage;
            m_ctrlDraveNiaWPFControl.MinWidth = 400;
            m_ctrlDraveNiaWPFControl.MinHeight = 100;

            #region Section 1
            m_strTitle = a_dataList[a_nOffset].Value; ++a_nOffset;

            m_ctrlDraveNiaWPFControl.titleElement = new TextBlock() { Text = m_strTitle, FontSize = 14, Margin = new Thickness(5), TextAlignment = TextAlignment.Center };
            #endregion Section 1

            m_ctrlValueTableControl = new CValueTableControl();
            m_ctrlValueTableControl.setLanguage(m_strLanguage);

            // A nonzero flag wraps the chart and the value table in a TabControl with tabs on the
            // left. Each header is rotated by -90 degrees so its text runs vertically.
            if (a_dataList[a_nOffset].intValue != 0)
            {
                TabControl tabControl = new TabControl();
                tabControl.TabStripPlacement = Dock.Left;
                m_ctrlFrameworkElement = tabControl;

                TabItem tiGraph = new TabItem() { Content = m_ctrlDraveNiaWPFControl, Padding = new Thickness(-3) };
                StackPanel headerPanel = new StackPanel() { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 20, 0, 20) };
                headerPanel.LayoutTransform = new RotateTransform(-90);
                headerPanel.Children.Add(new Image() { Source = (ImageSource)m_ctrlDraveNiaWPFControl.FindResource("LineGraphImage"), Width = 20, Margin = new Thickness(5, 0, 5, 0) });
                m_ctrlGraphTabHeaderTextBlock = new TextBlock() { Text = CStaticLanguage.rm.getString("strGraph") };
                headerPanel.Children.Add(m_ctrlGraphTabHeaderTextBlock);
                tiGraph.Header = headerPanel;


                TabItem tiValueTable = new TabItem() { Content = m_ctrlValueTableControl, Padding = new Thickness(-3) };
                headerPanel = new StackPanel() { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 20, 0, 20) };
                headerPanel.LayoutTransform = new RotateTransform(-90);
                headerPanel.Children.Add(new Image() { Source = (ImageSource)m_ctrlDraveNiaWPFControl.FindResource("ValueTableImage"), Width = 20, Margin = new Thickness(5, 0, 5, 0) });
                m_ctrlValueTableTabHeaderTextBlock = new TextBlock() { Text = CStaticLanguage.rm.getString("strValueTable") };
                headerPanel.Children.Add(m_ctrlValueTableTabHeaderTextBlock);
                tiValueTable.Header = headerPanel;

                tabControl.Items.Add(tiGraph);
                tabControl.Items.Add(tiValueTable);
            }
            else
            {
                // Without tabs the chart itself is the root element, and the value table is
                // created but never shown.
                m_ctrlFrameworkElement = m_ctrlDraveNiaWPFControl;
            }

            // Skips the tab flag, which both branches read without advancing the offset.
            ++a_nOffset;


            // The toolbar is hidden on the screen control as well as on the print copy.
            this.m_ctrlDraveNiaWPFControl.toolbar.Visibility = Visibility.Collapsed;

            #region Section 2
            // X-Axe
            String strXName = a_dataList[a_nOffset].Value; ++a_nOffset;
            String strXUnit = a_dataList[a_nOffset].Value; ++a_nOffset;

            // A label count is followed by the labels. Each label takes one unit on the x axis, so
            // 5 labels give a range of 0 to 5.
            String[] items = new String[a_dataList[a_nOffset].intValue]; ++a_nOffset;
            for (int i = 0; i < items.Length; ++i)
            {
                items[i] = a_dataList[a_nOffset].Value; ++a_nOffset;
            }
            CFixedXAxe xAxe = new CFixedXAxe(items, 1);
            xAxe.rangeStrings = true;
            this.m_ctrlDraveNiaWPFControl.XAxes.Add(xAxe);

            xAxe.axeName = strXName;
            xAxe.axeUnit = strXUnit;
            xAxe.absoluteMin = 0;
            xAxe.absoluteRange = items.Length;
            xAxe.currentMin = 0;
            xAxe.currentRange = items.Length;
            xAxe.defaultMin = 0;
            xAxe.defaultRange = items.Length;

            // Y-Axe
            CYAxe yAxe = new CYAxe()
            {
                axeName = a_dataList[a_nOffset].Value.Replace("\"", ""),
                axeUnit = a_dataList[a_nOffset + 1].Value,
                absoluteMin = a_dataList[a_nOffset + 2].doubleValue,
                absoluteRange = a_dataList[a_nOffset + 3].doubleValue,
                currentMin = a_dataList[a_nOffset + 4].doubleValue,
                defaultMin = a_dataList[a_nOffset + 4].doubleValue,
                currentRange = a_dataList[a_nOffset + 5].doubleValue,
                defaultRange = a_dataList[a_nOffset + 5].doubleValue,
                minimumRange = a_dataList[a_nOffset + 6].doubleValue
            };

            String strFloatFormat = a_dataList[a_nOffset + 7].Value;
            a_nOffset += 8;

            this.m_ctrlDraveNiaWPFControl.YAxes.Add(yAxe);
            #endregion Section 2

            #region Section 3
            // Comment
            this.m_ctrlDraveNiaWPFControl.comment = a_dataList[a_nOffset].Value; ++a_nOffset;

            if (a_dataList[a_nOffset].intValue == 0) // Keine Legende anzeigen
            {
                this.m_ctrlDraveNiaWPFControl.legendAreaWidth = new GridLength(0);
                this.m_ctrlDraveNiaWPFControl.isLegendAreaResizeable = false;
            }

            // The legend flag is consumed whether or not it hides the legend.
            ++a_nOffset;

            #region Grid

            CGrid grid = new CGrid();
            grid.xAxeCore = xAxe.axeCore;
            grid.yAxeCore = yAxe.axeCore;
            this.m_ctrlDraveNiaWPFControl.backgroundMainGraphPanel.Children.Add(grid);

            // The grid colour, then the x and y grid flags, are read after the grid is already
            // attached to the panel.
            grid.foreground = new SolidColorBrush(CView.wpfColorFromString(a_dataList[a_nOffset])); ++a_nOffset;
            grid.showXGrid = a_dataList[a_nOffset].intValue != 0; ++a_nOffset;
            grid.showYGrid = a_dataList[a_nOffset].intValue != 0; ++a_nOffset;
            #endregion Grid

            #region Graph

            CBarGraph bargraph = new CBarGraph() { fixedYFormatString = strFloatFormat };

            bargraph.graphName = a_dataList[a_nOffset].Value; ++a_nOffset;
            bargraph.graphShortName = a_dataList[a_nOffset].Value; ++a_nOffset;


            bargraph.foreground = new SolidColorBrush(CView.wpfColorFromString(a_dataList[a_nOffset])); ++a_nOffset;

            // The border pen is fixed and not read from the parameters.
            bargraph.borderPen = new Pen(Brushes.Black, 0.5);

            bargraph.xAxeCore = xAxe.axeCore;
            bargraph.yAxeCore = yAxe.axeCore;
            this.m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel.Children.Add(bargraph);
            #endregion Graph

            #endregion Section 3

            return bargraph;
        }

        /// <summary>
        /// Builds a read group under a new GUID name with each communication ID listed once. For
        /// example, "7", "9", "7" gives the items ["7", "9"] and the map {7: 0, 9: 1}, which onRead
        /// uses to find each bar's value.
        /// </summary>
        internal String createReadGroup(out List<String> a_strItems, out Dictionary<String, int> a_dictItems)
        {
            #region Create group

            String strGroup = Guid.NewGuid().ToString();
            a_strItems = new List<String>();
            a_dictItems = new Dictionary<String, int>();
            // First all cmd-ids are collected
            foreach (String strId in m_graphInfo.YCommIDs)
            {
                if (a_dictItems.ContainsKey(strId) == false)
                {
                    a_dictItems.Add(strId, a_strItems.Count);
                    a_strItems.Add(strId);
                }
            }

            #endregion
            return strGroup;

        }

        /// <summary>
        /// Can be called from any thread; the redraw runs on the control's UI thread and waits
        /// until it completes.
        /// </summary>
        internal void invokedUpdate()
        {
            if (!m_ctrlDraveNiaWPFControl.Dispatcher.CheckAccess())
            {
                this.m_ctrlDraveNiaWPFControl.Dispatcher.Invoke(new MethodInvoker(update));
            }
            else
            {
                update();
            }
        }

        /// <summary>
        /// Only invalidates the bar graph so it repaints with its current values; the axes and
        /// overlays are not touched.
        /// </summary>
        protected virtual void update()
        {
            this.m_graphInfo.barGraph.InvalidateVisual();
        }

        /// <summary>
        /// Rebuilds the table rows from the single bar graph, so it must run after the bar values
        /// change.
        /// </summary>
        protected virtual void updateValueTable()
        {
            this.m_ctrlValueTableControl.refreshRows(new CBarGraph[] { m_graphInfo.barGraph });
        }

        #endregion protected members
    }
}
