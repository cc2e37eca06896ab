/*
 * Records the outcome of executing one configuration parameter in a test run: how long was waited,
 * the value read back, whether the write succeeded and the cross reference read result. The record
 * travels through a CTurboDataSet: CreateDataSetTable extends the base columns, WriteToDataSet
 * writes the log entries and then one row, and the nested data record's Load reads rows back so
 * that ApplyLogEntriesFromDataSet can restore the properties.
 */
using IXRIRIO.TurboDataSet;

using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CExecutionConfigureParameter : CExecutionParameterBase
  {
    private double m_timeWaited;

    private bool m_isCrossReferenceUpdated;

    /// <summary>
    /// Both results start as empty objects, so a row can be written, with ToString called on them,
    /// before any read has happened.
    /// </summary>
    public RParameterValueResult ReadValueResult { get; set; } = new();
    public RParameterValueResult ReadCrossReferenceParameterValueResult { get; set; } = new();

    public CExecutionConfigureParameter(CExecutionContainerBase a_ExecutionContainerBase, CConfigurationParameterItem a_ConfigurationParameterItem) : base(a_ExecutionContainerBase, a_ConfigurationParameterItem)
    {
    }

    public CConfigurationParameterItem ConfigurationParameterItem
    {
      get
      {
        return (CConfigurationParameterItem)ParameterItem;
      }
    }

    public double TimeWaited
    {
      get { return m_timeWaited; }
      set { m_timeWaited = value; }
    }

    public bool WriteSuccessful { get; set; }

    public bool IsCrossReferenceUpdated
    {
      get { return m_isCrossReferenceUpdated; }
      set { m_isCrossReferenceUpdated = value; }
    }


    #region DataSet

    public override CTurboDataTable CreateDataSetTable()
    {
      CTurboDataTable dt = base.CreateDataSetTable();

      // These five columns must stay in the same order as the last five values passed to addRow in
      // WriteToDataSet.
      dt.addColumn("TimeWaited");
      dt.addColumn("ReadValueResult");
      dt.addColumn("WriteSuccessful");
      dt.addColumn("ReadCrossReferenceParameterValueResult");
      dt.addColumn("IsCrossReferenceUpdated");

      return dt;
    }

    public override int WriteToDataSet(CTurboDataSet ds)
    {
      // Log entries are written first so that their ids can be stored in this row; ids 4 and 7 are
      // saved as "4 7".
      var (logEntryIds, logEntryAmount) = writeLogEntriesToDataSet(ds);

      // Write this parameter to DataTable.
      CTurboDataTable dt = createOrGetTable(ds);
      // The parameter item id is both the row's first value and the return value; the start time
      // is written in the round-trip "o" format so it can be parsed back without loss.
      int erventId = ParameterItem.id;

      // Parameters
      dt.addRow(erventId.ToString(),
                string.Join(" ", logEntryIds),
                logEntryAmount.ToString(),
                GetType().Name,
                ExecutionStatus.ToString(),
                ParameterStartDateTime.ToString("o"),
                TimeWaited.ToString(),
                ReadValueResult.ToString(),
                WriteSuccessful.ToString(),
                ReadCrossReferenceParameterValueResult.ToString(),
                IsCrossReferenceUpdated.ToString());

      return erventId;
    }

    public override void ApplyLogEntriesFromDataSet(CExecutionParameterBaseData parameterData, List<CLogEntryParameter.CLogEntryParameterData> a_LogEntriesData)
    {
      base.ApplyLogEntriesFromDataSet(parameterData, a_LogEntriesData);
      // The base entries are applied first; data of any other record type stops here.
      if (parameterData is not CExecutionConfigureParameterData conParParaData)
      {
        return;
      }

      // Missing values map to defaults: no wait time becomes -1, missing booleans become false,
      // and a result string that FromString cannot turn into an object leaves the current result
      // in place.
      TimeWaited = conParParaData.TimeWaited ?? -1;
      var readValueResult = RParameterValueResult.FromString(conParParaData.ReadValueResult ?? "");
      if (readValueResult != null)
      {
        ReadValueResult = readValueResult;
      }
      WriteSuccessful = conParParaData.WriteSuccessful.GetValueOrDefault();
      var readCrossReferenceParameterValueResult = RParameterValueResult.FromString(conParParaData.ReadCrossReferenceParameterValueResult ?? "");
      if (readCrossReferenceParameterValueResult != null)
      {
        ReadCrossReferenceParameterValueResult = readCrossReferenceParameterValueResult;
      }
      IsCrossReferenceUpdated = conParParaData.IsCrossReferenceUpdated.GetValueOrDefault();
    }

    /// <summary>
    /// The Description attributes name the table and each column via nameof of the matching
    /// execution property, so renaming a property renames its column.
    /// </summary>
    [Description("Tab=CExecutionConfigureParameter")]
    public record CExecutionConfigureParameterData : CExecutionParameterBaseData
    {
      [Description($"Col={nameof(CExecutionConfigureParameter.TimeWaited)}")]
      public double? TimeWaited { get; set; }
      [Description($"Col={nameof(CExecutionConfigureParameter.ReadValueResult)}")]
      public string ReadValueResult { get; set; }
      [Description($"Col={nameof(CExecutionConfigureParameter.WriteSuccessful)}")]
      public bool? WriteSuccessful { get; set; }
      [Description($"Col={nameof(CExecutionConfigureParameter.ReadCrossReferenceParameterValueResult)}")]
      public string ReadCrossReferenceParameterValueResult { get; set; }
      [Description($"Col={nameof(CExecutionConfigureParameter.IsCrossReferenceUpdated)}")]
      public bool? IsCrossReferenceUpdated { get; set; }
      public static List<CExecutionConfigureParameterData> Load(CTurboDataSet ds)
      {
        // The table is looked up by the class name, which matches the Tab entry in the Description
        // attribute above.
        var tableName = typeof(CExecutionConfigureParameter).Name;
        var dt = ds.getTable(tableName);
        List<CExecutionConfigureParameterData> list = [];
        if (dt != null && dt.rowCount > 0)
        {
          for (int i = 0; i < dt.rowCount; i++)
          {
            var item = new CExecutionConfigureParameterData();
            // Rows that ReadLineFromTurboDataTable rejects are skipped; a missing or empty table
            // gives an empty list.
            if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, item, dt))
            {
              list.Add(item);
            }
          }

          return list;
        }
        else
        {
          return list;
        }
      }
    }
    #endregion
  }
}
