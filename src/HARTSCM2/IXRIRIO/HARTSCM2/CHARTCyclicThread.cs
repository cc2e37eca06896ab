using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IXRIRIO.GenericSCM2;
// Additional includes for classes needed for this SCM
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.HART;

namespace IXRIRIO.HARTSCM2
{
  /// <summary>
  /// Thread for cyclely reading the parameters after they have been requested been a requestParameterValuesCyclic() call.
  /// </summary>
  internal class CHARTCyclicThread : CCommunicationThread
  {
    /// <summary>
    /// Set by readParametersCyclic() from another thread. It is read without the lock to cut short
    /// the current cycle and skip the pause.
    /// </summary>
    private bool m_bCyclicListChanged = false;
    private List<CReadWriteParameter> m_cyclicList = new List<CReadWriteParameter>();

    /// <summary>
    /// Constructor of the cyclic communication thread class.
    /// </summary>
    /// <param name="a_HARTscm">The master SCM class with the data that is processed by this thread.</param>
    internal CHARTCyclicThread(CHARTSCM2 a_HARTscm) : base(a_HARTscm) { }

    /// <summary>
    /// Returns true if the thread has work to do and false if it has to wait for something to do.
    /// </summary>
    public override bool hasWork
    {
      get
      {
        bool bResult = false;
        lock (m_cyclicList)
        {
          bResult = m_cyclicList.Count > 0;
        }
        return bResult;
      }
    }

    /// <summary>
    /// The main loop of the thread that does all the work.
    /// </summary>
    /// <returns>The result the thread has computed. The return statement in this method sets the return value.</returns>
    protected override int workerMain()
    {
      // Each pass runs one full read of the cyclic list, followed by a 100 ms pause unless the
      // list was replaced meanwhile.
      while (!m_bTerminate)
      {
        safePoint();
        if (m_bTerminate)
          break;

        // Monitor is used instead of lock because the lock must be released on both branches
        // before the thread can park in safePoint().
        Monitor.Enter(m_cyclicList);
        if (m_cyclicList.Count == 0)
        {
          Monitor.Exit(m_cyclicList);
          safePoint();
        }
        else
        {
          // A snapshot is taken so that the device read runs outside the lock and
          // readParametersCyclic() can replace the list meanwhile.
          CReadWriteParameter[] parameterList = m_cyclicList.ToArray();
          Monitor.Exit(m_cyclicList);
          // Cleared after the snapshot, so a replacement made during this read is seen by
          // progress() and by the sleep check below.
          m_bCyclicListChanged = false;

          // do delay operations now
          m_HARTscm.doDelayOperationsAtSafePoint();

          try
          {
            TParameterErrorInfo errorInfo = m_HARTscm.preCommandAction();
            // When not connected, every snapshot entry gets the error and a timestamp, so readers
            // stop waiting on it.
            if (errorInfo.hasError)
            {
              long lCurrentTimeStampMs = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
              foreach (CReadWriteParameter parameter in parameterList)
              {
                parameter.error = errorInfo;
                parameter.timeStamp = lCurrentTimeStampMs;
              }
            }
            else
            {
              // Runs on this thread; progress() is called back between commands and can pause or
              // cancel the read.
              m_HARTscm.HART.readParametersFromDevice(parameterList, true, progress);
            }
          }
          catch (Exception exception)
          {
            long lCurrentTimeStampMs = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
            foreach (CReadWriteParameter parameter in parameterList)
            {
              parameter.error = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = exception.Message };
              parameter.timeStamp = lCurrentTimeStampMs;
            }
            // A short pause keeps a failing connection from looping at full speed.
            Thread.Sleep(10);
          }

          // Only sleep if the parameter list has not been modified.
          if (!m_bCyclicListChanged)
            Thread.Sleep(100);
        }
      }
      return 0;
    }

    /// <summary>
    /// Called now and then while reading multiple values to report back what value are currently being processed and that the thread has not stopped
    /// responding.
    /// </summary>
    /// <param name="a_sender">The communication layer class calling the method. This is passed to the IXRIRIO framework.</param>
    /// <param name="a_args">The message and header information abount the current read operation.</param>
    private void progress(object a_sender, CProgressEventArgs a_args)
    {
      // The connection is checked between commands, so a lost connection fails every entry and
      // cancels the current cycle.
      TParameterErrorInfo errorInfo = m_HARTscm.preCommandAction();
      if (errorInfo.hasError)
      {
        CReadWriteParameter[] parameterList;
        lock (m_cyclicList)
        {
          // Takes a fresh copy of the current list, which may differ from the one being read.
          parameterList = m_cyclicList.ToArray();
        }
        long lCurrentTimeStampMs = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
        foreach (CReadWriteParameter parameter in parameterList)
        {
          parameter.error = errorInfo;
          parameter.timeStamp = lCurrentTimeStampMs;
        }
        a_args.cancel = true;
      }

      // This may park the thread while a read or write thread runs, so the checks below use the
      // state after resuming.
      if (a_args.isSafePoint)
        safePoint();

      if (!m_HARTscm.HART.isOpen)
        a_args.cancel = true;

      // Cancel if the parameter list has been modified.
      if (m_bCyclicListChanged && a_args.isSafePoint)
        a_args.cancel = true;

      if (m_bTerminate)
        a_args.cancel = true;
    }

    /// <summary>
    /// Called by IXRIRIO framework to request cyclic updating of a list of parameters.
    /// </summary>
    /// <param name="a_ParameterList">The parameter list. The given list can be modified in place.</param>
    public void readParametersCyclic(IList<CReadWriteParameter> a_ParameterList)
    {
      lock (m_cyclicList)
      {
        m_cyclicList.Clear();
        // Capacity is set to the exact size because the old contents are always discarded.
        m_cyclicList.Capacity = a_ParameterList.Count;
        m_cyclicList.AddRange(a_ParameterList);
        // Set inside the lock, together with the new contents, so the worker never sees the flag
        // without the new list.
        m_bCyclicListChanged = true;
      }
    }
  }
}
