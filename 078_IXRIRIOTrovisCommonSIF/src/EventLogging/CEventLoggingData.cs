/*
 * Keeps event log entries in a sorted list keyed by index, where each entry holds one nullable
 * slot per field and slot j belongs to the field whose start id is m_strFieldStartIds[j].
 * processAndSetData decodes a hex string through CEventLoggingDataExtractor and writes each value
 * into every slot whose start id equals the item id. createCompleteEventLoggingItemsList walks
 * backwards from an index, wrapping round at the parameter count, and collects fully filled
 * entries until it meets a gap. Clearing, deleting and, when asked, setting data raise
 * dataChangedEvent through onDataChanged, while addLogEntry does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
  /// <summary>
  /// cares all event logging data
  /// </summary>
  internal class CEventLoggingData
  {
    private int[] m_strFieldStartIds;

    public event EventHandler dataChangedEvent;

    private int fieldsCount { get { return m_strFieldStartIds.Length; } }

    /// <summary>
    /// Sorted by index; a slot stays null until a value for its field has been set.
    /// </summary>
    private SortedList<int, int?[]> m_eventLoggingData;
    private int m_nParameterCount;

    internal ByteOrder byteOrder { get; set; }

    public enum ByteOrder
    {
      Intel,
      Motorola
    }

    /// <summary>
    /// Entries reset to all-null by deleteEventLoggingData still count, so this is true only after
    /// clearing.
    /// </summary>
    public bool isEventLoggingDataEmpty
    {
      get
      {
        if (m_eventLoggingData.Count == 0) { return true; }
        return false;
      }
    }

    public CEventLoggingData(int a_nParameterCount, int[] a_strFieldStartId)
    {
      m_nParameterCount = a_nParameterCount;
      m_eventLoggingData = new SortedList<int, int?[]>(m_nParameterCount);
      // This runs before the field ids are stored, which works because clearing never reads
      // fieldsCount.
      clearEventLoggingData();

      m_strFieldStartIds = a_strFieldStartId;
    }

    /// <summary>
    /// The range is inclusive and wraps when from is greater than to: with a parameter count of 10,
    /// from 8 to 1 resets indices 8, 9, 0 and 1. Entries are reset to all-null rather than removed,
    /// and missing indices are not created.
    /// </summary>
    internal void deleteEventLoggingData(int a_nFromIndex, int a_nToIndex)
    {
      if (a_nFromIndex <= a_nToIndex)
      {
        for (int i = a_nFromIndex; i <= a_nToIndex; i++) 
        {
          if (m_eventLoggingData.ContainsKey(i))
          {
            m_eventLoggingData[i] = new int?[fieldsCount];
          }
        }
      }
      else
      {
        for (int i = 0; i <= a_nToIndex; i++)
        {
          if (m_eventLoggingData.ContainsKey(i))
          {
            m_eventLoggingData[i] = new int?[fieldsCount];
          }
        }
        for (int i = a_nFromIndex; i < m_nParameterCount; i++)
        {
          if (m_eventLoggingData.ContainsKey(i))
          {
            m_eventLoggingData[i] = new int?[fieldsCount];
          }
        }
      }
      onDataChanged();
    }

    internal void onDataChanged()
    {
      if (dataChangedEvent != null) { dataChangedEvent(this, EventArgs.Empty); }

    }
    internal void clearEventLoggingData()
    {
      if (m_eventLoggingData.Count > 0) { m_eventLoggingData.Clear(); }

      onDataChanged();
    }

    /// <summary>
    /// an item has a complete only if all values are filled
    /// </summary>
    /// <param name="a_nIndex"></param>
    /// <param name="a_nMaximumCountOfItemsToReturn"></param>
    /// <returns></returns>
    internal IList<int[]> createCompleteEventLoggingItemsList(int a_nIndex, int a_nMaximumCountOfItemsToReturn)
    {
      // With a parameter count of 5 and index 2, indices are visited in the order 2, 1, 0, 4, 3; a
      // missing or partly filled entry ends the walk, and a maximum of 0 returns an empty list.
      List<int[]> ret = new List<int[]>();

      for (int i = a_nIndex; i >= 0; i--)
      {
        if (ret.Count == a_nMaximumCountOfItemsToReturn) { return ret; }

        if (m_eventLoggingData.ContainsKey(i) && m_eventLoggingData[i].Count(v => v.HasValue) == fieldsCount)
        {
          ret.Add(m_eventLoggingData[i].Select(v => v.Value).ToArray());
        }
        else
        {
          return ret;
        }
      }
      for (int i = m_nParameterCount - 1; i > a_nIndex; i--)
      {
        if (ret.Count == a_nMaximumCountOfItemsToReturn) { return ret; }
        if (m_eventLoggingData.ContainsKey(i) && m_eventLoggingData[i].Count(v => v.HasValue) == fieldsCount)
        {
          ret.Add(m_eventLoggingData[i].Select(v => v.Value).ToArray());
        }
        else
        {
          return ret;
        }
      }
      return ret;
    }

    internal void processAndSetData(TEventLoggingCommunicationItem a_communicationItem, string a_strDataArray, bool a_bSignalUpdate)
    {
      Queue<int> set = new Queue<int>();

      if (!string.IsNullOrEmpty(a_strDataArray))
      {
        string data = string.Empty;
        int offset = 0;
        // Each value takes getSize bytes, written as twice that many hex characters, so offset
        // moves along the string value by value.
        for (int i = a_communicationItem.firstIndex; i <= a_communicationItem.lastIndex; i++)
        {
          int size = CEventLoggingDataExtractor.getSize(a_communicationItem.type);
          data = a_strDataArray.Substring(offset, size * 2);
          offset += size * 2;

          set.Enqueue(CEventLoggingDataExtractor.extractData(data, a_communicationItem.type, byteOrder == ByteOrder.Intel));
        }
      }

      for (int i = a_communicationItem.firstIndex; i <= a_communicationItem.lastIndex; i++)
      {
        if (!m_eventLoggingData.ContainsKey(i))
        {
          m_eventLoggingData.Add(i, new int?[fieldsCount]);
        }

        // Several fields can share one start id, so one decoded value may fill several slots; if
        // no field matches, the value is dequeued and dropped.
        List<int> iterator = new List<int>();
        for (int j = 0; j < m_strFieldStartIds.Length; j++)
        {
          if (m_strFieldStartIds[j] == a_communicationItem.id)
          {
            iterator.Add(j);
          }
        }
        // One value is dequeued per index, in the order it was decoded, so values line up with
        // firstIndex to lastIndex.
        int dequeuedData = set.Dequeue();
        foreach (int item in iterator)
        {
          m_eventLoggingData[i][item] = dequeuedData;
        }
      }
      if (a_bSignalUpdate) { onDataChanged(); }
    }

    internal void addLogEntry(int a_nIndex, int[] a_fieldValues)
    {
      // SortedList.Add throws if the index already exists, and no change event is raised here.
      m_eventLoggingData.Add(a_nIndex, a_fieldValues.Select(i => new int?(i)).ToArray());
    }
  }
}
