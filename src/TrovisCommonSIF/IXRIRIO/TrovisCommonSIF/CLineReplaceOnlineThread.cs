/*
 * Runs a background loop that keeps the parent view's line graphs filled with live device values.
 * It asks the parent for a read group and registers it for cyclic reading. On each pass it
 * collects every parameter that has received a new error-free value since the previous pass. A
 * delegate writes those values into the parent's graph points, running through the invoke object
 * when required, and then the parent redraws. The loop sleeps between passes and ends when
 * termination is requested, clearing the read group on exit, and it tries to clear the group when
 * an exception stops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.PureBaseTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.DraveNiaAllBase;
using System.Globalization;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Worker that the parent view's online-mode check starts and stops; its only state is the
    /// parent view and the connection, both fixed at construction.
    /// </summary>
    public class CLineReplaceOnlineThread : CMyWorkerThread
    {
        /// <summary>
        /// Parameterless delegate type for the closure that applies fresh values to the graph
        /// points on the invoking thread.
        /// </summary>
        public delegate void MethodInvoker();

        private CLineXYReplaceSIF m_parentSif;
        private IClientConnection m_protocolAdapter;

        /// <summary>
        /// The parent's invoke object is handed to the base so that point updates can be marshalled
        /// to the thread that owns the graphs.
        /// </summary>
        public CLineReplaceOnlineThread(IClientConnection a_protocolAdapter, CLineXYReplaceSIF a_parentSif) : base(a_parentSif.invokeObject)
        {
            m_parentSif = a_parentSif;
            m_protocolAdapter = a_protocolAdapter;
        }

        protected override int workerMain()
        {
            Dictionary<String, Int32> dictItems;
            List<string> strItems;
            string strReadGroupID = null;
            try
            {
                // The item list and index map come from the parent, so rwParams below has the same
                // order as dictItems, which the single-X step lookup inside the update delegate
                // relies on.
                strReadGroupID = m_parentSif.createReadGroup(out strItems, out dictItems);

                // The wait between passes scales with the server's command delay: a delay of 50
                // gives 50 * 4 + 250 = 450 ms.
                int sleepTimeMs = m_protocolAdapter.getServerProperties().nServerCommandDelay * 4 + 250;
                
                List<CReadWriteParameter> rwParams = new List<CReadWriteParameter>(strItems.Count);
                foreach (string strItem in strItems)
                {
                    rwParams.Add(new CReadWriteParameter() { id = strItem });
                }

                ((IClientDeviceCommunication)m_protocolAdapter).readGroupCyclicRegister(strReadGroupID, rwParams);

                // The terminate flag is only checked at the top of each pass, so a pass that has
                // started always finishes its update and sleep first.
                while (!m_bTerminate)
                {
                    string[] strItems2 = null;
                    string[] strData = null;
                    byte[] nResults = null;

                    List<string> strItemsList = new List<string>();
                    List<string> strDataList = new List<string>();
                    foreach (CReadWriteParameter rwParam in rwParams)
                    {
                        // A non-zero timeStamp marks a value received since the last pass, and
                        // resetting it to 0 makes each value apply once; values with an error keep
                        // their timestamp and are not collected.
                        if (rwParam.timeStamp != 0 && rwParam.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            strItemsList.Add(rwParam.id);
                            strDataList.Add(rwParam.data);
                            rwParam.timeStamp = 0;
                        }
                    }
                    strItems2 = strItemsList.ToArray();
                    strData = strDataList.ToArray();
                    // One result byte per fresh value; the update delegate tests bit 0 of it to
                    // choose between applying a value and hiding the point.
                    nResults = new Byte[strData.Length];

                    // When no parameter changed in this pass, nothing is marshalled or redrawn.
                    if (strItems2.Length > 0)
                    {
                        MethodInvoker methodInvoker = delegate()
                        {
                            // Maps each fresh item id to its position in strItems2 and strData;
                            // the ids are unique because the read group holds no duplicates, so
                            // Add never meets the same key twice.
                            Dictionary<String, Int32> dictItemsTosIndex = new Dictionary<string, int>(strItems2.Length);
                            for (int j = 0; j < strItems2.Length; j++)
                            {
                                dictItemsTosIndex.Add(strItems2[j], j);
                            }

                            foreach (var graphInfo in m_parentSif.graphInfos)
                            {
                                // update xitems
                                for (int k = 0; k < graphInfo.XCommIDs.Count; k++)
                                {
                                    // Only X items that changed in this pass are touched: point k
                                    // keeps its y and takes the new x scaled by convertFactorX.
                                    if (dictItemsTosIndex.ContainsKey(graphInfo.XCommIDs[k]))
                                    {
                                        int itemIndex = dictItemsTosIndex[graphInfo.XCommIDs[k]];
                                        if ((nResults[itemIndex] & 0x01) == 0)
                                        {
                                            double tempX = 0.0;
                                            // A failed parse leaves tempX at 0 and hides the
                                            // point.
                                            bool bVisibleX = double.TryParse(strData[itemIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out tempX);

                                            graphInfo.lineGraph.dataCore.graphPoints[k] =
                                                new TGraphPoint()
                                                {
                                                    x = tempX * graphInfo.convertFactorX,
                                                    y = graphInfo.lineGraph.dataCore.graphPoints[k].y,
                                                    isVisible = bVisibleX
                                                };
                                        }
                                        else
                                        {
                                            // A failed item keeps the point's coordinates but
                                            // hides it.
                                            graphInfo.lineGraph.dataCore.graphPoints[k] =
                                                new TGraphPoint()
                                                {
                                                    x = graphInfo.lineGraph.dataCore.graphPoints[k].x,
                                                    y = graphInfo.lineGraph.dataCore.graphPoints[k].y,
                                                    isVisible = false
                                                };
                                        }
                                    }
                                }

                                double dummyX = 0.0;
                                // The step width is read from the whole rwParams list, where
                                // dictItems gives its position, so the last received X is used
                                // even when it did not change in this pass; an unparsable value
                                // yields 0.
                                double.TryParse(rwParams[dictItems[graphInfo.XCommIDs[0]]].data, NumberStyles.Float, CultureInfo.InvariantCulture, out dummyX);

                                // update yitems
                                for (int k = 0; k < graphInfo.YCommIDs.Count; k++)
                                {
                                    // Y items that changed in this pass rewrite point k's y,
                                    // scaled by convertFactorY.
                                    if (dictItemsTosIndex.ContainsKey(graphInfo.YCommIDs[k]))
                                    {
                                        int itemIndex = dictItemsTosIndex[graphInfo.YCommIDs[k]];
                                        if ((nResults[itemIndex] & 0x01) == 0)
                                        {
                                            double tempY = 0.0;
                                            bool bVisibleY = double.TryParse(strData[itemIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out tempY);

                                            // With several X items, each point keeps the x set by
                                            // the X loop above; with one X item, x is recomputed
                                            // as k steps, so a step of 2.5 places points at 0,
                                            // 2.5, 5.0 and so on.
                                            if (graphInfo.XCommIDs.Count > 1)
                                            {
                                                graphInfo.lineGraph.dataCore.graphPoints[k] =
                                                    new TGraphPoint()
                                                    {
                                                        x = graphInfo.lineGraph.dataCore.graphPoints[k].x,
                                                        y = tempY * graphInfo.convertFactorY,
                                                        isVisible = bVisibleY
                                                    };
                                            }
                                            else
                                            {
                                                graphInfo.lineGraph.dataCore.graphPoints[k] =
                                                    new TGraphPoint()
                                                    {
                                                        x = dummyX * k,
                                                        y = tempY * graphInfo.convertFactorY,
                                                        isVisible = bVisibleY
                                                    };
                                            }
                                        }
                                        else
                                        {
                                            // On a failed item the point is hidden; in the
                                            // single-X case its x is still realigned to the
                                            // current step.
                                            if (graphInfo.XCommIDs.Count > 1)
                                            {
                                                graphInfo.lineGraph.dataCore.graphPoints[k] =
                                                    new TGraphPoint()
                                                    {
                                                        x = graphInfo.lineGraph.dataCore.graphPoints[k].x,
                                                        y = graphInfo.lineGraph.dataCore.graphPoints[k].y,
                                                        isVisible = false
                                                    };
                                            }
                                            else
                                            {
                                                graphInfo.lineGraph.dataCore.graphPoints[k] =
                                                    new TGraphPoint()
                                                    {
                                                        x = dummyX * k,
                                                        y = graphInfo.lineGraph.dataCore.graphPoints[k].y,
                                                        isVisible = false
                                                    };
                                            }
                                        }
                                    }
                                }
                            }

                            // update view
                            m_parentSif.invokedUpdate();
                        };

                        // The delegate runs directly when the caller is already on the owning
                        // thread, otherwise through the invoke object.
                        if (m_IInvokeObject.isInvokeRequired)
                        {
                            m_IInvokeObject.invoke(methodInvoker);
                        }
                        else
                        {
                            methodInvoker();
                        }
                    }

                    sleep(sleepTimeMs);
                }
                ((IClientDeviceCommunication)m_protocolAdapter).clearGroup(strReadGroupID);
            }
            catch
            {
                // Any exception ends the worker. The group is cleared only if it was created, and
                // a failure while clearing is swallowed so the worker still returns.
                try
                {
                    if (strReadGroupID != null)
                    {
                        ((IClientDeviceCommunication)m_protocolAdapter).clearGroup(strReadGroupID);
                    }
                }
                catch { }
            }

            // The worker returns 0 on both the normal path and the exception path.
            return 0;
        }
    }
}
