using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;
using System;
using System.Collections.Generic;
using System.Threading;

namespace IXRIRIO.Communication.Modules
{
    /// <summary>
    /// This thread hadles the cyclic read commands.
    /// </summary>
    internal class CCyclicReadThread : CCommunicationThread
    {
        /// <summary>
        /// Here the parameter list for cyclic reading is stored.
        /// </summary>
        private List<CReadWriteParameter> m_cyclicList = new List<CReadWriteParameter>();

        /// <summary>
        /// This instance is used as a sync object to lock cyclic list data.
        /// </summary>
        private object m_myLock = new object();
        /// <summary>
        /// Set by readParametersCyclic and cleared by the worker. It is read outside the lock, so a
        /// change can be seen one progress call late.
        /// </summary>
        private bool m_bCyclicListChanged = false;

        internal CCyclicReadThread(CScm2Base a_baseSCM2)
            : base(a_baseSCM2)
        { }

        /// <summary>
        /// Whether this specific thread has work to do.
        /// </summary>
        public override bool hasWork
        {
            get
            {
                lock (m_myLock)
                {
                    return m_cyclicList.Count > 0;
                }
            }
        }

        /// <summary>
        /// The thread that executes the cyclic commands of the SCM.
        /// </summary>
        protected override int workerMain()
        {
            while (m_bTerminate == false)
            {
                safePoint(false);
                if (m_bTerminate) { break; }
                // Monitor is used instead of lock so the lock can be released before safePoint,
                // which may block for a long time.
                Monitor.Enter(m_myLock);
                if (m_cyclicList.Count == 0)
                {
                    Monitor.Exit(m_myLock);
                    safePoint(true);
                }
                else
                {
                    // A snapshot is taken, so the device read works on a stable array while
                    // callers replace the list.
                    CReadWriteParameter[] paramList = m_cyclicList.ToArray();
                    Monitor.Exit(m_myLock);
                    // The flag is cleared after the snapshot. A change made between the two is
                    // lost for this round, but it takes effect on the next pass.
                    m_bCyclicListChanged = false;
                    try
                    {
                        m_baseSCM2.readParametersFromDevice(paramList, true, onProgress);
                    }
                    catch (Exception ex)
                    {
                        m_baseSCM2.addLogLine("CCyclicReadThread | workerMain", "Exception catched! Message: " + ex.Message);
                        setErrorsInParametersList(paramList, RWParameterErrorEnum.GENERIC_ERROR, ex.Message);
                    }
                    // After a list change the next round starts without the pause, so a new set is
                    // read at once.
                    if (m_bCyclicListChanged == false)
                    {
                        System.Threading.Thread.Sleep(100); // Sleep a little to avoid that the SCM is flooded when the cyclic read is much faster than other communications.
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// While cyclic reading the thread must regularly react on allow-tokens and cyclic list changes.
        /// On an allow-token it may continue, on a changed cyclic list it needs to stop reading.
        /// </summary>
        private void onProgress(object a_sender, CProgressEventArgs a_args)
        {
            // Each progress report is also a pause point where writes or queued reads can take
            // over.
            safePoint(false);
            if (m_bCyclicListChanged == true)
            {
                a_args.cancel = true;
            }
            if (m_bTerminate == true)
            {
                a_args.cancel = true;
            }
        }

        /// <summary>
        /// This is the way to start the cyclic read passing the parameters to be read.
        /// </summary>
        internal void readParametersCyclic(IList<CReadWriteParameter> a_parameterList)
        {
            lock (m_myLock)
            {
                m_cyclicList.Clear();
                // Capacity must be set after Clear. Setting it below Count would throw.
                m_cyclicList.Capacity = a_parameterList.Count;
                m_cyclicList.AddRange(a_parameterList);
                m_bCyclicListChanged = true;
            }
        }
    }
}
