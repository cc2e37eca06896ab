/*
 * Stores event log records read from a device in a circular buffer of parameterCount slots. Each
 * slot index maps to a dictionary from field name to value text, filled one field at a time.
 * processAndSetData decodes one field for a range of consecutive slots from one data string, so a
 * record is complete only once every field has arrived. getCompleteEventLoggingItems walks
 * backward from a given slot, wrapping at the end, and returns complete records until it meets a
 * gap. deleteEventLoggingData empties ranges that may wrap, and setEventLoggingData replaces the
 * whole store.
 */
using System.Collections.Generic;
using System;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    //int -> event logging index
    //string -> event logging field
    //string -> event logging data
    internal class CEventLoggingData
    {
        /// <summary>
        /// Number of fields a record must hold to count as complete.
        /// </summary>
        private int m_eventLoggingFieldsCount;
        /// <summary>
        /// Kept sorted by slot index; slots run from 0 to m_nParameterCount - 1.
        /// </summary>
        private SortedList<int, Dictionary<string, string>> m_eventLoggingData;

        private int m_nParameterCount;

        #region Properties

        public TEventLoggingDataDescriptor dataDescriptor { get; private set; }

        public bool isEventLoggingDataEmpty
        {
            get
            {
                // Cleared slots keep their keys, so a store emptied only by deleteEventLoggingData
                // still counts as not empty.
                if (m_eventLoggingData.Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion Properties

        #region Constructors

        public CEventLoggingData(int a_nParameterCount, int a_nFieldCount)
        {
            m_nParameterCount = a_nParameterCount;
            m_eventLoggingData = new SortedList<int, Dictionary<string, string>>(m_nParameterCount);
            clearEventLoggingData();
            m_eventLoggingFieldsCount = a_nFieldCount;

            dataDescriptor = new TEventLoggingDataDescriptor();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// A range whose start is greater than its end wraps around the buffer: with 100 slots, 95
        /// to 4 clears slots 95 to 99 and 0 to 4. Dictionaries are emptied, not removed, which
        /// makes those records incomplete.
        /// </summary>
        internal void deleteEventLoggingData(int a_nFromIndex, int a_nToIndex)
        {
            if (a_nFromIndex <= a_nToIndex)
            {
                for (int i = a_nFromIndex; i <= a_nToIndex; i++)
                {
                    if (m_eventLoggingData.ContainsKey(i))
                    {
                        m_eventLoggingData[i].Clear();
                    }
                }
            }
            else
            {
                for (int i = 0; i <= a_nToIndex; i++)
                { 
                    if (m_eventLoggingData.ContainsKey(i))
                    {
                        m_eventLoggingData[i].Clear();
                    }
                }
                for (int i = a_nFromIndex; i < m_nParameterCount; i++)
                {
                    if (m_eventLoggingData.ContainsKey(i))
                    {
                        m_eventLoggingData[i].Clear();
                    }
                }
            }
        }
       

        internal void clearEventLoggingData()
        {
            if (m_eventLoggingData.Count > 0)
            {
                m_eventLoggingData.Clear();
            }
        }

        /// <summary>
        /// Collects complete records starting at a_nIndex and going down; with 10 slots and index 2
        /// it visits 2, 1, 0, 9, 8 and so on. It stops at the first missing or incomplete slot or
        /// at the maximum count, so the result is one unbroken run.
        /// </summary>
        internal List<Dictionary<string, string>> getCompleteEventLoggingItems(int a_nIndex, int a_nMaximumCountOfItemsToReturn)
        {
            List<Dictionary<string, string>> eventLoggingItems = new List<Dictionary<string, string>>();

            for (int i = a_nIndex; i >= 0; i--)
            {
                if (eventLoggingItems.Count == a_nMaximumCountOfItemsToReturn)
                {
                    return eventLoggingItems;
                }

                if (m_eventLoggingData.ContainsKey(i) && m_eventLoggingData[i].Values.Count == m_eventLoggingFieldsCount)
                {
                    eventLoggingItems.Add(m_eventLoggingData[i]);
                }
                else
                {
                    return eventLoggingItems;
                }
            }

            // The second pass goes from the top slot down to just above a_nIndex, which completes
            // the circle.
            for (int i = m_nParameterCount-1; i > a_nIndex; i--)
            {
                if (eventLoggingItems.Count == a_nMaximumCountOfItemsToReturn)
                {
                    return eventLoggingItems;
                }

                if (m_eventLoggingData.ContainsKey(i) && m_eventLoggingData[i].Values.Count == m_eventLoggingFieldsCount)
                {
                    eventLoggingItems.Add(m_eventLoggingData[i]);
                }
                else
                {
                    return eventLoggingItems;
                }
            }


            return eventLoggingItems;
        }


        /// <summary>
        /// Returns false if the data string is empty, the index range is empty or any value fails
        /// to decode. Decoding finishes before anything is stored, so a decoding failure leaves the
        /// store unchanged.
        /// </summary>
        internal bool processAndSetData(TEventLoggingCommunicationItem a_communicationItem, string a_strDataArray, string a_strCommunicationType)
        {
            Queue<string> dataQueue = new Queue<string>();

            if (!String.IsNullOrEmpty(a_strDataArray) == true)
            {
                string str = string.Empty;

                int offset = 0;
                for (int i = a_communicationItem.firstIndex; i <= a_communicationItem.lastIndex; i++)
                {
                    int size = dataDescriptor.getSize(a_communicationItem.field.type);
                    // Each value is read back to back from the start of the string and takes twice
                    // as many characters as getSize reports for the field's type.
                    str = a_strDataArray.Substring(offset, 2 * size);
                    offset = offset + 2 * size;

                    try
                    {
                        // The "Motorola" type uses the extractData overload with false as the
                        // third argument; every other type uses the default.
                        if (a_strCommunicationType == "Motorola")
                        {
                            dataQueue.Enqueue(dataDescriptor.extractData(str, a_communicationItem.field.type, false));
                        }
                        else
                        {
                            dataQueue.Enqueue(dataDescriptor.extractData(str, a_communicationItem.field.type));
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            if (dataQueue.Count != 0)
            {
                // Values are dequeued in the order they were decoded, so each slot of the range
                // gets its own value.
                for (int i = a_communicationItem.firstIndex; i <= a_communicationItem.lastIndex; i++)
                {
                    if (m_eventLoggingData.ContainsKey(i))
                    {
                        if (m_eventLoggingData[i].ContainsKey(a_communicationItem.field.name))
                        {
                            // An existing value for this field is replaced.
                            m_eventLoggingData[i].Remove(a_communicationItem.field.name);
                            m_eventLoggingData[i].Add(a_communicationItem.field.name, dataQueue.Dequeue());
                        }
                        else
                        {
                            m_eventLoggingData[i].Add(a_communicationItem.field.name, dataQueue.Dequeue());
                        }
                    }
                    else
                    {
                        m_eventLoggingData.Add(i, new Dictionary<string, string>());
                        m_eventLoggingData[i].Add(a_communicationItem.field.name, dataQueue.Dequeue());
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        internal bool setEventLoggingData(SortedList<int, Dictionary<string, string>> a_eventLoggingData)
        {
            if (a_eventLoggingData != null)
            {
                // Copies the list's entries, but the inner dictionaries are still the caller's
                // objects.
                m_eventLoggingData = new SortedList<int, Dictionary<string, string>>(a_eventLoggingData);

                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion Methods
    }
}
