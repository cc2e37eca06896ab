/*
 * Tracks the execution state of one test parameter: its status, its start time, its log entries
 * and the most severe of those entries. It can also write that state to a TurboDataSet table and
 * rebuild it from one. Adding to or removing from LogEntries runs LogEntries_CollectionChanged,
 * which passes a candidate to the MostSevereLogEntry setter. WriteToDataSet writes the log entries
 * first, so their row ids are known before the parameter's own row is added.
 * ApplyLogEntriesFromDataSet goes the other way: it takes a CExecutionParameterBaseData record and
 * the loaded log entry records, restores status and time, and then recreates the entries.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    public class CExecutionParameterBase : NotificationObject, ICloneable
    {
        protected CExecutionContainerBase m_ExecutionContainerBase;
        /// <summary>
        /// The table name is the runtime type name, so each subclass writes its rows into its own
        /// table, for example "CExecutionStartParameter".
        /// </summary>
        public string TABLE_NAME { get => GetType().Name; }

        protected CLogEntryParameter m_MostSevereLogEntry;

        public List<string> DisplayDataResult { get; set; } = new List<string>();

        public CLogEntryParameter MostSevereLogEntry
        {
            get => m_MostSevereLogEntry;
            // Only a non-null entry with a strictly higher Level replaces the current one. A value
            // of equal or lower severity, or null, is ignored and raises no notification.
            set
            {
                if (
                    value != null &&
                    (
                        m_MostSevereLogEntry == null ||
                        m_MostSevereLogEntry?.Level < value.Level
                    )
                )
                {
                    m_MostSevereLogEntry = value;
                    OnPropertyChanged(nameof(MostSevereLogEntry));
                }
            }
        }

        protected FullyObservableCollection<CLogEntryParameter> m_LogEntries = new FullyObservableCollection<CLogEntryParameter>();

        public CExecutionContainerTest ExecutionContainerTest => (CExecutionContainerTest)m_ExecutionContainerBase;

        public CAutoTestBasisParameter ParameterItem { get; private set; }

        public FullyObservableCollection<CLogEntryParameter> LogEntries { get => m_LogEntries; }

        public event EventHandler<EExecutionStatus>? ExecutionStatusChanged;

        private EExecutionStatus m_ExecutionStatus = EExecutionStatus.NotRun;
        public EExecutionStatus ExecutionStatus
        {
            get => m_ExecutionStatus;
            // PropertyChanged fires before ExecutionStatusChanged, and neither fires when the
            // value assigned equals the current status.
            set
            {
                if (value != m_ExecutionStatus)
                {
                    m_ExecutionStatus = value;
                    OnPropertyChanged(nameof(ExecutionStatus));
                    ExecutionStatusChanged?.Invoke(this, m_ExecutionStatus);
                }
            }
        }

        public DateTime ParameterStartDateTime { get; set; }

        public CExecutionParameterBase(CExecutionContainerBase a_ExecutionContainerBase, CAutoTestBasisParameter a_AutoTestBasisParameter)
        {
            m_ExecutionContainerBase = a_ExecutionContainerBase;
            ParameterItem = a_AutoTestBasisParameter;
            m_LogEntries.CollectionChanged += (sender, e) =>
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        break;

                    default:
                        return;
                }
            };

            LogEntries.CollectionChanged += LogEntries_CollectionChanged;
        }

        /// <summary>
        /// When items are removed, the candidate comes from the remaining entries. When items are
        /// added, it comes from the added items only. Either way the result passes through the
        /// setter's higher-Level check.
        /// </summary>
        private void LogEntries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null && e.OldItems.Count > 0)
                MostSevereLogEntry = (CLogEntryParameter)CLogEntryBase.MostSevereLogEntry(LogEntries);

            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                var o = e.NewItems.Cast<CLogEntryBase>();
                MostSevereLogEntry = (CLogEntryParameter)CLogEntryBase.MostSevereLogEntry(o);
            }
        }

        /// <summary>
        /// The copy shares the container and parameter item, but it starts with no log entries,
        /// status NotRun and a default start time.
        /// </summary>
        public object Clone()
        {
            return new CExecutionParameterBase(m_ExecutionContainerBase, ParameterItem);
        }


        /// <summary>
        /// The column order here is the order in which WriteToDataSet passes row values. Subclasses
        /// append their columns after these six.
        /// </summary>
        public virtual CTurboDataTable CreateDataSetTable()
        {

            var table = new CTurboDataTable(TABLE_NAME);
            table.addColumn("Index");
            table.addColumn("LogEntryIds");
            table.addColumn("MostSevereLogEntryId");
            table.addColumn("ParameterItemType");
            table.addColumn("ExecutionStatus");
            table.addColumn("ParameterStartDateTime");
            return table;
        }

        /// <summary>
        /// The table is created and added on the first write for this type, and reused on later
        /// writes.
        /// </summary>
        protected CTurboDataTable createOrGetTable(CTurboDataSet ds)
        {
            CTurboDataTable createdDt;

            if (ds.getTable(TABLE_NAME) == null)
            {
                createdDt = CreateDataSetTable();
                ds.addTable(createdDt);
            }
            else
                createdDt = ds.getTable(TABLE_NAME);

            return createdDt;
        }

        /// <summary>
        /// Returns each log entry's row id in list order, and the row id of the entry that is
        /// MostSevereLogEntry. The second value is -1 when no entry matches, for example when the
        /// list is empty.
        /// </summary>
        protected (List<int>, int) writeLogEntriesToDataSet(CTurboDataSet ds)
        {
            List<int> rowIds = new List<int>(LogEntries.Count);
            int MostSevereLogEntryIndex = -1;
            // Log-Einträge in DataSet speichern

            foreach (var logEntry in LogEntries)
            {
                var newRowIndex = logEntry.WriteToDataSet(ds);
                rowIds.Add(newRowIndex);
                if (logEntry == MostSevereLogEntry)
                {
                    MostSevereLogEntryIndex = newRowIndex;
                }
            }
            return (rowIds, MostSevereLogEntryIndex);
        }

        public virtual int WriteToDataSet(CTurboDataSet ds)
        {
            var log_ids_and_mostSevere = writeLogEntriesToDataSet(ds);
            var rowIds = log_ids_and_mostSevere.Item1;
            var MostSevereLogEntryIndex = log_ids_and_mostSevere.Item2;
            // Eigenes Objekt in DataSet speichern

            var dt = createOrGetTable(ds);

            var index = ParameterItem.id;

            // Log row ids are joined with spaces, so rows 4, 5 and 9 are stored as "4 5 9". The
            // start time uses the round-trip "o" format, which DateTime.Parse reads back on load.
            dt.addRow(index.ToString(),
                      String.Join(" ", rowIds),
                      MostSevereLogEntryIndex.ToString(),
                      GetType().Name,
                      ExecutionStatus.ToString(),
                      ParameterStartDateTime.ToString("o")
                      );
            // The row's Index is the parameter item's id, not the table's row position.
            return index;
        }

        public virtual void ApplyLogEntriesFromDataSet(CExecutionParameterBaseData parameterData, List<CLogEntryParameter.CLogEntryParameterData> a_LogEntriesData)
        {
            EExecutionStatus parsedExecutionStatus = EExecutionStatus.NoState;
            // TryParse overwrites the out value, so a missing or unknown string sets the status to
            // the enum's default value.
            Enum.TryParse<EExecutionStatus>(parameterData.ExecutionStatus, out parsedExecutionStatus);
            ExecutionStatus = parsedExecutionStatus;

            if (parameterData.ParameterStartDateTime != null && parameterData.ParameterStartDateTime != "")
                ParameterStartDateTime = DateTime.Parse(parameterData.ParameterStartDateTime);

            if (parameterData.LogEntryIds != String.Empty)
            {
                // Select is lazy, so int.Parse runs only during the loop in
                // loadLogEntriesFromDataSet, where a FormatException is caught.
                var logEntryIds = parameterData.LogEntryIds?.Split(" ")?.Select(int.Parse);
                if (logEntryIds != null)
                {
                    loadLogEntriesFromDataSet(logEntryIds, a_LogEntriesData);
                }
            }

            if (parameterData.MostSevereLogEntryId != null)
                MostSevereLogEntry = LogEntries.ElementAtOrDefault((int)parameterData.MostSevereLogEntryId);
        }

        /// <summary>
        /// Entries parsed before a bad token are kept. For "3 x 7", the entry for 3 is added and
        /// the rest are dropped. A factory result of null is skipped.
        /// </summary>
        protected void loadLogEntriesFromDataSet(IEnumerable<int> a_LogEntryIds, List<CLogEntryParameter.CLogEntryParameterData> a_LogEntriesData)
        {
            try
            {
                foreach (var logEntryIndex in a_LogEntryIds)
                {
                    var logEntry = CLogEntryParameter.LogEntryParameterFactory(this, a_LogEntriesData, logEntryIndex);
                    if (logEntry != null)
                        LogEntries.Add(logEntry);
                }
            }
            catch (FormatException)
            {
                //never mind. The logentries will be omitted 
            }
        }

        /// <summary>
        /// The Tab and Col descriptions name the table and the columns that CreateDataSetTable and
        /// WriteToDataSet produce, so a row can be read back into this record by name.
        /// </summary>
        [Description("Tab=CExecutionParameterBase")]
        public record CExecutionParameterBaseData
        {
            [Description("Col=Index")]
            public int? Index { get; set; }
            [Description("Col=LogEntryIds")]
            public string? LogEntryIds { get; set; }
            [Description("Col=MostSevereLogEntryId")]
            public int? MostSevereLogEntryId { get; set; }
            [Description("Col=ParameterItemType")]
            public string? ParameterItemType { get; set; }
            [Description("Col=ExecutionStatus")]
            public string? ExecutionStatus { get; set; }
            [Description("Col=ParameterStartDateTime")]
            public string? ParameterStartDateTime { get; set; }
        }
    }
}
