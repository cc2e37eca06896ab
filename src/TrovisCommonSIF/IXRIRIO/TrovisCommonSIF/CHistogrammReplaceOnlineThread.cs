/*
 * Polls a cyclic read group of device items on a worker thread and copies fresh values into the
 * parent component's bar graph. The parent creates the read group, whose ID is then registered
 * with the connection for cyclic reading. Each pass collects entries that have a new timestamp and
 * no error, clears their timestamps, and builds a delegate that writes each value into the bar
 * matching its position in the graph's Y item ID list. That delegate runs on the GUI thread
 * through the invoke object when required, then the thread sleeps. On termination or on an
 * exception the group is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using BaseInterfacesAndTypes = IXRIRIO.BaseInterfacesAndTypes;
using PureBaseTools = IXRIRIO.PureBaseTools;

using DraveNiaAllBase = IXRIRIO.DraveNiaAllBase;
using DraveNiaWPF = IXRIRIO.DraveNiaWPF;
using DraveNiaAll = IXRIRIO.DraveNiaAllBase;


namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Worker thread whose invoke object comes from the parent component and is used to marshal bar
    /// graph updates.
    /// </summary>
    public class CHistogrammReplaceOnlineThread : PureBaseTools.CMyWorkerThread
    {
        /// <summary>
        /// Supplies the read group, the graph info and the bar graph initialisation and refresh
        /// calls; it is touched both here and inside the GUI delegate.
        /// </summary>
        private CHistogrammReplaceSIF m_parentSif;
        /// <summary>
        /// Also cast to IClientDeviceCommunication for registering and clearing the group, so it
        /// must implement that interface as well.
        /// </summary>
        private BaseInterfacesAndTypes.IClientConnection m_protocolAdapter;

        public delegate void MethodInvoker();

        #region IMyWorkerThread Members

        public CHistogrammReplaceOnlineThread(BaseInterfacesAndTypes.IClientConnection a_protocolAdapter, CHistogrammReplaceSIF a_parentSif)
            : base(a_parentSif.invokeObject)
        {
            m_parentSif = a_parentSif;
            m_protocolAdapter = a_protocolAdapter;

        }
        /// <summary>
        /// Runs until m_bTerminate is set, and returns 0 whether it ends normally or through an
        /// exception.
        /// </summary>
        protected override int workerMain()
        {
            Dictionary<string, int> itemsDict;
            List<string> itemsIDsList;
            string gid = null;
            try
            {
                // Erstelle die NodeGroup und führe die Grundfunktionen aus
                gid = m_parentSif.createReadGroup(out itemsIDsList, out itemsDict);

                // The wait grows with the server's command delay; for example, a delay of 50 gives
                // 50 * 4 + 250 = 450 ms between passes.
                int nSleepTime = m_protocolAdapter.getServerProperties().nServerCommandDelay * 4 + 250;



                //register all items for reading
                List<BaseInterfacesAndTypes.CReadWriteParameter> irwList = new List<BaseInterfacesAndTypes.CReadWriteParameter>(itemsIDsList.Count);
                // One parameter object per item ID; the loop below only reads these same objects,
                // so their fields must be filled in after registration.
                foreach (string id in itemsIDsList)
                {
                    irwList.Add(new BaseInterfacesAndTypes.CReadWriteParameter() { id = id });
                }
                ((BaseInterfacesAndTypes.IClientDeviceCommunication)m_protocolAdapter).readGroupCyclicRegister(gid, irwList);


                //permanent update and abortion loop
                while (!m_bTerminate)
                {
                    // Declared inside the loop so that each delegate captures only its own pass's
                    // arrays.
                    string[] items = null;
                    string[] data = null;
                    byte[] info = null;

                    List<string> itemsList = new List<string>();
                    List<string> dataList = new List<string>();
                    //fill list with updated items

                    foreach (BaseInterfacesAndTypes.CReadWriteParameter irw in irwList)
                    {
                        // A nonzero timestamp marks an unread value; errored entries are skipped
                        // and keep their timestamp.
                        if (irw.timeStamp != 0 && irw.errorEnum == BaseInterfacesAndTypes.RWParameterErrorEnum.NO_ERROR)
                        {
                            itemsList.Add(irw.id);
                            dataList.Add(irw.data);
                            // Resetting marks the value as consumed, so it is sent again only
                            // after its timestamp is set anew.
                            irw.timeStamp = 0;
                        }
                    }
                    //send changed items to gui thread
                    items = itemsList.ToArray();
                    data = dataList.ToArray();
                    info = new byte[data.Length];
                    // When nothing changed, no delegate is built and the GUI is not refreshed.
                    if (items.Length != 0)
                    {
                        // Methode für die GUI Aktualisierungen
                        MethodInvoker m = delegate()
                        {
                            // Add throws on a repeated ID, so each item ID may appear only once
                            // per update.
                            Dictionary<string, int> itemsDict2 = new Dictionary<string, int>(items.Length);  // Dictionary mit der Itemsliste, Item-ID als Key, der Index in der items[] und data[] Liste als Value

                            // Erstelle ein Dictionary der Items aus dem Update
                            for (int i = 0; i < items.Length; i++)
                            {
                                itemsDict2.Add(items[i], i);
                            }

                            CWPFGraphInfo gi = m_parentSif.graphInfo; // Referenz auf das GraphInfo in der SIF

                            // The index i is both the bar position and its x value, so bar i
                            // always belongs to YCommIDs[i]; items that are not in this list are
                            // ignored.
                            for (int i = 0; i < gi.YCommIDs.Count; i++)
                            {
                                if (itemsDict2.ContainsKey(gi.YCommIDs[i])) // Das vorliegende Item ist in der Komponente registriert
                                {
                                    int itemIdx = itemsDict2[gi.YCommIDs[i]];  // Item Index in der items[] und data[] Liste


                                    // Wert der Registry in Grafikfenster übernehmen
                                    if ((info[itemIdx] & 1) == 0) //bit 1 is set -> Error
                                    {
                                        double dataValue = 0.0;
                                        // Values are parsed with the invariant culture, so "1.5"
                                        // reads as 1.5 regardless of the system locale; on failure
                                        // the bar is set to 0.
                                        bool bSuccessfullConversion = double.TryParse(data[itemIdx], NumberStyles.Float, CultureInfo.InvariantCulture, out dataValue);

                                        // An empty bar list is filled first, because the bars are
                                        // then replaced by index and not appended.
                                        if (gi.barGraph.values.Count == 0)
                                        {
                                            m_parentSif.initDefaultBarGraphValues(); // Erstelle neue Barges 
                                        }

                                        // Wert des Balkens Aktualisieren, bei Fehler setze es auf 0
                                        if (bSuccessfullConversion)
                                            gi.barGraph.values[i] = new DraveNiaAll.TBarGraphValue() { x = i, y = dataValue * gi.convertFactorY };
                                        else
                                            gi.barGraph.values[i] = new DraveNiaAll.TBarGraphValue() { x = i, y = 0 };


                                    }
                                    else
                                    {
                                        gi.barGraph.values[i] = new DraveNiaAll.TBarGraphValue() { x = i, y = 0 };
                                    }

                                }
                            }

                            // Called once per update after all bars are set.
                            m_parentSif.invokedUpdate();
                        };
                        // When no invoke is needed the delegate runs synchronously on this worker
                        // thread.
                        if (m_IInvokeObject.isInvokeRequired)
                        {
                            //runs m() in GUI thread
                            m_IInvokeObject.invoke(m);
                        }
                        else
                        {
                            //runs m() in this thread
                            m.Invoke();
                        }
                    }
                    sleep(nSleepTime);
                }

                //unregister when m_bTerminate is set
                ((BaseInterfacesAndTypes.IClientDeviceCommunication)m_protocolAdapter).clearGroup(gid);

            }
            catch
            {
                // Aufräumen bei einem Fehler
                try
                {
                    // gid is still null if createReadGroup failed, and then there is no group to
                    // clear; errors from clearing are ignored.
                    if (gid != null)
                    {
                        ((BaseInterfacesAndTypes.IClientDeviceCommunication)m_protocolAdapter).clearGroup(gid);
                    }
                }
                catch { };
            };
            return 0;
        }


        #endregion

    }

}
