/*
 * Background worker that polls histogram raw values from a device. It registers a cyclic read
 * group built from the parent SIF's parameter paths. Each pass gathers the parameters that have a
 * new error-free value, writes those that match graphInfo.YCommIDs into rawValues by position,
 * recalculates the points and sleeps. The read group is cleared when the loop ends, and also after
 * a CGetLastErrorException.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationUtils;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.PureBaseTools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace IXRIRIO.TrovisCommonSIF
{
    // SUMHist thread
    public class CSumHistogrammReplaceOnlineThread : CMyWorkerThread
    {
        #region MEMBERS

        private CSumHistogrammReplaceSIF m_parentSif;
        private IClientConnection m_protocolAdapter;

        #endregion MEMBERS

        #region CONSTRUCTION

        public CSumHistogrammReplaceOnlineThread(
            IClientConnection a_protocolAdapter,
            CSumHistogrammReplaceSIF a_parentSif)
            : base(a_parentSif.invokeObject)
        {
            m_parentSif = a_parentSif;
            m_protocolAdapter = a_protocolAdapter;
        }

        #endregion CONSTRUCTION

        protected override int workerMain()
        {
            string strReadGroupId = null;
            try
            {
                // Create parameter list
                List<string> paramPaths;
                Dictionary<string, int> valueIndexes;

                strReadGroupId = m_parentSif.createReadGroup(out paramPaths, out valueIndexes);

                // The poll interval grows with the server command delay: a delay of 50 gives 50 ×
                // 4 + 250 = 450.
                int groupClkInterval = m_protocolAdapter.getServerProperties().nServerCommandDelay * 4 + 250;

                List<CReadWriteParameter> readParams = new List<CReadWriteParameter>(paramPaths.Count);
                foreach (string path in paramPaths)
                    readParams.Add(new CReadWriteParameter() { id = path });

                // The loop inspects these same CReadWriteParameter objects for their timeStamp,
                // errorEnum and data.
                m_protocolAdapter.readGroupCyclicRegister(strReadGroupId, readParams);

                while (!m_bTerminate)
                {
                    string[] ids = null;
                    string[] values = null;
                    byte[] errs = null;

                    List<string> chgIds = new List<string>();
                    List<string> chgValues = new List<string>();

                    foreach (CReadWriteParameter param in readParams)
                    {
                        // Setting timeStamp back to 0 marks the value as consumed, so it is not
                        // applied again until it gets a new time stamp.
                        if (param.timeStamp != 0
                          && param.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            chgIds.Add(param.id);
                            chgValues.Add(param.data);

                            param.timeStamp = 0;
                        }
                    }

                    ids = chgIds.ToArray();
                    values = chgValues.ToArray();
                    errs = new byte[values.Length];

                    if (ids.Length > 0)
                    {
                        // index the received ids for quick search
                        var paramIndexes = new Dictionary<string, int>(ids.Length);
                        for (int i = 0; i < ids.Length; i++)
                        {
                            paramIndexes.Add(ids[i], i);
                        }

                        CWPFGraphInfo graphInfo = m_parentSif.graphInfo;
                        // Parse and take over data from communication adapter
                        for (int i = 0; i < graphInfo.YCommIDs.Count; i++)
                        {
                            // The position in YCommIDs is the rawValues index, so rawValues needs
                            // at least YCommIDs.Count entries. Ids that were not received in this
                            // pass keep their old value.
                            if (paramIndexes.ContainsKey(graphInfo.YCommIDs[i]))
                            {
                                int parameterCommIndex = paramIndexes[graphInfo.YCommIDs[i]];
                                if ((errs[parameterCommIndex] & 1) == 0)
                                {
                                    double newValue = -1;
                                    // On a failed parse TryParse sets newValue to 0, so unparsable
                                    // text stores 0. The int cast truncates, so "12.7" stores 12.
                                    double.TryParse(values[parameterCommIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out newValue);
                                    m_parentSif.rawValues[i] = (int)newValue;
                                }
                                else
                                {
                                    m_parentSif.rawValues[i] = -1;
                                }

                            }
                        }

                        // Calculate & process new data
                        m_parentSif.calcualteAndUpdatePoints();
                    }

                    this.sleep(groupClkInterval);
                }

                m_protocolAdapter.clearGroup(strReadGroupId);
            }
            catch (CGetLastErrorException)
            {
                // Only CGetLastErrorException is caught here; errors while clearing the group are
                // ignored, and other exceptions leave the method.
                try
                {
                    if (strReadGroupId != null)
                        m_protocolAdapter.clearGroup(strReadGroupId);
                }
                catch
                {
                }
            }

            return 0;
        }
    }
}
