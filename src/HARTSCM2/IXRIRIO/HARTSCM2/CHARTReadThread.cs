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
  /// Thread that does the work if there is a parameter value requested.
  /// </summary>
  internal class CHARTReadThread : CCommunicationThread
  {
    // Structure of read queue entry.
    private class CReadQueueEntry
    {
      /// <summary>
      /// The caller's list is filled in place with data, error and timestamp.
      /// </summary>
      public IList<CReadWriteParameter> parameterList { get; set; }
      public string actionName { get; set; }
      public ProgressDelegate progressDelegate { get; set; }
    }

    // The queue of pending read requests.
    private Queue<CReadQueueEntry> m_readQueue = new Queue<CReadQueueEntry>();
    /// <summary>
    /// Holds the entry being processed, so hasWork stays true after it leaves the queue and
    /// progress() can reach its delegate.
    /// </summary>
    private CReadQueueEntry m_currentReadQueueEntry = null;

    /// <summary>
    /// Constructor of the thread class class.
    /// </summary>
    /// <param name="a_HARTscm">The master SCM class with the data that is processed by this thread.</param>
    internal CHARTReadThread(CHARTSCM2 a_HARTscm) : base(a_HARTscm) { }

    /// <summary>
    /// Returns true if the thread has work to do and false if it has to wait for something to do.
    /// </summary>
    public override bool hasWork
    {
      get
      {
        lock (m_readQueue)
        {
          // Stays true while an entry is being processed, so selectRunningThread() does not switch
          // away from an unfinished read.
          if (m_currentReadQueueEntry != null)
            return true;
          else
            return m_readQueue.Count > 0;
        }
      }
    }

    /// <summary>
    /// The main loop of the thread that does all the work.
    /// </summary>
    /// <returns>The result the thread has computed. The return statement in this method sets the return value.</returns>
    protected override int workerMain()
    {
      while (!m_bTerminate)
      {
        // Parks until selectRunningThread() lets this thread run.
        safePoint();
        if (m_bTerminate)
          break;

        int nCurrentReadQueueLength = 0;
        lock (m_readQueue)
        {
          nCurrentReadQueueLength = m_readQueue.Count;
        }
        if (nCurrentReadQueueLength == 0)
        {
          safePoint();
        }
        else
        {
          lock (m_readQueue)
          {
            // Only this thread dequeues, so the queue cannot empty between the count check and
            // this call.
            m_currentReadQueueEntry = m_readQueue.Dequeue();
          }

          // do delay operations now
          m_HARTscm.doDelayOperationsAtSafePoint();

          try
          {
            TParameterErrorInfo errorInfo = m_HARTscm.preCommandAction();
            if (errorInfo.hasError)
            {
              long lCurrentTimeStampMs = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
              foreach (CReadWriteParameter parameter in m_currentReadQueueEntry.parameterList)
              {
                parameter.error = errorInfo;
                parameter.timeStamp = lCurrentTimeStampMs;
              }
              // The finally block still clears the current entry when the loop continues here.
              continue; // while
            }

            // Call progresDelegate the first time.
            if (m_currentReadQueueEntry.progressDelegate != null)
            {
              // The first progress call is a safe point, so the caller can cancel before any
              // command is sent.
              CProgressEventArgs args = new CProgressEventArgs(true);
              args.actionName = m_currentReadQueueEntry.actionName;
              m_currentReadQueueEntry.progressDelegate(m_HARTscm, args);
              if (args.cancel)
                continue; // while
            }

            // Passing false as the second argument, which the cyclic thread sets to true.
            m_HARTscm.HART.readParametersFromDevice(m_currentReadQueueEntry.parameterList, false, progress);
          }
          catch (Exception exception)
          {
            long lCurrentTimeStampMs = IXRIRIO.PureBaseTools.CPerformanceCounter.getAbsoluteMS();
            foreach (CReadWriteParameter parameter in m_currentReadQueueEntry.parameterList)
            {
              parameter.error = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = exception.Message };
              parameter.timeStamp = lCurrentTimeStampMs;
            }
          }
          finally
          {
            lock (m_readQueue)
            {
              m_currentReadQueueEntry = null;
            }
          }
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
      // Relies on m_currentReadQueueEntry being set, because progress() is only called from inside
      // the read above.
      if (m_currentReadQueueEntry.progressDelegate != null)
      {
        CProgressEventArgs args = new CProgressEventArgs(a_args.isSafePoint);
        args.actionName = m_currentReadQueueEntry.actionName;
        m_currentReadQueueEntry.progressDelegate(m_HARTscm, args);
        if (args.cancel)
          a_args.cancel = true;
      }

      // While parked here, the write thread may be given the device ahead of this read.
      if (a_args.isSafePoint)
        safePoint();

      if (!m_HARTscm.HART.isOpen)
        a_args.cancel = true;

      if (m_bTerminate)
        a_args.cancel = true;
    }

    /// <summary>
    /// Called by IXRIRIO framework to process a list of parameters.
    /// </summary>
    /// <param name="a_strActionName">The action name that is displayed in the progress information wiindow of the IXRIRIO framework.</param>
    /// <param name="a_ParameterList">The parameter list. The given list can be modified in place.</param>
    /// <param name="a_progressDelegate">A delegate that will be called from time to time while reading is in progress. Useful to perform an abort operation.</param>
    internal void readParametersFromDevice(string a_strActionName, IList<CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate)
    {
      lock (m_readQueue)
      {
        // Requests run in order of arrival. An empty list or a null delegate is accepted, and a
        // null action name is used by isDeviceConnectedInternal().
        m_readQueue.Enqueue(new CReadQueueEntry() { parameterList = a_ParameterList, actionName = a_strActionName, progressDelegate = a_progressDelegate });
      }
    }
  }
}
