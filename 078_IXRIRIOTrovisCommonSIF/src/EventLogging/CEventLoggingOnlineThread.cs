/*
 * Runs a polling loop every two seconds that first registers a cyclic read of the total counter
 * object under a group named by a new GUID. When a counter sample arrives and no batch is pending,
 * it asks the parent for communication items between the last completed counter and the current
 * one, and registers them in the group eventLoggingGroup. While a batch is pending, each parameter
 * that has arrived is passed once to processAndSetData. The batch ends when all parameters have
 * arrived and the counter is unchanged, or it is thrown away if the counter grew meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationUtils;
using IXRIRIO.PureBaseTools;
namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
  internal class CEventLoggingOnlineThread : CMyWorkerThread
  {
    private CEventLoggingSif m_parentSif;

    private IClientConnection m_protocolAdapter;

    private const int SLEEP_TIME = 2000;

    public CEventLoggingOnlineThread(IClientConnection a_protocolAdapter, CEventLoggingSif a_parentSif)
    {
      m_parentSif = a_parentSif;
      m_protocolAdapter = a_protocolAdapter;
    }

    protected override int workerMain()
    {
      // A fresh GUID keeps this thread's counter group name apart from other groups on the same
      // adapter.
      string readGroupName = Guid.NewGuid().ToString();
      const string writeGroupName = "eventLoggingGroup";

      IList<CReadWriteParameter> registers = new List<CReadWriteParameter>();
      IList<CReadWriteParameter> readWriteData = new List<CReadWriteParameter>();

      // Registration runs once; if it throws before the flag is reset, the next pass tries it
      // again.
      bool registerReadWriteData = true;

      // Set while a batch is pending; dataHistCounter and dataHistTimestamp hold the counter and
      // sample time at which that batch began.
      bool bDataHistGuard = false;
      int dataHistCounter = 0;
      long dataHistTimestamp = 0;


      List<TEventLoggingCommunicationItem> items = new List<TEventLoggingCommunicationItem>();
      List<CReadWriteParameter> itemsDone = new List<CReadWriteParameter>();

      // Counter and sample time of the last completed batch, where the next batch starts from.
      int preReadCounter = 0;
      long preReadingTimeStamp = 0;


      while (!m_bTerminate)
      {
        try
        {
          if (registerReadWriteData)
          {
            CNotifyReadWriteParameter totalCounter = new CNotifyReadWriteParameter()
            {
              id = this.m_parentSif.eventLoggingConfiguration.totalCounterObjectID,
            };

            registers.Add(totalCounter);
                  

            m_protocolAdapter.readGroupCyclicRegister(readGroupName, registers.Distinct().ToList());
            registerReadWriteData = false;
          }

          foreach (CReadWriteParameter item in registers)
          {
            // A zero timestamp is taken as no sample yet.
            if (item.timeStamp != 0)
            {
              if (!item.error.hasError && item.id == this.m_parentSif.eventLoggingConfiguration.totalCounterObjectID)
              {
                int totalCounterValue;
                // If parsing fails the value is 0, which never exceeds preReadCounter, so no batch
                // is started from it.
                Int32.TryParse(item.data, out totalCounterValue);

                #region read data records
                if (bDataHistGuard)
                {
                  // New events arrived mid-batch, so the batch is discarded; with the guard
                  // cleared, the next sample starts a fresh request from the unchanged
                  // preReadCounter.
                  if (dataHistCounter < totalCounterValue)
                  {
                    // clear
                    bDataHistGuard = false;
                    m_parentSif.bDataConsistence = false;
                    readWriteData.Clear();
                    items.Clear();
                    itemsDone.Clear();
                    m_protocolAdapter.clearGroup(writeGroupName);
                    if (m_parentSif.gui != null) { m_parentSif.gui.clearData(); }
                  }
                  else
                  {
                    foreach (CReadWriteParameter readWriteItem in readWriteData)
                    {
                      if (readWriteItem.timeStamp != 0)
                      {
                        if (!readWriteItem.error.hasError)
                        {
                          // The cyclic read keeps delivering the same parameters, and itemsDone
                          // makes sure each is applied only once.
                          if (!itemsDone.Contains(readWriteItem))
                          {

                            // First throws if no item's readString equals the parameter id, and
                            // the exception falls outside the catch below.
                            m_parentSif.eventLoggingData.processAndSetData(items.First(a => a.readString == readWriteItem.id), readWriteItem.data, true);
                            itemsDone.Add(readWriteItem);
                            if (m_parentSif.gui != null) { m_parentSif.gui.updateData(); }
                          }
                        }
                      }
                    }
                    // All batch parameters have arrived; the write group is released once the read
                    // counts as complete.
                    if (itemsDone.Count == readWriteData.Count)
                    {
                      m_parentSif.setArbitraryMessage(EventLoggingStatusBarArbitraryMessages.ReadingSuccess);

                      // The read counts as complete only if the counter still equals the value the
                      // read started with and the sample is newer. Otherwise the batch and its write
                      // group stay as they are and the guard stays set.
                      if (dataHistCounter == totalCounterValue && dataHistTimestamp < item.timeStamp)
                      { 
                        // read complete
                        items.Clear();
                        itemsDone.Clear();
                        m_protocolAdapter.clearGroup(writeGroupName);
                        readWriteData.Clear();
                        m_parentSif.bDataConsistence = true;
                        bDataHistGuard = false;

                        // Later batches ask only for what lies beyond this counter.
                        preReadCounter = totalCounterValue;
                        preReadingTimeStamp = item.timeStamp;
                      }
                    }
                    else
                    {
                      // Not every parameter has arrived, but the counter is unchanged, so the data
                      // shown so far is marked consistent.
                      if (dataHistCounter == totalCounterValue && dataHistTimestamp <= item.timeStamp) { m_parentSif.bDataConsistence = true; }
                    }
                  }
                  
                }
                #endregion read data records
                #region write data records
                else
                {
                  // A batch starts only for a newer sample whose counter has grown past the last
                  // completed read.
                  if (preReadingTimeStamp < item.timeStamp && preReadCounter < totalCounterValue)
                  {
                    // With no stored entries, reading restarts from counter 0 so the whole log is
                    // fetched.
                    if (m_parentSif.eventLoggingData.isEventLoggingDataEmpty) { preReadCounter = 0; }

                    items = m_parentSif.getCommunicationItems(m_parentSif.eventLoggingConfiguration.eventLoggingFields, totalCounterValue, preReadCounter);
                    // With no items the guard stays clear, so the next sample tries again.
                    if (items.Count > 0)
                    {
                      foreach (TEventLoggingCommunicationItem communicationItem in items)
                      {
                        CReadWriteParameter rwParameter = new CReadWriteParameter() { id = communicationItem.readString };
                        readWriteData.Add(rwParameter);
                      }
                      // These are compared on later passes to detect counter growth during the
                      // batch.
                      dataHistCounter = totalCounterValue;
                      dataHistTimestamp = item.timeStamp;
                      bDataHistGuard = true;

                      m_protocolAdapter.readGroupCyclicRegister(writeGroupName, readWriteData.Distinct().ToList());

                      m_parentSif.setArbitraryMessage(EventLoggingStatusBarArbitraryMessages.Reading);
                    }
                    else
                    {
                      // error data not readable
                      m_parentSif.setArbitraryMessage(EventLoggingStatusBarArbitraryMessages.DataError);
                    }
                    
                  }
                }
                #endregion write data records
              }
            }
          }
        }
        catch (CGetLastErrorException)
        {
          // Adapter errors skip the rest of the pass, and the loop retries after the usual pause.
          base.sleep(SLEEP_TIME);
          continue;
        }

        base.sleep(SLEEP_TIME);
      }

      try
      {
        // The write group is cleared only if a batch was still pending, and any error here is
        // ignored so that shutdown still returns 0.
        m_protocolAdapter.clearGroup(readGroupName);

        if (bDataHistGuard)
        {
          m_protocolAdapter.clearGroup(writeGroupName);
        }

      }
      catch (Exception)
      {
      }
      
      return 0;
    }
  }
}
