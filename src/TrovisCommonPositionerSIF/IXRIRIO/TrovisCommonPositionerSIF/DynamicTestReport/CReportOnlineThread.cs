/*
 * Runs a polling loop for a report view on a worker thread. It registers one cyclic read group for
 * the flag parameters and the related-reports parameter. Each cycle hands any fresh flag or
 * related-reports readings to the parent, performs a pending on-demand diagram read and a pending
 * write-protection write, and then calls the parent's invokedUpdate on the GUI thread.
 * Communication errors cut a cycle short; any other exception ends the loop.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationUtils;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    class CReportOnlineThread : CMyWorkerThread
    {
        /// <summary>
        /// The pause passed to sleep after every cycle, including one cut short by a communication
        /// error.
        /// </summary>
        private const int SLEEP_TIME = 2000;

        private CReportSif m_parentSif;

        private IClientConnection m_protocolAdapter;

        private List<CReadWriteParameter> m_rwParameterListFlags;

        private CReadWriteParameter m_rwParameterRelatedReports;

        public CReportOnlineThread(IClientConnection a_protocolAdapter, CReportSif a_parentSif)
            : base(a_parentSif.gui.invokeObject)
        {
            m_parentSif = a_parentSif;
            m_protocolAdapter = a_protocolAdapter;
        }

        protected override int workerMain()
        {
            string strGroupNameCyclic = null;
            string strGroupNameDemandAccess = null;
            string strGroupNameWrite = null;
            try
            {
                // Fresh GUIDs give each of the three groups of this thread a distinct name.
                strGroupNameCyclic = Guid.NewGuid().ToString();
                strGroupNameDemandAccess = Guid.NewGuid().ToString();
                strGroupNameWrite = Guid.NewGuid().ToString();

                // Both parameter sets must exist before createReadGroup, which registers them.
                m_rwParameterListFlags = m_parentSif.createRWParameterFlags();
                m_rwParameterRelatedReports = new CReadWriteParameter {id = m_parentSif.createDiagramRelatedReportsReadString()};

                createReadGroup(strGroupNameCyclic);

                while (!m_bTerminate)
                {
                    try
                    {
                        // handle flag updates
                        int nIndex = 0;
                        foreach (CReadWriteParameter rwParameter in m_rwParameterListFlags)
                        {
                            // A nonzero timestamp with no error marks a reading not yet handed on;
                            // zeroing it afterwards keeps the same reading from being passed on
                            // twice.
                            if ((rwParameter.timeStamp != 0) && (rwParameter.errorEnum == RWParameterErrorEnum.NO_ERROR))
                            {
                                rwParameter.timeStamp = 0;
                                // nIndex is the position in the list returned by
                                // createRWParameterFlags, so the parent receives the index of the
                                // flag it created there.
                                m_parentSif.setParameterFlagStatus(nIndex, rwParameter.data);
                            }
                            nIndex++;
                        }

                        if ((m_rwParameterRelatedReports.timeStamp != 0) &&
                            (m_rwParameterRelatedReports.errorEnum == RWParameterErrorEnum.NO_ERROR))
                        {
                            m_rwParameterRelatedReports.timeStamp = 0;
                            m_parentSif.setRelatedReportsData(m_rwParameterRelatedReports.data);
                        }

                        // process diagram data update
                        if (m_parentSif.RequestedRWParameterReportDiagramData.Count > 0)
                        {
                            // The read is started asynchronously and then polled without pause
                            // until getAsyncGroupState reports 100 percent.
                            m_protocolAdapter.readGroupAsync(strGroupNameDemandAccess, m_parentSif.RequestedRWParameterReportDiagramData);
                            RWParameterErrorEnum rweError;
                            byte nPercentage = 0;
                            do
                            {
                                m_protocolAdapter.getAsyncGroupState(strGroupNameDemandAccess, out rweError, out nPercentage);
                            } while (nPercentage < 100);

                            // The group is cleared before the parent uses the results, so the same
                            // name can be registered for the next request.
                            m_protocolAdapter.clearGroup(strGroupNameDemandAccess);
                            m_parentSif.updateReportDiagramData();
                        }

                        if (m_parentSif.RequestedRWParameterWriteProtection != null)
                        {
                            var parameterList = new System.Collections.Generic.List<CReadWriteParameter>();
                            parameterList.Add(m_parentSif.RequestedRWParameterWriteProtection);
                            // The single write-protection parameter is written through its own
                            // group, polled to completion and then cleared.
                            m_protocolAdapter.writeGroupAsync(strGroupNameWrite, parameterList);
                            RWParameterErrorEnum rweError;
                            byte nPercentage = 0;
                            do
                            {
                                m_protocolAdapter.getAsyncGroupState(strGroupNameWrite, out rweError, out nPercentage);
                            } while (nPercentage < 100);

                            m_protocolAdapter.clearGroup(strGroupNameWrite);
                            // updateWriteProtection runs only after the write has completed.
                            m_parentSif.updateWriteProtection();
                            
                        }

                        MethodInvoker method = () =>
                                                   {
                                                       m_parentSif.invokedUpdate();
                                                   };

                        // invokedUpdate runs on the thread that owns the invoke object: through
                        // invoke when called from another thread, directly otherwise.
                        if (m_IInvokeObject.isInvokeRequired)
                            m_IInvokeObject.invoke(method);
                        else
                            method();
                    }
                    catch (CGetLastErrorException)
                    {
                        // A communication error skips the rest of this cycle and retries after the
                        // pause. The demand and write groups are cleared so they can be registered
                        // again under the same names.
                        try { m_protocolAdapter.clearGroup(strGroupNameDemandAccess); }
                        // ReSharper disable once EmptyGeneralCatchClause
                        catch { }
                        try { m_protocolAdapter.clearGroup(strGroupNameWrite); }
                        // ReSharper disable once EmptyGeneralCatchClause
                        catch { }
                        sleep(SLEEP_TIME);
                        continue;
                    }
                    
                    sleep(SLEEP_TIME);
                }
                
                // Reached only once termination is requested; clearing the cyclic group
                // unregisters it.
                m_protocolAdapter.clearGroup(strGroupNameCyclic);
            }
            // we want to catch all exceptions here -> caution
            catch (Exception)
            {
                try
                {
                    // The name is null only if the exception came before the first GUID was
                    // assigned, and then no group exists to clear.
                    if (strGroupNameCyclic != null)
                        m_protocolAdapter.clearGroup(strGroupNameCyclic);
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch { }
        
            }
            // The thread result is 0 both on normal termination and after an unexpected exception.
            return 0;
        }

        private void createReadGroup(string a_strGroupName)
        {
            // The flags come first and the related-reports parameter last in the registered group.
            List<CReadWriteParameter> rwParameterList = new List<CReadWriteParameter>();
            foreach (CReadWriteParameter rwParameter in m_rwParameterListFlags)
            {
                rwParameterList.Add(rwParameter);
            }
            rwParameterList.Add(m_rwParameterRelatedReports);
            m_protocolAdapter.readGroupCyclicRegister(a_strGroupName, rwParameterList);
        }
    }
}
