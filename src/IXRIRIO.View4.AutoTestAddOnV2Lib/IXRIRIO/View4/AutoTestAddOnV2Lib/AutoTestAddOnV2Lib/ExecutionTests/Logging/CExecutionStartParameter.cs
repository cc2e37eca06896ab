/*
 * Extends the base parameter record with the time waited, the value read back and whether the
 * write succeeded. CreateDataSetTable appends three columns after the base six. WriteToDataSet
 * repeats the base row layout and adds these values in the same order. ApplyLogEntriesFromDataSet
 * restores the base state first and fills the extra fields only when it is given a
 * CExecutionStartParameterData record. Load reads those records from the table named after this
 * class.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    public class CExecutionStartParameter : CExecutionParameterBase
    {
        private double m_timeWaited;

        public RParameterValueResult ReadValueResult { get; set; } = new RParameterValueResult();

        public CExecutionStartParameter(CExecutionContainerBase a_ExecutionContainerBase, CStartParameterItem a_StartParameterItem) : base(a_ExecutionContainerBase, a_StartParameterItem)
        {  }

        /// <summary>
        /// The cast holds because the constructor only accepts a CStartParameterItem.
        /// </summary>
        public CStartParameterItem StartParameterItem => (CStartParameterItem)ParameterItem;
        public bool WriteSuccessful { get; set; }
        public double TimeWaited { get => m_timeWaited; set => m_timeWaited = value; }

        public override CTurboDataTable CreateDataSetTable()
        {
            var tab = base.CreateDataSetTable();
            tab.addColumn("TimeWaited");
            tab.addColumn("ReadValueResult");
            tab.addColumn("WriteSuccessful");
            return tab;
        }

        /// <summary>
        /// Builds one nine-value row rather than calling the base method, which would add a
        /// separate row with only six values. The values must follow the base columns and then
        /// TimeWaited, ReadValueResult and WriteSuccessful.
        /// </summary>
        public override int WriteToDataSet(CTurboDataSet ds)
        {
            var log_ids_and_mostSevere = writeLogEntriesToDataSet(ds);
            var rowIds = log_ids_and_mostSevere.Item1;
            var MostSevereLogEntryIndex = log_ids_and_mostSevere.Item2;
            // Eigenes Objekt in DataSet speichern

            var dt = createOrGetTable(ds);

            var index = ParameterItem.id;

            dt.addRow(index.ToString(),
                      String.Join(" ", rowIds),
                      MostSevereLogEntryIndex.ToString(),
                      GetType().Name,
                      ExecutionStatus.ToString(),
                      ParameterStartDateTime.ToString("o"),
                      TimeWaited.ToString(),
                      ReadValueResult.ToString(),
                      WriteSuccessful.ToString());
            return index;
        }
        public override void ApplyLogEntriesFromDataSet(CExecutionParameterBaseData parameterData, List<CLogEntryParameter.CLogEntryParameterData> a_LogEntriesData)
        {
            base.ApplyLogEntriesFromDataSet(parameterData, a_LogEntriesData);
            // A plain base record carries no extra columns, so only the base state is restored
            // from it.
            if (parameterData is not CExecutionStartParameterData data)
                return;
            // A missing TimeWaited is stored as -1.
            this.TimeWaited = data.TimeWaited ?? -1;
            // A null ReadValueResult is passed as an empty string. If FromString returns null, the
            // existing result object is kept.
            var parameterValueResult = RParameterValueResult.FromString(data.ReadValueResult??"");
            if (parameterValueResult != null)
            {
                ReadValueResult = parameterValueResult;
            }

            // A missing WriteSuccessful is treated as false.
            this.WriteSuccessful = data.WriteSuccessful ?? false;
        }

        [Description("Tab=CExecutionStartParameter")]
        public record CExecutionStartParameterData : CExecutionParameterBaseData
        {
            [Description("Col=TimeWaited")]
            public double? TimeWaited { get; set; }
            [Description("Col=ReadValueResult")]
            public string? ReadValueResult { get; set; }
            [Description("Col=WriteSuccessful")]
            public bool? WriteSuccessful { get; set; }

            /// <summary>
            /// Returns an empty list when the table is absent or has no rows. Rows that
            /// ReadLineFromTurboDataTable fails to read are skipped, so list positions may not
            /// match row numbers.
            /// </summary>
            public static List<CExecutionStartParameterData> Load(CTurboDataSet ds)
            {
                var tableName = typeof(CExecutionStartParameter).Name;
                var dt = ds.getTable(tableName);
                List<CExecutionStartParameterData> out_list = new List<CExecutionStartParameterData>();
                if (dt != null && dt.rowCount > 0)
                {
                    for (int i = 0; i < dt.rowCount; i++)
                    {
                        var record = new CExecutionStartParameterData();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, record, dt))
                        {
                            out_list.Add(record);
                        }
                    }

                    return out_list;
                }
                return out_list;
            }
        }
    }
}
