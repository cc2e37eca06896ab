/*
 * Models one test-run log entry with a level, a timestamp, an optional parent and four text
 * fields, and maps it to and from a CTurboDataSet table. WriteToDataSet finds or creates the table
 * named by TABLE_NAME through createOrGetTable and CreateDataSetTable, then appends one row.
 * LoadFromDataSet and loadBaseProperties rebuild an entry from one row of such a table. Two static
 * helpers pick an entry out of a collection by level.
 */
using Newtonsoft.Json;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CLogEntryBase : NotificationObject, ILogEntry
  {
    protected ELogLevel m_Level;
    protected DateTime m_Timestamp;
    protected object m_Parent;

    // Translation Keys
    protected string? m_Expected;
    protected string? m_Actual;
    protected string? m_Title;
    protected string? m_Message;

    /// <summary>
    /// Uses the runtime type name, so each subclass writes into its own table.
    /// </summary>
    public virtual string TABLE_NAME => GetType().Name;
    public ELogLevel Level { get => m_Level; set => m_Level = value; }
    public DateTime Timestamp { get => m_Timestamp; set => m_Timestamp = value; }
    public object? Parent { get => m_Parent; set => m_Parent = value; }

    public CLogEntryBase(ELogLevel a_Level, DateTime? a_Timestamp, object? a_Parent)
    {
      m_Level = a_Level;
      m_Timestamp = a_Timestamp ?? DateTime.Now;
      m_Parent = a_Parent;
    }

    public virtual string Title { get => m_Title ?? ""; protected set => m_Title = value; }
    public virtual string Message { get => m_Message ?? ""; protected set => m_Message = value; }

    public virtual string Expected { get => m_Expected ?? ""; protected set => m_Expected = value; }
    public virtual string Actual { get => m_Actual ?? ""; protected set => m_Actual = value; }

    public override string ToString()
    {
      // The pattern yields exactly 23 characters, so that width only right-aligns it; the level is
      // right-aligned to 7.
      return $"{m_Timestamp.ToString("yyyy'.'MM'.'dd'T'HH':'mm':'ss'.'fff"),23}[{m_Level,7}]";
    }

    public static CLogEntryBase? MostSevereLogEntry(IEnumerable<CLogEntryBase> a_LogEntries)
    {
      // Picks the entry whose Level has the highest enum value; an empty sequence gives null.
      return a_LogEntries.OrderByDescending(l => l.Level).FirstOrDefault();
    }

    public static CLogEntryBase? FirstWarningOrHigher(IEnumerable<CLogEntryBase> a_LogEntries)
    {
      // Sorting ascending first means the CRITICAL, ERROR or WARNING entry with the lowest enum
      // value wins, ties kept in input order; null if none match.
      return a_LogEntries.OrderBy(l => l.Level).FirstOrDefault(o => o.Level == ELogLevel.CRITICAL || o.Level == ELogLevel.ERROR || o.Level == ELogLevel.WARNING);
    }

    public virtual CTurboDataTable CreateDataSetTable(CTurboDataSet ds)
    {
      CTurboDataTable table = new (TABLE_NAME);

      // Standard-Spalten hinzufügen
      table.addColumn("Idx");
      table.addColumn("Level");
      table.addColumn("Timestamp");
      table.addColumn("Parent");
      table.addColumn("Expected");
      table.addColumn("Actual");
      table.addColumn("Title");
      table.addColumn("Message");

      return table;
    }

    protected CTurboDataTable createOrGetTable(CTurboDataSet ds)
    {
      CTurboDataTable table;
      // CreateDataSetTable, or its override, runs only when the data set has no table of this name
      // yet.
      if (ds.getTable(TABLE_NAME) == null)
      {
        table = CreateDataSetTable(ds);
        ds.addTable(table);
      }
      else
      {
        table = ds.getTable(TABLE_NAME);
      }

      return table;
    }

    public virtual int WriteToDataSet(CTurboDataSet ds)
    {
      CTurboDataTable table = createOrGetTable(ds);
      // The row count before adding is the new row's index: a table with 3 rows gives index 3,
      // stored in Idx and returned.
      int idx = table.getRowCount();

      // The "o" round-trip timestamp is what DateTime.TryParse reads back on load; Parent keeps
      // only its type name, so loading takes the parent from the caller.
      table.addRow([idx.ToString(),
                    Level.ToString(),
                    Timestamp.ToString("o"),
                    Parent?.GetType().Name.ToString() ?? "",
                    Expected,
                    Actual,
                    Title,
                    Message]);
      return idx;
    }


    public virtual CLogEntryBase? LoadFromDataSet(CTurboDataTable table, int rowIdx, object? parent)
    {
      if (table.getRowCount() == 0)
        return null;

      var levelString = table.containsColumn("Level") ? table.getItem("Level", rowIdx) : null;
      var timestampString = table.containsColumn("Timestamp") ? table.getItem("Timestamp", rowIdx) : null;

      // A missing column gives a null string, which fails to parse, so null is returned.
      if (!Enum.TryParse(levelString, out ELogLevel level))
        return null;
      if (!DateTime.TryParse(timestampString, out DateTime timestamp))
        return null;

      // The result is a plain CLogEntryBase whatever the type of the instance this runs on.
      CLogEntryBase logEntry = new CLogEntryBase(level, timestamp, parent);
      logEntry.loadBaseProperties(table, rowIdx);

      return logEntry;
    }


    protected virtual void loadBaseProperties(CTurboDataTable table, int rowIdx)
    {
      // A missing column leaves its field null, which the getters turn into an empty string.
      m_Expected = table.containsColumn("Expected") ? table.getItem("Expected", rowIdx) : null;
      m_Actual = table.containsColumn("Actual") ? table.getItem("Actual", rowIdx) : null;
      m_Title = table.containsColumn("Title") ? table.getItem("Title", rowIdx) : null;
      m_Message = table.containsColumn("Message") ? table.getItem("Message", rowIdx) : null;
    }
  }
}
