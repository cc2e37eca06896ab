 /*
  * Worker thread that keeps the report SIF in step with the device. It registers a cyclic read
  * group for the report flag parameters and the related-reports parameter. Every two seconds it
  * forwards freshly read, error-free values to the parent, reads any requested diagram data once
  * and writes any requested write protection once. It then calls the parent's invokedUpdate on the
  * invoke object's thread. Each run uses three new GUIDs as group names.
  */
 using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.BaseInterfacesAndTypes;
    using IXRIRIO.CommunicationUtils;
    using IXRIRIO.PureBaseTools;

    internal class CReportOnlineThread : CMyWorkerThread
    {
        // Two seconds sleep time
        private const int SLEEP_TIME = 2000;
        private CReportSif m_parentSif;
        private IClientConnection m_protocolAdapter;
        private CReadWriteParameter m_rwParameterRelatedReports;
        private List<CReadWriteParameter> m_rwParameterListFlags;

        public CReportOnlineThread(IClientConnection a_protocolAdapter, CReportSif a_parentSif)
            : base(a_parentSif.gui.invokeObject)
        {
            this.m_parentSif = a_parentSif;
            this.m_protocolAdapter = a_protocolAdapter;
        }

        protected override int workerMain()
        {
            string groupName = null;
            string writeGroupName = null;
            string reportGroupName = null;
            try
            {
                groupName = System.Guid.NewGuid().ToString();
                writeGroupName = System.Guid.NewGuid().ToString();
                reportGroupName = System.Guid.NewGuid().ToString();
                // The flag list and related-reports parameter must exist before createReadGroup,
                // which copies both into the cyclic group.
                this.m_rwParameterListFlags = this.m_parentSif.createRWParameterFlags();
                this.m_rwParameterRelatedReports = new CReadWriteParameter();
                this.m_rwParameterRelatedReports.id = this.m_parentSif.createDiagramRelatedReportsReadString();
                this.createReadGroup(groupName);

                while (!this.m_bTerminate)
                {
                    try
                    {
                        // Counts positions in the flag list, so setParameterFlagStatus gets the
                        // same index the entry had when createRWParameterFlags built the list.
                        int index = 0;
                        foreach (CReadWriteParameter rwParamFlags in this.m_rwParameterListFlags)
                        {
                            // A non-zero time stamp marks a value delivered by the cyclic read,
                            // and resetting it to 0 after use lets the next delivery be told
                            // apart. A value with an error keeps its time stamp and is checked
                            // again on the next pass.
                            if (rwParamFlags.timeStamp != 0)
                            {
                                if (!rwParamFlags.error.hasError)
                                {
                                    rwParamFlags.timeStamp = 0;
                                    this.m_parentSif.setParameterFlagStatus(index, rwParamFlags.data);
                                }
                            }
                            index++;
                        }

                        if (this.m_rwParameterRelatedReports.timeStamp != 0)
                        {
                            if (!this.m_rwParameterRelatedReports.error.hasError)
                            {
                                this.m_rwParameterRelatedReports.timeStamp = 0;
                                this.m_parentSif.setRelatedReportsData(this.m_rwParameterRelatedReports.data);
                            }
                        }

                        if (this.m_parentSif.RequestedRWParameterReportDiagramData.Count > 0)
                        {
                            // The requested parameters are read once as a group, and its state is
                            // polled without delay until it reaches 100. Only then is the group
                            // cleared and the parent told to take the data.
                            this.m_protocolAdapter.readGroupAsync(reportGroupName, this.m_parentSif.RequestedRWParameterReportDiagramData);
                            Byte status = 0;
                            do
                            {
                                RWParameterErrorEnum error;
                                this.m_protocolAdapter.getAsyncGroupState(reportGroupName, out error, out status);
                            }
                            while (status < 100);
                            this.m_protocolAdapter.clearGroup(reportGroupName);
                            this.m_parentSif.updateReportDiagramData();
                        }

                        // A non-null request is written in its own single-entry group with the
                        // same poll-until-100 pattern, then updateWriteProtection lets the parent
                        // handle the result.
                        if (this.m_parentSif.RequestedRWParameterWriteProtection != null)
                        {
                            List<CReadWriteParameter> rwParameterList = new List<CReadWriteParameter>();
                            rwParameterList.Add(this.m_parentSif.RequestedRWParameterWriteProtection);
                            this.m_protocolAdapter.writeGroupAsync(writeGroupName, rwParameterList);
                            Byte status = 0;
                            do
                            {
                                RWParameterErrorEnum error;
                                this.m_protocolAdapter.getAsyncGroupState(writeGroupName, out error, out status);
                            }
                            while (status < 100);

                            this.m_protocolAdapter.clearGroup(writeGroupName);
                            this.m_parentSif.updateWriteProtection();
                        }

                        MethodInvoker method = new MethodInvoker(delegate()
                        {
                            this.m_parentSif.invokedUpdate();
                        });

                        // invokedUpdate always runs on the invoke object's thread: marshalled when
                        // called from another thread, called directly otherwise.
                        if (this.m_IInvokeObject.isInvokeRequired)
                        {
                            this.m_IInvokeObject.invoke(method);
                        }
                        else
                        {
                            method();
                        }
                    }
                    catch (CGetLastErrorException)
                    {
                        // A CGetLastErrorException drops only the current pass. The diagram and
                        // write groups are cleared so they can be registered again under the same
                        // names; the loop sleeps as usual and tries again.
                        try { this.m_protocolAdapter.clearGroup(reportGroupName); }
                        catch { }
                        try { this.m_protocolAdapter.clearGroup(writeGroupName); }
                        catch { }
                        sleep(SLEEP_TIME);
                        continue;
                    }

                    sleep(SLEEP_TIME);
                }
                // Reached only when m_bTerminate ends the loop; the cyclic group is then
                // unregistered.
                this.m_protocolAdapter.clearGroup(groupName);
            }
            catch (Exception)
            {
                // Any other exception ends the thread; the cyclic group is cleared if it has a
                // name, and errors from that cleanup are swallowed.
                try
                {
                    if (groupName != null)
                    {
                        this.m_protocolAdapter.clearGroup(groupName);
                    }
                }
                catch { }
            }
            return 0;
        }

        /// <summary>
        /// Lists the flag parameters first, in order, and the related-reports parameter last, then
        /// registers them for cyclic reading, so the loop only has to watch their time stamps.
        /// </summary>
        private void createReadGroup(String a_strGroupName)
        {
            List<CReadWriteParameter> rwParameterList = new List<CReadWriteParameter>();
            foreach (CReadWriteParameter rwParamFlags in this.m_rwParameterListFlags)
            {
                rwParameterList.Add(rwParamFlags);
            }
            rwParameterList.Add(this.m_rwParameterRelatedReports);
            this.m_protocolAdapter.readGroupCyclicRegister(a_strGroupName, rwParameterList);
        }
    }
}
