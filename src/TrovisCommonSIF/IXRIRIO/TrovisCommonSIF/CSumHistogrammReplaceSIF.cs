/*
 * Shows a histogram as percentages of a set of raw counts, extending the base histogram SIF with a
 * count array and an optional raw column in the value table. onCreate parses three ID ranges from
 * its parameters, builds the graph info and sizes the count array. readFromFile, onRead or the
 * online thread (through rawValues) fill the counts. calcualteAndUpdatePoints turns counts into
 * bar heights, and writeToFile stores both bars and counts. updateToSIF uses the user level to
 * decide whether the value table also lists the counts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel;
using System.Windows.Threading;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CSumHistogrammReplaceSIF : CHistogrammReplaceSIF
    {
        /// <summary>
        /// Holds one count per Y parameter ID; reinitialize reallocates it at that length with all
        /// zeros.
        /// </summary>
        private int[] m_nRawValues;
        private bool m_bShowRawValues = false;
        private CRawValuesGraph m_rawValuesGraph;
        
        internal int[] rawValues
        {
            get { return m_nRawValues; }
            set { m_nRawValues = value; }
        }

        /// <summary>
        /// Re-runs itself on the control's dispatcher when called from another thread. Each bar is
        /// its count's share of the sum of positive counts, in percent, times convertFactorY. For
        /// example, counts 1, 3, 0 and -2 give a sum of 4 and bars of 25, 75, 0 and -50 before the
        /// factor. With no positive count the graph is reset instead, which avoids dividing by
        /// zero.
        /// </summary>
        internal void calcualteAndUpdatePoints()
        {
            if (!m_ctrlDraveNiaWPFControl.Dispatcher.CheckAccess())
            {
                m_ctrlDraveNiaWPFControl.Dispatcher.Invoke(new MethodInvoker(calcualteAndUpdatePoints));
                return;
            }

            graphInfo.barGraph.values.Clear();
            double dataSum = 0;
            for (int i = 0; i < m_nRawValues.Length; i++)
            {
                if (m_nRawValues[i] > 0)
                    dataSum += m_nRawValues[i];
            }

            if (dataSum == 0)
            {
                reinitialize();
            }
            else
            {
                for (int i = 0; i < m_nRawValues.Length; i++)
                {
                    graphInfo.barGraph.values.Add(new TBarGraphValue { x = i, y = (double)m_nRawValues[i] * 100D / dataSum * graphInfo.convertFactorY });
                }
            }
            m_graphInfo.barGraph.InvalidateVisual();
        }

        public override void readFromFile(CTroFile a_file)
        {
            bool isSuccessful = true;
            reinitialize();

            m_graphInfo.barGraph.values.Clear();
            for (int i = 0; i < m_graphInfo.XParameterIDs.Count; i++)
            {
                #region X
                // Commas become points so both decimal separators parse under the invariant
                // culture; a value that fails to parse is drawn as a zero bar.
                string xString = a_file.parameterData.getByTroItem(m_graphInfo.XParameterIDs[i].ToString()).Value.Replace(',', '.');
                double dValue = 0;
                if(isSuccessful && Double.TryParse(xString, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                    m_graphInfo.barGraph.values.Add(new TBarGraphValue { x = i, y = dValue*m_graphInfo.convertFactorY });
                else
                    m_graphInfo.barGraph.values.Add(new TBarGraphValue { x = i, y = 0.0 });
                #endregion

                #region Y
                string yString = a_file.parameterData.getByTroItem(m_graphInfo.YParameterIDs[i].ToString()).Value.Replace(',', '.');
                
                double iValue = 0;
                Double.TryParse(yString, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out iValue);
                // Double.TryParse yields 0 on failure, so an unreadable count becomes 0; the int
                // cast drops any fraction.
                m_nRawValues[i] = (int)iValue;
                #endregion
            }
            isModified = false;
            update();
            updateValueTable();
        }

        /// <summary>
        /// Writes one X and one Y parameter per X parameter ID. Positions that have a bar get
        /// status 2; positions past the last bar keep status 1 and zero values. The bar height is
        /// divided by convertFactorY, undoing the factor readFromFile applies, so a bar of 50 with
        /// factor 10 is written as 5.
        /// </summary>
        public override void writeToFile(CTroFile a_file)
        {
            for (int i = 0; i < m_graphInfo.XParameterIDs.Count; i++)
            {
                int status = 1;
                double data = 0;
                int rawData = 0;
                if (i < m_graphInfo.barGraph.values.Count)
                {
                    status = 2;
                    data = m_graphInfo.barGraph.values[i].y;
                    rawData = m_nRawValues[i];
                }
                a_file.parameterData.add(new CTroParameter(m_graphInfo.XParameterIDs[i].ToString(), (data / m_graphInfo.convertFactorY).ToString(CultureInfo.InvariantCulture), String.Empty, status));
                a_file.parameterData.add(new CTroParameter(m_graphInfo.YParameterIDs[i].ToString(), rawData.ToString(), m_graphInfo.YCommIDs[i].ToString(), status));
            }
            isModified = false;
        }

        protected override void createOnlineThread()
        {
            // The online thread gets this instance so it can push counts back through rawValues.
            m_OnlineThread = new CSumHistogrammReplaceOnlineThread(clientConnection, this);
        }

        public override void reinitialize()
        {
            m_nRawValues = new int[m_graphInfo.YParameterIDs.Count];
            for (int i = 0; i < m_nRawValues.Length; i++)
            {
                m_nRawValues[i] = 0;
            }
            base.reinitialize();
        }

        /// <summary>
        /// Throws when this instance already has a control. createControl consumes the leading
        /// parameters and leaves i at the first range. Each range is three items (start, end, step)
        /// and needs a positive step for its loop to end: 100, 104, 2 gives 100, 102 and 104. The
        /// first two ranges are each followed by one conversion factor.
        /// </summary>
        protected override object onCreate(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            if (m_ctrlFrameworkElement != null)
                throw new InvalidOperationException();
            m_rawValuesGraph = new CRawValuesGraph(this) { graphName = "n", graphShortName = "n" };
            int i = 0;
            CBarGraph graph = createControl(a_params, ref i);

            m_rawValuesGraph.xAxeCore = m_ctrlDraveNiaWPFControl.XAxes[0].axeCore;
            m_rawValuesGraph.yAxeCore = (new CYAxe() { axeName = "n", axeUnit = "" }).axeCore;
            m_rawValuesGraph.fixedYFormatString = "0";

            List<int> Xnums = new List<int>();
            for (int n = a_params[i].intValue; n <= a_params[i + 1].intValue; n += a_params[i + 2].intValue)
            {
                Xnums.Add(n);
            }
            i += 3;
            double convertFactorX = a_params[i].doubleValue;
            i++;

            List<int> Ynums = new List<int>();
            for (int n = a_params[i].intValue; n <= a_params[i + 1].intValue; n += a_params[i + 2].intValue)
            {
                Ynums.Add(n);
            }
            i += 3;
            double convertFactorY = a_params[i].doubleValue;
            i++;

            List<string> YCommIDs = new List<string>();
            for (int n = a_params[i].intValue; n <= a_params[i + 1].intValue; n += a_params[i + 2].intValue)
            {
                YCommIDs.Add(n.ToString());
            }
            i += 3;

            // The second and third arguments become the info's X and Y parameter-ID lists, and the
            // fourth and fifth its conversion factors. The argument order here therefore decides
            // which IDs readFromFile and writeToFile see as XParameterIDs and YParameterIDs.
            m_graphInfo = new CWPFGraphInfo(graph, Ynums, Xnums, 0, convertFactorX, null, YCommIDs);
            reinitialize();
            return m_ctrlFrameworkElement;
        }

        /// <summary>
        /// Reads all counts as one asynchronous group, polling its state each second until progress
        /// reaches 100 or an error appears. An abort clears the group and returns true without
        /// touching the counts. Afterwards each Y comm ID is looked up in the dictionary from
        /// createReadGroup to find its result, and any failed read marks the whole read as failed.
        /// </summary>
        protected override bool onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            if (clientConnection == null)
                return false;
            a_ProgressDelegate(0, TParameterErrorInfo.NO_ERROR, m_strTitle);

            bool hasError = false;
            Dictionary<string, int> parameterDictionary;
            List<string> parameterList;
            string groupName = createReadGroup(out parameterList, out parameterDictionary);

            string[] data = null;
            byte[] rwErr = null;

            CReadWriteParameter[] parameterArray = new CReadWriteParameter[parameterList.Count];
            for (int i = 0; i < parameterArray.Length; i++)
                parameterArray[i] = new CReadWriteParameter { id = parameterList[i] };
            clientConnection.readGroupAsync(groupName, parameterArray);
            byte progress = 0;
            RWParameterErrorEnum errorEnum = RWParameterErrorEnum.NO_ERROR;
            while (progress < 100 && errorEnum == RWParameterErrorEnum.NO_ERROR)
            {
                if (isCommunicationAborted)
                {
                    clientConnection.clearGroup(groupName);
                    return true;
                }
                System.Threading.Thread.Sleep(1000);
                clientConnection.getAsyncGroupState(groupName, out errorEnum, out progress);
                // Progress is scaled from percent to parameters, so 50 percent of 8 parameters
                // reports 4.
                a_ProgressDelegate(progress * parameterList.Count / 100, new TParameterErrorInfo() { errorEnum = errorEnum }, m_strTitle);
            }

            data = new string[parameterArray.Length];
            rwErr = new byte[parameterArray.Length];
            for (int i = 0; i < parameterArray.Length; i++)
            {
                data[i] = parameterArray[i].data;
                rwErr[i] = parameterArray[i].errorEnum == RWParameterErrorEnum.NO_ERROR ? (byte)0 : (byte)1;
            }

            clientConnection.clearGroup(groupName);

            for (int i = 0; i < graphInfo.YParameterIDs.Count; i++)
            {
                string yString = data[parameterDictionary[graphInfo.YCommIDs[i]]];
                double iValue = -1;
                bool isParameterError = rwErr[parameterDictionary[graphInfo.YCommIDs[i]]] != 0;
                if (isParameterError)
                    hasError = true;

                Double.TryParse(yString, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out iValue);
                m_nRawValues[i] = (int)iValue;
            }

            calcualteAndUpdatePoints();
            invokedUpdate();
            updateValueTable();
            a_ProgressDelegate(rwErr.Length, new TParameterErrorInfo() { errorEnum = hasError ? RWParameterErrorEnum.GENERIC_ERROR : RWParameterErrorEnum.NO_ERROR }, m_strTitle);
            // After a device read the content is flagged modified, unlike after readFromFile; the
            // result is false if any parameter failed.
            isModified = true;
            return !hasError;
        }

        /// <summary>
        /// If the first item is "Extended", the second gives the number of user levels and they
        /// start at index 2; otherwise every item after the first is a level. The raw column is
        /// shown when the current user level matches any listed level. For example, Extended, 2, 3,
        /// 5 with user level 5 shows it and leaves i at 4 for updateShadeMarks. The table is
        /// refreshed only when that choice changes.
        /// </summary>
        public override void updateToSIF(IList<ITreeItem> a_dataList, IApplicationInfo a_appInfo)
        {
            bool oldValue = m_bShowRawValues;
            m_bShowRawValues = false;

            int graphCount = a_dataList.Count - 1;
            int i = 0;
            if (a_dataList[i].Value == "Extended")
            {
                graphCount = a_dataList[i + 1].intValue;
                i++;
            }
            i++;
            int driverUserLevel = ((IOperatingMode)a_appInfo.getAdditionalValue("OperatingMode")).getUserLevel();
            for (int j = 0; j < graphCount; j++)
            {
                if(driverUserLevel == a_dataList[i].intValue)
                    m_bShowRawValues = true;
                i++;
            }

            if (oldValue != m_bShowRawValues)
                updateValueTable();

            updateShadeMarks(a_dataList, ref i);
        }

        protected override void updateValueTable()
        {
            if (!m_ctrlDraveNiaWPFControl.Dispatcher.CheckAccess())
            {
                m_ctrlDraveNiaWPFControl.Dispatcher.Invoke(new MethodInvoker(updateValueTable));
                return;
            }
            
            // With raw values shown, the table lists the percentage bars and the raw counts side
            // by side.
            if (m_bShowRawValues)
                m_ctrlValueTableControl.refreshRows(new IValueTableGraph[] {m_graphInfo.barGraph, m_rawValuesGraph});
            else
                base.updateValueTable();
        }
    }
}
