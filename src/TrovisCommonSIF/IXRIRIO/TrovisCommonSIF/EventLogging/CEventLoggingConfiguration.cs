/*
 * Builds an event logging configuration from a flat list of tree items read by position. Items 0
 * to 7 give the total and comparer counter IDs, combo box items, max-read ID, parameter count, SIF
 * name, SIF object ID and device time ID. From item 8 on, each group of four items describes one
 * field: a name, an integer and two strings. getFieldIndex then finds a field's position in load
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    class CEventLoggingConfiguration
    {
        #region Properties
        internal string comboBoxItems { get; private set; }
        internal List<CEventLoggingField> eventLoggingFields { get; private set; }
        internal string comparerCounterObjectID { get; private set; }
        internal string deviceTimeObjectID { get; private set; }
        internal string totalCounterObjectID { get; private set; }
        internal string maxReadObjectID { get; private set; }
        internal int parameterCount { get; private set; }
        internal int sifObjectID { get; private set; }
        internal string sifName { get; private set; }
        #endregion

        #region Methods

        public CEventLoggingConfiguration(IList<CoreObjects.ITreeItem> a_strData)
        {
            // Any failure, such as a list shorter than eight items or a non-numeric value at index
            // 4 or 6, is rethrown as an ArgumentException that does not carry the original
            // exception.
            try
            {
                this.totalCounterObjectID = a_strData[0].Value;
                // The comparer counter is kept only when it is non-empty and differs from the
                // total counter; otherwise comparerCounterObjectID stays null.
                if (a_strData[0].Value != a_strData[1].Value && !String.IsNullOrEmpty(a_strData[1].Value))
                {
                    this.comparerCounterObjectID = a_strData[1].Value;
                }
                this.comboBoxItems = a_strData[2].Value;
                this.maxReadObjectID = a_strData[3].Value;
                this.parameterCount = Int32.Parse(a_strData[4].Value);
                this.sifName = a_strData[5].Value;
                this.sifObjectID = Int32.Parse(a_strData[6].Value);
                this.deviceTimeObjectID = a_strData[7].Value;
                eventLoggingFields = new List<CEventLoggingField>();
                Boolean a_contained = false;
                // Steps through fields four items at a time. With 14 items, the group at 8..11 is
                // read, while i = 12 fails the i + 3 < Count check and the two leftover items are
                // ignored.
                for (int i = 8; i < a_strData.Count; i += 4)
                {
                    if (i + 3 < a_strData.Count)
                    {
                        a_contained = false;
                        // Duplicates are found by a linear scan over the fields already loaded.
                        // The first group with a given name wins and later ones are dropped, so
                        // names in eventLoggingFields stay unique.
                        foreach (CEventLoggingField ifield in eventLoggingFields)
                        {
                            if (ifield.name == a_strData[i].Value)
                            {
                                a_contained = true;
                            }
                        }
                        if (!a_contained)
                        {
                            // The second item of each group must parse as an integer; otherwise
                            // the catch below turns the error into an ArgumentException.
                            CEventLoggingField field = new CEventLoggingField(
                                                                  a_strData[i].Value,
                                                                  Int32.Parse(a_strData[i + 1].Value),
                                                                  a_strData[i + 2].Value,
                                                                  a_strData[i + 3].Value
                                                                  );
                            eventLoggingFields.Add(field);
                        }
                    }
                }
            }
            catch
            {
                throw new ArgumentException("Error while loading EventLogging Main Configuration!");
            }
        }



        /// <summary>
        /// Linear search that returns the index of the first field whose name equals a_fieldName by
        /// exact string comparison, or -1 when none matches.
        /// </summary>
        public int getFieldIndex(string a_fieldName)
        {
            for(int i = 0; i < eventLoggingFields.Count; i++)
            {
                if(eventLoggingFields[i].name == a_fieldName)
                {
                    return i;
                }                
            }
            return -1;
        }

        #endregion
    }
}
