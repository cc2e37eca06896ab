/*
 * Polls a set of parameters cyclically on a worker thread and passes complete readings to the
 * parent SIF. workerMain waits until the parent reports that startup is complete. It then
 * registers the subclass's read list with the connection under a random group name. Every 2
 * seconds it passes the list on if every value has a timestamp and no error. A configuration
 * change rebuilds the group, and the group is cleared on exit.
 */
using System.Linq;
using System.Collections.Generic;

using IXRIRIO.CommunicationUtils;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF
{
    public abstract class CBaseOnlineThread : CMyWorkerThread
    {
        protected IParentSifForOnlineThread m_parentSif;
        IClientConnection m_protocolAdapter;
        const int SLEEP_TIME = 2000;


        protected abstract bool isConfigChanged();
        protected abstract IList<CReadWriteParameter> createReadGroup();

        public CBaseOnlineThread(IClientConnection a_protocolAdapter, IParentSifForOnlineThread a_parentSif)
            : base(a_parentSif.invokeObject)
        {
            m_parentSif = a_parentSif;
            m_protocolAdapter = a_protocolAdapter;

        }

        protected override int workerMain()
        {
            string readGroupName = System.Guid.NewGuid().ToString();
            while (!m_parentSif.isSifStartupComplete)
            {
                sleep(100);
                if (m_bTerminate)
                {
                    return 0;
                }
            }

            IList<CReadWriteParameter> readParameterList = new List<CReadWriteParameter>();

            // Starts true so that the first pass builds and registers the group even when
            // isConfigChanged returns false.
            bool readGroupCreated=true;
            while (!m_bTerminate)
            {
                try
                {
                    if (isConfigChanged()||readGroupCreated)
                    {
                        // Only a non-empty list was registered, so only then is there a group to
                        // clear.
                        if(readParameterList.Count!=0)
                        {
                            m_protocolAdapter.clearGroup(readGroupName);
                        }
                        readParameterList = createReadGroup();
                        if(readParameterList.Count!=0)
                        {
                            // Distinct drops duplicate parameters before registering, while
                            // readParameterList keeps them.
                            m_protocolAdapter.readGroupCyclicRegister(readGroupName, readParameterList.Distinct().ToList());
                        }
                        readGroupCreated = false;
                    }

                    bool goodReading=true;
                    foreach(CReadWriteParameter readWriteParameter in readParameterList)
                    {
                        // A timestamp of 0 or any nonzero error holds back the whole set for this
                        // cycle.
                        if(readWriteParameter.timeStamp==0||readWriteParameter.errorEnum!=0)
                        {
                            goodReading = false;
                            break;
                        }
                    }
                    // The config is checked again so that values from an outdated group are not
                    // reported. An empty list counts as good and is still reported.
                    if(goodReading&&!isConfigChanged())
                    {
                        m_parentSif.onlineParameterReaded(readParameterList);
                    }
                    
                }
                catch (CGetLastErrorException )
                {
                    // A CGetLastErrorException skips the report and waits the usual 2 seconds.
                    sleep(SLEEP_TIME);
                    continue;
                }
                sleep(SLEEP_TIME);
            }

            try
            {
                // Any exception from cleanup is swallowed so the thread still returns 0.
                if (readParameterList.Count != 0)
                {
                    m_protocolAdapter.clearGroup(readGroupName);
                }
            }
            catch (System.Exception)
            {
            }
            return 0;
        }
    }
}
