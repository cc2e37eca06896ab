/*
 * Shows one or more line graphs whose points come from device parameters given as numeric id
 * ranges, with one point per Y item. onCreate parses a flat parameter list into graphs and their
 * id lists, and reinitialize fills each graph with placeholder points so that index-based updates
 * have targets. Values arrive either from a one-time asynchronous group read in onRead or from the
 * online thread. verifyOnlineMode starts and stops that thread, which reuses createReadGroup,
 * graphInfos and invokedUpdate. Points are saved to and loaded from files with the scaling undone
 * and reapplied; a graph with a single X item stores the step width between points instead of
 * per-point positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Globalization;
using System.Windows.Media;
using IXRIRIO.TurboDataSet;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisCommonTools3;


namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// All graph state lives in m_graphInfos, one entry per graph, set once by onCreate and shared
    /// with the online thread through graphInfos.
    /// </summary>
    public class CLineXYReplaceSIF : CLineXYSIF
    {
        private CWPFGraphInfo[] m_graphInfos;
        protected CLineReplaceOnlineThread m_OnlineThread;
        /// <summary>
        /// Table name used by exportToDataSet, taken from the first create parameter.
        /// </summary>
        private string m_strExportName = "";

        internal CWPFGraphInfo[] graphInfos { get { return m_graphInfos; } }

        /// <summary>
        /// Exports the value table as one table named after the export name, leaving out hidden
        /// points and treating the X axis as non-time.
        /// </summary>
        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
            CTurboDataTable table = new CTurboDataTable(m_strExportName);
            m_ctrlValueTableControl.exportToDatasetTable(table, new CExportOptions()
            {
                decimalSeparator = default(TExportDecimalSeparator),
                hasInvisiblePoints = false,
                hasMoreThanOneGraph = true,
                hasTimeXAxe = false,
                invisiblePoints = default(TExportInvisiblePoints),
                XColumns = default(TExportXColumns)
            });
            a_dataSet.addTable(table);
        }

        public override int getReadItemCount()
        {
            // Counts the distinct ids across all graphs' X and Y lists, the same set that
            // createReadGroup builds: graph one with X {10} and Y {11, 12} plus graph two with X
            // {10} and Y {13} gives 4.
            Dictionary<string, string> dictItems = new Dictionary<string, string>();
            foreach (CWPFGraphInfo graphInfo in m_graphInfos)
            {
                foreach (string strItem in graphInfo.XCommIDs)
                {
                    if (!dictItems.ContainsKey(strItem))
                    {
                        dictItems.Add(strItem, strItem);
                    }
                }
                foreach (string strItem in graphInfo.YCommIDs)
                {
                    if (!dictItems.ContainsKey(strItem))
                    {
                        dictItems.Add(strItem, strItem);
                    }
                }
            }
            return dictItems.Count;
        }

        protected override object onCreate(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            // Layout: entry 0 is the export name, then the base entries, which createInternal
            // consumes while advancing index, then the graph count, then one block per graph.
            m_strExportName = a_params[0].Value;
            int index = 1;
            createInternal(a_params, ref index);

            CPointLineGraph[] lineGraphs = new CPointLineGraph[a_params[index].intValue];
            index++;

            // A graph block has 21 entries, or 23 when each convert factor is followed by one
            // extra entry; the layout with extras is chosen when the remaining count divides by
            // 23, so 2 graphs would leave 46 entries.
            bool bHasExtraParams = (a_params.Count - index) % 23 == 0;

            m_graphInfos = new CWPFGraphInfo[lineGraphs.Length];
            for (int i = 0; i < lineGraphs.Length; i++)
            {
                lineGraphs[i] = new CPointLineGraph()
                {
                    fixedXFormatString = m_strFixedXFormatString,
                    fixedYFormatString = m_strFixedYFormatString,
                    legendItemType = m_legentItemType
                };
                lineGraphs[i].graphName = a_params[index].Value.Replace('¶', ' ');
                index++;
                lineGraphs[i].graphShortName = a_params[index].Value;
                index++;
                // The Y axis is picked by index from the parameters, while every graph shares the
                // first X axis.
                lineGraphs[i].yAxeCore = ((CAxe)m_ctrlDraveNiaWPFControl.YAxes[a_params[index].intValue]).axeCore;
                index++;
                lineGraphs[i].xAxeCore = ((CAxe)m_ctrlDraveNiaWPFControl.XAxes[0]).axeCore;
                Color color = CView.wpfColorFromString(a_params[index]);
                index++;
                lineGraphs[i].foreground = new SolidColorBrush(color);
                lineGraphs[i].drawPointColor = color;
                lineGraphs[i].dashStyle = (IXRIRIO.GARNOTEC.DashStyle)a_params[index].intValue;
                index++;
                lineGraphs[i].drawPointStyle = (TDrawPointStyles)a_params[index].intValue;
                index++;
                // The next entry is skipped without being read.
                index++;

                List<int> xParameterIDs = new List<int>();
                // Each id list is given as start, end and step: 100, 104, 2 yields 100, 102, 104,
                // and a start above the end yields an empty list.
                for (int id = a_params[index].intValue; id <= a_params[index + 1].intValue; id += a_params[index + 2].intValue)
                {
                    xParameterIDs.Add(id);
                }
                index += 3;
                double convertFactorX = a_params[index].doubleValue;
                index++;
                // The extra entry after the factor is skipped.
                if (bHasExtraParams)
                {
                    index++;
                }

                // X and Y each come with two ranges: parameter ids, used as keys in files, and
                // communication ids, used as item ids in read groups.
                List<string> xCommIDs = new List<string>();
                for (int id = a_params[index].intValue; id <= a_params[index + 1].intValue; id += a_params[index + 2].intValue)
                {
                    xCommIDs.Add(id.ToString());
                }
                index += 3;

                List<int> yParameterIDs = new List<int>();
                for (int id = a_params[index].intValue; id <= a_params[index + 1].intValue; id += a_params[index + 2].intValue)
                {
                    yParameterIDs.Add(id);
                }
                index += 3;
                double convertFactorY = a_params[index].doubleValue;
                index++;
                if (bHasExtraParams)
                {
                    index++;
                }

                List<string> yCommIDs = new List<string>();
                for (int id = a_params[index].intValue; id <= a_params[index + 1].intValue; id += a_params[index + 2].intValue)
                {
                    yCommIDs.Add(id.ToString());
                }
                index += 3;

                m_graphInfos[i] = new CWPFGraphInfo(lineGraphs[i], xParameterIDs, yParameterIDs, convertFactorX, convertFactorY, xCommIDs, yCommIDs);
            }

            // The graphs are added to the chart's foreground panel in parameter order.
            foreach (CGraph graph in lineGraphs)
            {
                ((Panel)m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel).Children.Add(graph);
            }

            if (m_ctrlValueTableControl != null)
            {
                m_ctrlValueTableControl.refreshRows(lineGraphs);
            }

            // Placeholder points are created here, so the graphs can be indexed by Y position
            // before any data arrives.
            reinitialize();
            return m_ctrlFrameworkElement;
        }

        protected override bool onRead(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo, progressDelegate a_ProgressDelegate)
        {
            Dictionary<string, int> dictItems;
            // Without a connection nothing is read, and the read is reported as failed.
            if (clientConnection == null)
            {
                return false;
            }

            a_ProgressDelegate(0, TParameterErrorInfo.NO_ERROR, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", m_strTitle));

            bool bError = false;
            List<string> strItems;
            string strReadGroupID = createReadGroup(out strItems, out dictItems);
            string[] strData = null;
            byte[] nResult = null;

            // The parameters are built in strItems order, so dictItems gives each item's position
            // in rwParams, strData and nResult alike.
            CReadWriteParameter[] rwParams = new CReadWriteParameter[strItems.Count];
            for (int i = 0; i < rwParams.Length; i++)
            {
                rwParams[i] = new CReadWriteParameter() { id = strItems[i] };
            }

            ((IClientDeviceCommunication)clientConnection).readGroupAsync(strReadGroupID, rwParams);

            byte progress = 0;
            RWParameterErrorEnum groupError = RWParameterErrorEnum.NO_ERROR;
            // Polls once a second until the group reports 100 percent or an error; progress is
            // reported in items, so 50 percent of 8 items shows 4.
            while (progress < 100 && groupError == RWParameterErrorEnum.NO_ERROR)
            {
                // An abort clears the group and returns true without touching the graphs.
                if (isCommunicationAborted)
                {
                    ((IClientDeviceCommunication)clientConnection).clearGroup(strReadGroupID);
                    return true;
                }
                Thread.Sleep(1000);
                ((IClientDeviceCommunication)clientConnection).getAsyncGroupState(strReadGroupID, out groupError, out progress);
                a_ProgressDelegate(progress * strItems.Count / 100, new TParameterErrorInfo() { errorEnum = groupError }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", m_strTitle));
            }
            errorEnum = groupError;

            strData = new string[rwParams.Length];
            nResult = new byte[rwParams.Length];
            for (int i = 0; i < rwParams.Length; i++)
            {
                strData[i] = rwParams[i].data;
                // nResult holds 0 for a value read without error and 1 otherwise.
                if (rwParams[i].errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    nResult[i] = 0;
                }
                else
                {
                    nResult[i] = 1;
                }
            }

            ((IClientDeviceCommunication)clientConnection).clearGroup(strReadGroupID);

            // The graph update runs on the chart's dispatcher and rebuilds every graph's point
            // list from scratch.
            MethodInvoker methodInvoker = delegate()
            {
                foreach (CWPFGraphInfo graphInfo in m_graphInfos)
                {
                    graphInfo.lineGraph.dataCore.graphPoints.Clear();
                    // With several X items, the k-th X and the k-th Y form point k; a point is
                    // visible only when both items were read without error and both texts parse.
                    if (graphInfo.XCommIDs.Count > 1)
                    {
                        for (int k = 0; k < graphInfo.XParameterIDs.Count; k++)
                        {
                            string strX = strData[dictItems[graphInfo.XCommIDs[k]]];
                            string strY = strData[dictItems[graphInfo.YCommIDs[k]]];
                            double tempX = 0.0;
                            double tempY = 0.0;
                            bool bVisible = nResult[dictItems[graphInfo.XCommIDs[k]]] == 0 && nResult[dictItems[graphInfo.YCommIDs[k]]] == 0;
                            if (nResult[dictItems[graphInfo.XCommIDs[k]]] != 0)
                            {
                                bError = true;
                            }
                            bVisible &= double.TryParse(strX, NumberStyles.Float, CultureInfo.InvariantCulture, out tempX);
                            bVisible &= double.TryParse(strY, NumberStyles.Float, CultureInfo.InvariantCulture, out tempY);
                            graphInfo.lineGraph.dataCore.graphPoints.Add(new TGraphPoint()
                            {
                                x = tempX * graphInfo.convertFactorX,
                                y = tempY * graphInfo.convertFactorY,
                                isVisible = bVisible
                            });
                        }
                    }
                    else
                    {
                        // With one X item, its value is the step width: a step of 2.5 places
                        // points at 2.5, 5.0, 7.5, unscaled by convertFactorX. If the step failed,
                        // every point is hidden.
                        double currentX = 0.0;
                        double stepX = 0.0;
                        bool bStepValid = nResult[dictItems[graphInfo.XCommIDs[0]]] == 0 && double.TryParse(strData[dictItems[graphInfo.XCommIDs[0]]], NumberStyles.Float, CultureInfo.InvariantCulture, out stepX);
                        if (!bStepValid)
                        {
                            bError = true;
                        }
                        for (int k = 0; k < graphInfo.YParameterIDs.Count; k++)
                        {
                            string strY = strData[dictItems[graphInfo.YCommIDs[k]]];
                            double tempY = 0.0;
                            bool bVisible = bStepValid && nResult[dictItems[graphInfo.YCommIDs[k]]] == 0;
                            if (nResult[dictItems[graphInfo.YCommIDs[k]]] != 0)
                            {
                                bError = true;
                            }
                            bVisible &= double.TryParse(strY, NumberStyles.Float, CultureInfo.InvariantCulture, out tempY);
                            currentX += stepX;
                            graphInfo.lineGraph.dataCore.graphPoints.Add(new TGraphPoint()
                            {
                                x = currentX,
                                y = tempY * graphInfo.convertFactorY,
                                isVisible = bVisible
                            });
                        }
                    }
                    graphInfo.lineGraph.dataCore.dataUpdated();
                    graphInfo.lineGraph.InvalidateVisual();
                }
            };

            // Dispatcher.Invoke blocks until the delegate has run, so bError is final when the
            // last progress report below reads it.
            if (!((DispatcherObject)m_ctrlDraveNiaWPFControl).Dispatcher.CheckAccess())
            {
                ((DispatcherObject)m_ctrlDraveNiaWPFControl).Dispatcher.Invoke(methodInvoker);
            }
            else
            {
                methodInvoker();
            }

            // The final report counts all items as done and carries a generic error when the
            // update raised bError.
            a_ProgressDelegate(nResult.Length, new TParameterErrorInfo() { errorEnum = bError ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, CStaticLanguage.rm.getString("strReadingSIF").Replace("$SIF_NAME$", m_strTitle));
            isModified = true;
            return !bError;
        }

        /// <summary>
        /// Reading a file resets axes, markers and points first; readFromStream below loads without
        /// that reset.
        /// </summary>
        public override void readFromFile(CTroFile a_file)
        {
            reinitialize();
            updateViewFromFile(a_file);
        }

        public override void readFromStream(Stream a_stream)
        {
            // The stream is parsed into a file object and then applied the same way as a file
            // read.
            CTroFile file = new CTroFile();
            file.readTrovisView3Stream(a_stream);
            updateViewFromFile(file);
        }

        /// <summary>
        /// Resets markers, axis ranges and graph data to their defaults. Each graph gets one
        /// default point per Y item, which the online thread and writeToFile index by position.
        /// </summary>
        public override void reinitialize()
        {
            ((CXMarkMainGraphPanel)(object)m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel).clearXMarkers();

            CAxe xAxe = (CAxe)m_ctrlDraveNiaWPFControl.XAxes[0];
            xAxe.currentMin = xAxe.defaultMin;
            xAxe.currentRange = xAxe.defaultRange;

            foreach (CYAxe yAxe in m_ctrlDraveNiaWPFControl.YAxes)
            {
                yAxe.currentMin = yAxe.defaultMin;
                yAxe.currentRange = yAxe.defaultRange;
            }

            foreach (CWPFGraphInfo graphInfo in m_graphInfos)
            {
                graphInfo.lineGraph.dataCore.graphPoints.Clear();
                for (int k = 0; k < graphInfo.YParameterIDs.Count; k++)
                {
                    graphInfo.lineGraph.dataCore.graphPoints.Add(new TGraphPoint());
                }
                graphInfo.applyDefaults();
                graphInfo.lineGraph.dataCore.dataUpdated();
                graphInfo.lineGraph.InvalidateVisual();
            }
            isModified = false;
        }

        /// <summary>
        /// Takes two entries per graph, name and short name, in graph order; the entries after them
        /// go to updateShadeMarks.
        /// </summary>
        public override void updateToSIF(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo)
        {
            int index = 0;
            foreach (CWPFGraphInfo graphInfo in m_graphInfos)
            {
                graphInfo.graph.graphName = a_dataList[index].Value.Replace('¶', ' ');
                index++;
                graphInfo.graph.graphShortName = a_dataList[index].Value;
                index++;
            }
            updateShadeMarks(a_dataList, ref index);
        }

        /// <summary>
        /// Keeps the online thread in line with the flags: it is started when online mode is active
        /// and the view is visible. Otherwise it is stopped, waited for and released, so a later
        /// call can start a new one.
        /// </summary>
        protected override void verifyOnlineMode()
        {
            if (isOnlineModeActive && isVisible)
            {
                if (m_OnlineThread == null)
                {
                    m_OnlineThread = new CLineReplaceOnlineThread(clientConnection, this);
                    m_OnlineThread.startThread();
                    // Starting live updates marks the view as modified.
                    isModified = true;
                }
            }
            else if (m_OnlineThread != null)
            {
                m_OnlineThread.stopThread();
                m_OnlineThread.waitForTerminate(true);
                m_OnlineThread = null;
            }
        }

        /// <summary>
        /// Writes one entry per point, keyed by parameter id, with the communication id and a state
        /// of 2 for visible or 1 for hidden points. Values are written with the scaling undone, so
        /// y 25 with factor 0.5 is stored as 50.
        /// </summary>
        public override void writeToFile(CTroFile a_file)
        {
            foreach (CWPFGraphInfo graphInfo in m_graphInfos)
            {
                for (int k = 0; k < graphInfo.YParameterIDs.Count; k++)
                {
                    int state = 1;
                    if (graphInfo.lineGraph.dataCore.graphPoints[k].isVisible)
                    {
                        state = 2;
                    }
                    if (graphInfo.XCommIDs.Count > 1)
                    {
                        a_file.parameterData.add(new CTroParameter(
                            graphInfo.XParameterIDs[k].ToString(),
                            (graphInfo.lineGraph.dataCore.graphPoints[k].x / graphInfo.convertFactorX).ToString(CultureInfo.InvariantCulture),
                            graphInfo.XCommIDs[k].ToString(),
                            state));
                    }
                    else if (k == 0)
                    {
                        // A single X item holds the step width, the unscaled spacing of the points
                        // (a read puts the first point one step out, the online thread at 0).
                        IList<TGraphPoint> points = graphInfo.lineGraph.dataCore.graphPoints;
                        a_file.parameterData.add(new CTroParameter(
                            graphInfo.XParameterIDs[0].ToString(),
                            (points.Count > 1 ? points[1].x - points[0].x : points[0].x).ToString(CultureInfo.InvariantCulture),
                            graphInfo.XCommIDs[0].ToString(),
                            state));
                    }
                    a_file.parameterData.add(new CTroParameter(
                        graphInfo.YParameterIDs[k].ToString(),
                        (graphInfo.lineGraph.dataCore.graphPoints[k].y / graphInfo.convertFactorY).ToString(CultureInfo.InvariantCulture),
                        graphInfo.YCommIDs[k].ToString(),
                        state));
                }
            }
            // A save leaves the view unmodified.
            isModified = false;
        }
        
        /// <summary>
        /// Tells every graph that its data changed and requests a redraw; this must run on the
        /// dispatcher thread, which invokedUpdate ensures.
        /// </summary>
        private void update()
        {
            foreach (var graphInfo in graphInfos)
            {
                graphInfo.lineGraph.dataCore.dataUpdated();
                graphInfo.lineGraph.InvalidateVisual();
            }
        }

        /// <summary>
        /// Called from the online thread's update delegate; it marshals update onto the chart's
        /// dispatcher when the caller is on another thread.
        /// </summary>
        internal void invokedUpdate()
        {
            if (!((DispatcherObject)m_ctrlDraveNiaWPFControl).Dispatcher.CheckAccess())
            {
                ((DispatcherObject)m_ctrlDraveNiaWPFControl).Dispatcher.Invoke(new MethodInvoker(update));
            }
            else
            {
                this.update();
            }
        }

        /// <summary>
        /// Builds a fresh group id and the deduplicated item list, taking X ids before Y ids per
        /// graph in first-seen order, and the map gives each id's position in that list. Graph one
        /// with X {5} and Y {6, 7} plus graph two with X {5} and Y {8} yields 5, 6, 7, 8, with 5 at
        /// 0 and 8 at 3.
        /// </summary>
        internal string createReadGroup(out List<string> a_strItems, out Dictionary<string, int> a_dictItems)
        {
            string strReadGroupID = Guid.NewGuid().ToString();
            a_strItems = new List<string>();
            a_dictItems = new Dictionary<string, int>();
            foreach (CWPFGraphInfo graphInfo in m_graphInfos)
            {
                foreach (string strItem in graphInfo.XCommIDs)
                {
                    if (!a_dictItems.ContainsKey(strItem))
                    {
                        a_dictItems.Add(strItem, a_strItems.Count);
                        a_strItems.Add(strItem.ToString());
                    }
                }
                foreach (string strItem in graphInfo.YCommIDs)
                {
                    if (!a_dictItems.ContainsKey(strItem))
                    {
                        a_dictItems.Add(strItem, a_strItems.Count);
                        a_strItems.Add(strItem.ToString());
                    }
                }
            }
            return strReadGroupID;
        }

        /// <summary>
        /// Rebuilds the points from file entries looked up by parameter id, one per Y item;
        /// afterwards the view is marked unmodified.
        /// </summary>
        private void updateViewFromFile(CTroFile a_file)
        {
            foreach (CWPFGraphInfo graphInfo in m_graphInfos)
            {
                graphInfo.lineGraph.dataCore.graphPoints.Clear();
                for (int k = 0; k < graphInfo.YParameterIDs.Count; k++)
                {
                    // Commas are replaced so that both decimal separators parse. An unparsable
                    // value gives a hidden point at 0. A single X item holds the unscaled step
                    // width, so point k lies k + 1 steps out, as in onRead.
                    bool bStepX = graphInfo.XCommIDs.Count <= 1;
                    string strX = a_file.parameterData.getByTroItem(graphInfo.XParameterIDs[bStepX ? 0 : k].ToString()).Value.Replace(',', '.');
                    string strY = a_file.parameterData.getByTroItem(graphInfo.YParameterIDs[k].ToString()).Value.Replace(',', '.');
                    double tempX = 0.0;
                    double tempY = 0.0;
                    bool bVisible = true;
                    bVisible &= double.TryParse(strX, NumberStyles.Float, CultureInfo.InvariantCulture, out tempX);
                    bVisible &= double.TryParse(strY, NumberStyles.Float, CultureInfo.InvariantCulture, out tempY);
                    graphInfo.lineGraph.dataCore.graphPoints.Add(new TGraphPoint()
                    {
                        x = bStepX ? tempX * (k + 1) : tempX * graphInfo.convertFactorX,
                        y = tempY * graphInfo.convertFactorY,
                        isVisible = bVisible
                    });
                }
                graphInfo.lineGraph.dataCore.dataUpdated();
                graphInfo.lineGraph.InvalidateVisual();
            }
            isModified = false;
        }
    }
}
