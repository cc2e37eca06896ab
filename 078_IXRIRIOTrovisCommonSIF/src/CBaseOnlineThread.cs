using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.Common.Diag;

using IXRIRIO.PureBaseTools;
using IXRIRIO.CommunicationUtils;

using IXRIRIO.TV4Interfaces;
using IXRIRIO.BaseInterfacesAndTypes;


namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// basic thread for online communication
    /// </summary>
    public abstract class CBaseOnlineThread: CMyWorkerThread
    {

        //member
        protected IParentSifForOnlineThread m_parentSif;
        private IClientConnection m_protocolAdapter;

        //constants
        private const int SLEEP_TIME = 2000;      //2 secs

        /// <summary>
        /// abstract method for checking if the parameter of the thread has changed, i.e.
        /// the group has to be updated.
        /// </summary>
        /// 
        /// <returns>
        /// true, if parameters has to be updated, false if not
        /// </returns>
        protected abstract bool isConfigChanged();
        /// <summary>
        /// abstract methiod to create the group to registered, e.g. the measured values,
        /// a list of input variables or something else
        /// </summary>
        /// 
        /// <returns>
        /// list of parameters to registered via m_protocolAdapter.readGroupCyclicRegister.
        /// </returns>
        protected abstract IList<CReadWriteParameter> createReadGroup();

        /// <summary>
        /// Constructor
        /// <param name="a_protocolAdapter">the protocol adapter with initialised operation mode</param>
        /// <param name="a_parentSif">the parent for the thread</param>
        /// </summary>
        public CBaseOnlineThread (IClientConnection a_protocolAdapter, IParentSifForOnlineThread a_parentSif): base(a_parentSif.invokeObject)
        {
            m_parentSif = a_parentSif;
            m_protocolAdapter = a_protocolAdapter;
        }

        /// <summary>
        /// the worker loop for the cyclic reading of the thread
        /// </summary>
        /// 
        /// <returns>
        /// 0, if successful finished
        /// </returns>
        protected override int workerMain()
        {
            // One tag per thread run identifies this thread's cyclic group, so clearGroup removes
            // only what this loop registered.
            string strClientDeviceCommunicationTag = Guid.NewGuid().ToString();
            // Polling waits until the parent has finished starting up; a terminate request during
            // the wait ends the thread without touching the connection.
            while (!m_parentSif.isSifStartupComplete)
            {
                sleep(100);
                if (m_bTerminate)
                    return 0;
            }

            IList<CReadWriteParameter> rwParameters = new List<CReadWriteParameter>();

            bool bFirstLoop = true;
            while (!m_bTerminate)
            {
                try
                {
                    // The first pass always builds and registers the group, even if the
                    // configuration reports no change.
                    if (isConfigChanged() == true || bFirstLoop == true)
                    {
                        // The old group is cleared only if one was registered; an empty list was
                        // never registered, so there is nothing to clear.
                        if (rwParameters.Count != 0)
                            m_protocolAdapter.clearGroup(strClientDeviceCommunicationTag);

                        rwParameters = createReadGroup();

                        if (rwParameters.Count != 0)
                            m_protocolAdapter.readGroupCyclicRegister(strClientDeviceCommunicationTag, rwParameters.Distinct().ToList());
                         bFirstLoop = false;
                    }

                    // Readings are handed on only when every parameter has a timestamp and no
                    // error; an empty group counts as complete and is reported as an empty list.
                    bool bAllParametersReaded = true;
                    foreach (var p in rwParameters)
                    {
                        if ((p.timeStamp != 0) && (!p.error.hasError))
                            continue;

                        bAllParametersReaded = false;
                        break;
                    }

                    // The configuration is checked again so that values from a group about to be
                    // replaced are not reported.
                    if (bAllParametersReaded && !isConfigChanged())
                    {

                        m_parentSif.onlineParameterReaded(rwParameters);

                    }
                
                }
                catch (CGetLastErrorException)
                {
                    sleep(SLEEP_TIME);
                    continue;
                }

                sleep(SLEEP_TIME);
            }

            // Any error while clearing on shutdown is swallowed so the thread still ends normally.
            try
            {
                if (rwParameters.Count != 0)
                    m_protocolAdapter.clearGroup(strClientDeviceCommunicationTag);
            }
            catch (Exception)
            {
            }


            return 0;
        }
    }
}
