using System.ComponentModel;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using Newtonsoft.Json;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    /// <summary>
    /// A watch parameter during a run (counterpart of CExecutionStartParameter and
    /// CExecutionConfigureParameter): the value read before the start (pre value), the values read
    /// while the test is active, the value at the end (expected value), when the active condition was
    /// first met and whether the timeout ran out.
    /// </summary>
    public class CExecutionWatchParameter : CExecutionParameterBase
    {
        public CExecutionWatchParameter(CExecutionContainerBase a_ExecutionContainerBase, CWatchParameterItem a_WatchParameterItem) : base(a_ExecutionContainerBase, a_WatchParameterItem)
        { }

        public CWatchParameterItem WatchParameterItem => (CWatchParameterItem)ParameterItem;

        public RParameterValueResult PreValueResult { get; set; } = new RParameterValueResult();
        public List<RParameterValueResult> ActiveValueResults { get; set; } = new List<RParameterValueResult>();
        public RParameterValueResult ExpectedValueResult { get; set; } = new RParameterValueResult();

        /// <summary>The active values met the condition (until the timeout).</summary>
        public bool ActiveValuesValid { get; set; }

        /// <summary>When the active condition was checked the first time (the timeout counts from here).</summary>
        public DateTime? FirstTimeProofed { get; set; }

        public bool TimeoutReached { get; set; }

        public override CTurboDataTable CreateDataSetTable()
        {
            var tab = base.CreateDataSetTable();
            tab.addColumn("PreValueResult");
            tab.addColumn("ActiveValueResults");
            tab.addColumn("ExpectedValueResult");
            tab.addColumn("ActiveValuesValid");
            tab.addColumn("FirstTimeProofed");
            tab.addColumn("TimeoutReached");
            return tab;
        }

        public override int WriteToDataSet(CTurboDataSet ds)
        {
            var (rowIds, mostSevereLogEntryIndex) = writeLogEntriesToDataSet(ds);
            var dt = createOrGetTable(ds);
            var index = ParameterItem.id;
            dt.addRow(index.ToString(),
                      String.Join(" ", rowIds),
                      mostSevereLogEntryIndex.ToString(),
                      GetType().Name,
                      ExecutionStatus.ToString(),
                      ParameterStartDateTime.ToString("o"),
                      PreValueResult.ToString(),
                      JsonConvert.SerializeObject(ActiveValueResults.Select(r => r.ToString()).ToList()),
                      ExpectedValueResult.ToString(),
                      ActiveValuesValid.ToString(),
                      FirstTimeProofed?.ToString("o") ?? "",
                      TimeoutReached.ToString());
            return index;
        }

        public override void ApplyLogEntriesFromDataSet(CExecutionParameterBaseData parameterData, List<CLogEntryParameter.CLogEntryParameterData> a_LogEntriesData)
        {
            base.ApplyLogEntriesFromDataSet(parameterData, a_LogEntriesData);
            if (parameterData is not CExecutionWatchParameterData data)
                return;
            PreValueResult = RParameterValueResult.FromString(data.PreValueResult ?? "") ?? PreValueResult;
            ExpectedValueResult = RParameterValueResult.FromString(data.ExpectedValueResult ?? "") ?? ExpectedValueResult;
            if (!string.IsNullOrEmpty(data.ActiveValueResults))
            {
                try
                {
                    ActiveValueResults = JsonConvert.DeserializeObject<List<string>>(data.ActiveValueResults)
                        .Select(RParameterValueResult.FromString).Where(r => r != null).ToList();
                }
                catch (JsonException) { }
            }
            ActiveValuesValid = data.ActiveValuesValid ?? false;
            FirstTimeProofed = data.FirstTimeProofed;
            TimeoutReached = data.TimeoutReached ?? false;
        }

        [Description("Tab=CExecutionWatchParameter")]
        public record CExecutionWatchParameterData : CExecutionParameterBaseData
        {
            [Description("Col=PreValueResult")]
            public string PreValueResult { get; set; }
            [Description("Col=ActiveValueResults")]
            public string ActiveValueResults { get; set; }
            [Description("Col=ExpectedValueResult")]
            public string ExpectedValueResult { get; set; }
            [Description("Col=ActiveValuesValid")]
            public bool? ActiveValuesValid { get; set; }
            [Description("Col=FirstTimeProofed")]
            public DateTime? FirstTimeProofed { get; set; }
            [Description("Col=TimeoutReached")]
            public bool? TimeoutReached { get; set; }

            public static List<CExecutionWatchParameterData> Load(CTurboDataSet ds)
            {
                var list = new List<CExecutionWatchParameterData>();
                var dt = ds.getTable(typeof(CExecutionWatchParameter).Name);
                if (dt == null) return list;
                for (int i = 0; i < dt.rowCount; i++)
                {
                    var record = new CExecutionWatchParameterData();
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, record, dt))
                        list.Add(record);
                }
                return list;
            }
        }
    }
}
