
/*
 * Contract for a log entry with a level, timestamp, parent object and message, which can create
 * its table in a CTurboDataSet, write itself there and be loaded back from a table row.
 */
using IXRIRIO.TurboDataSet;

using System;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    public interface ILogEntry
    {
        ELogLevel Level
        {
            get;
            set;
        }
        DateTime Timestamp
        {
            get;
            set;
        }
        object Parent
        {
            get;
            set;
        }

        string TABLE_NAME
        {
            get;
        }
        string Message
        {
            get;
        }


        string ToString();
        CTurboDataTable CreateDataSetTable(CTurboDataSet ds);
        int WriteToDataSet(CTurboDataSet ds);
        /// <summary>
        /// Loading takes one row index plus the parent to attach, and returns a CLogEntryBase
        /// rather than an ILogEntry.
        /// </summary>
        CLogEntryBase LoadFromDataSet(CTurboDataTable table, int rowIdx, object parent);
    }
}
