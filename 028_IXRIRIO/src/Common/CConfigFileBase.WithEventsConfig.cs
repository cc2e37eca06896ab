/*
 * Loads a table-based configuration file and pushes its settings into the tracer and the log-file
 * trace listener. The fileName override picks which file is read: first the desktop, then the path
 * as given, then a folder derived from that path or from the calling assembly. load requires a
 * "Common" table and hands every table in the data set to processTable, which dispatches on the
 * lowercased table name. Common rows set the debug and log-file options, and keys this class does
 * not know go to the derived class's applyCommonTableEntry. Events rows build one TEventsConfig
 * per name. Tracer rows set the traced message types and build the black and white lists from
 * other tables in the same data set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common
{
    /// <summary>
    /// Holds the values from one Events table row: a flag and a delay. Only the constructor rejects
    /// a negative delay; the public setters accept any int.
    /// </summary>
    public struct TEventsConfig
    {
        public bool isAsync { get; set; }
        public int asyncDelay { get; set; }

        /// <summary>
        /// Chaining to this() zero-initializes the struct, so its auto-properties can be assigned
        /// inside the constructor.
        /// </summary>
        public TEventsConfig(bool a_bIsAsync, int a_nAsyncDelay)
            : this()
        {
            if (a_nAsyncDelay < 0)
                throw new ArgumentOutOfRangeException("The asynchronous delay may not be negative!");

            this.isAsync = a_bIsAsync;
            this.asyncDelay = a_nAsyncDelay;
        }
    }
}

namespace IXRIRIO.Common.Diagnostics
{
    /// <summary>
    /// T must be the deriving class itself and have a parameterless constructor. The deriving class
    /// must implement applyCommonTableEntry for Common keys that processTable does not handle.
    /// </summary>
    public abstract class CConfigFileBase<T>
        : CTurboDataSetFileBase<T>
        where T : CConfigFileBase<T>, new()
    {
        /// <summary>
        /// Stays null until an Events table is processed. Each Events table replaces the whole
        /// dictionary.
        /// </summary>
        public Dictionary<string, TEventsConfig> eventsConfiguration { get; private set; }

        private bool m_bIsDebuggingEnabled;
        /// <summary>
        /// Has no setter; it changes only when a Common row named isDebuggingEnabled is read.
        /// </summary>
        public bool isDebuggingEnabled
        {
            get { return m_bIsDebuggingEnabled; }
        }

        private bool m_bIsLogFileEnabled;
        /// <summary>
        /// The setter keeps CLogFileTraceListener in step with the field, just as reading the
        /// Common row does.
        /// </summary>
        public bool isLogFileEnabled
        {
            get
            {
                return m_bIsLogFileEnabled;
            }
            set
            {
                m_bIsLogFileEnabled = value;
                CLogFileTraceListener.setEnabling(m_bIsLogFileEnabled);
            }
        }

        /// <summary>
        /// The defaults of 50 and 10 hold until a Common row supplies a value. They are pushed to
        /// CLogFileTraceListener only when that row is read, never from here.
        /// </summary>
        private int m_nMaxLogDirectorySizeInMB = 50;
        public int maxLogDirectorySizeInMB
        {
            get { return m_nMaxLogDirectorySizeInMB; }
        }

        private int m_nMaxLogFileSizeInMB = 10;
        public int maxLogFileSizeInMB
        {
            get { return m_nMaxLogFileSizeInMB; }
        }

        /// <summary>
        /// Returns null when no name is set. Otherwise the search order is: the file name alone on
        /// the desktop, then the name as given, then the name combined with its own directory or,
        /// if it has none, the calling assembly's folder. If nothing exists on disk, the unchanged
        /// base name is returned.
        /// </summary>
        public override string fileName
        {
            get
            {
                if (String.IsNullOrEmpty(base.fileName))
                {
                    //  no feasible file name set

                    return null;
                }


                //  search for file on desktop

                var simpleName = Path.GetFileName(base.fileName);
                var desktopPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), simpleName);

                if (File.Exists(desktopPath))
                {
                    return desktopPath;
                }


                //  if not found on desktop, look somewhere else

                var fullFileName = base.fileName;

                if (!File.Exists(fullFileName))
                {
                    //  search for file in same dir as called assembly

                    var dir = Path.GetDirectoryName(base.fileName);

                    if (String.IsNullOrEmpty(dir))
                    {
                        dir = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
                    }

                    fullFileName = Path.Combine(dir, base.fileName);


                    // The check matches the literal backslash form and ignores case. Example:
                    // "C:\proj\app\bin\Debug" loses "\bin\Debug" to give "C:\proj\app", then loses
                    // the last segment to give "C:\proj".
                    if (dir.EndsWith(@"bin\Debug", StringComparison.CurrentCultureIgnoreCase))
                    {
                        //debug build, so the file is 2 dir's up

                        dir = dir.Remove(dir.Length - @"\bin\Debug".Length);
                        dir = dir.Remove(dir.LastIndexOf(@"\"));
                    }

                    fullFileName = Path.Combine(dir, base.fileName);

                    if (!File.Exists(fullFileName))
                    {
                        //  no file found, return old value

                        return base.fileName;
                    }
                }

                return fullFileName;
            }
        }

        /// <summary>
        /// A missing Common table aborts with an exception before any table is applied. The other
        /// tables are processed in the data set's order. The final trace reads fileName again,
        /// which repeats the file search.
        /// </summary>
        protected override void load(CTurboDataSet a_turboDataSet)
        {
            if (a_turboDataSet.getTable("Common") == null)
            {
                throw new Exception(@"Table ""Common"" is missing!");
            }

            foreach (var table in a_turboDataSet.tables)
            {
                processTable(table, a_turboDataSet);
            }


            CTracer.traceInfo("CConfigFileBase.loadFromFile", @"Config file loaded. Full Name: """ + fileName + @"""");
        }

        /// <summary>
        /// Splits the entry on "|", trims each table name, and collects the trimmed first column of
        /// every row of each named table. Names that match no table are skipped. Example: "A | B"
        /// merges the rows of A and B into one sorted list. Duplicates are kept.
        /// </summary>
        private ArrayList createBlackWhiteList(CTurboDataSet a_turboDataSet, string a_strTableColumnEntry)
        {
            var tableNames = a_strTableColumnEntry.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            var list = new ArrayList();

            CTurboDataTable table;
            int rowCount;
            string rowEntry = null;

            foreach (var tableName in tableNames)
            {
                table = a_turboDataSet.getTable(tableName.Trim());

                if (table != null)
                {
                    rowCount = table.getRowCount();
                    for (int i = 0; i < rowCount; ++i)
                    {
                        rowEntry = table.getRow(i)[0].Trim();
                        list.Add(rowEntry);
                    }
                }
            }


            // ArrayList.Sort uses the default comparer, which orders strings culture-sensitively.
            list.Sort();

            return list;
        }

        private void handleErrorMessage(string a_strErrorMessage)
        {
            CTracer.traceWarning("CConfigFileBase.loadFromFile", a_strErrorMessage);
        }

        protected abstract bool applyCommonTableEntry(string a_strKey, string a_strValue);

        /// <summary>
        /// The switch compares the table name in lowercase, so "COMMON" and "common" are handled
        /// alike. The method is virtual, so a derived class can take over extra tables.
        /// </summary>
        protected virtual void processTable(CTurboDataTable a_table, CTurboDataSet a_configTurboDataSet)
        {
            int rowCount = a_table.getRowCount();
            string[] rowEntries = null;
            string tableEntryName = null;
            string tableEntryValue = null;

            switch (a_table.name.ToLowerInvariant())
            {
                case "common":
                    {
                        // Common locates its columns by the headers ID and Value. The Events and
                        // Tracer tables use fixed column positions.
                        int indexOfIDColumn = a_table.indexOfColumn("ID");
                        int indexOfValueColumn = a_table.indexOfColumn("Value");
                        for (int i = 0; i < rowCount; ++i)
                        {
                            rowEntries = a_table.getRow(i);
                            tableEntryName = rowEntries[indexOfIDColumn].Trim().ToLowerInvariant();
                            tableEntryValue = rowEntries[indexOfValueColumn].Trim();

                            switch (tableEntryName)
                            {
                                case "isdebuggingenabled":
                                    // A failed TryParse still overwrites the field with false or
                                    // 0. For example, "yes" sets false, and "ten" for a size sets
                                    // 0 instead of keeping the default.
                                    bool.TryParse(tableEntryValue, out m_bIsDebuggingEnabled);
                                    break;
                                case "islogfileenabled":
                                    bool.TryParse(tableEntryValue, out m_bIsLogFileEnabled);
                                    CLogFileTraceListener.setEnabling(m_bIsLogFileEnabled);
                                    break;
                                case "maxlogdirectorysizeinmb":
                                    int.TryParse(tableEntryValue, out m_nMaxLogDirectorySizeInMB);
                                    // The parsed size goes straight to the shared listener
                                    // instance, even when parsing failed and gave 0.
                                    CLogFileTraceListener.instance.maxLogDirectorySizeInMB = m_nMaxLogDirectorySizeInMB;
                                    break;
                                case "maxlogfilesizeinmb":
                                    int.TryParse(tableEntryValue, out m_nMaxLogFileSizeInMB);
                                    CLogFileTraceListener.instance.maxLogFileSizeInMB = m_nMaxLogFileSizeInMB;
                                    break;
                                default:
                                    // The derived class receives the lowercased key and the
                                    // trimmed value. Returning false only logs a warning, and
                                    // loading continues.
                                    if (!applyCommonTableEntry(tableEntryName, tableEntryValue))
                                        handleErrorMessage(String.Format(@"The ""{0}"" option is not supported!", tableEntryName));
                                    break;
                            }
                        }
                    }
                    break;
                case "events":
                    {
                        // The row count is used as the initial capacity.
                        eventsConfiguration = new Dictionary<string, TEventsConfig>(rowCount);
                        for (int i = 0; i < rowCount; ++i)
                        {
                            rowEntries = a_table.getRow(i);
                            // Columns are read by position: name, flag, delay. An unparseable flag
                            // or delay throws, a repeated name makes Add throw, and a negative
                            // delay throws from TEventsConfig. The name is stored untrimmed and in
                            // its written case.
                            eventsConfiguration.Add(rowEntries[0], new TEventsConfig(bool.Parse(rowEntries[1]), int.Parse(rowEntries[2])));
                        }
                    }
                    break;
                case "tracer":
                    {
                        for (int i = 0; i < rowCount; ++i)
                        {
                            rowEntries = a_table.getRow(i);
                            tableEntryName = rowEntries[0].Trim().ToLower();
                            tableEntryValue = rowEntries[1].Trim();

                            switch (tableEntryName)
                            {
                                case "traceabletypes":
                                    // The mask is reset first and then rebuilt from the parts.
                                    // Example: "Error, Warning" gives None | Error | Warning.
                                    CTracer.traceableTypes = ETracerMessageTypes.None;
                                    var parts = rowEntries[1].Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries);
                                    for (int j = 0; j < parts.Length; ++j)
                                    {
                                        parts[j] = parts[j].Trim();
                                        // Enum.IsDefined compares names case-sensitively, so only
                                        // parts spelled exactly like a member pass. Other parts
                                        // are skipped without a warning, as are defined members
                                        // the inner switch does not list.
                                        if (Enum.IsDefined(typeof(ETracerMessageTypes), parts[j]))
                                        {
                                            switch ((ETracerMessageTypes)Enum.Parse(typeof(ETracerMessageTypes), parts[j], true))
                                            {
                                                case ETracerMessageTypes.All:
                                                    // All replaces whatever was collected from earlier
                                                    // parts; parts after it are OR-ed onto All.
                                                    CTracer.traceableTypes = ETracerMessageTypes.All;
                                                    break;
                                                case ETracerMessageTypes.Error:
                                                    CTracer.traceableTypes |= ETracerMessageTypes.Error;
                                                    break;
                                                case ETracerMessageTypes.Exception:
                                                    CTracer.traceableTypes |= ETracerMessageTypes.Exception;
                                                    break;
                                                case ETracerMessageTypes.Info:
                                                    CTracer.traceableTypes |= ETracerMessageTypes.Info;
                                                    break;
                                                case ETracerMessageTypes.MethodBegin:
                                                    CTracer.traceableTypes |= ETracerMessageTypes.MethodBegin;
                                                    break;
                                                case ETracerMessageTypes.MethodEnd:
                                                    CTracer.traceableTypes |= ETracerMessageTypes.MethodEnd;
                                                    break;
                                                case ETracerMessageTypes.Warning:
                                                    CTracer.traceableTypes |= ETracerMessageTypes.Warning;
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                case "tracerblacklist":
                                    // The entry's value is a "|"-separated list of table names
                                    // whose rows form the list.
                                    CLogFileTraceListener.instance.blackList = createBlackWhiteList(a_configTurboDataSet, tableEntryValue);
                                    break;
                                case "tracerwhitelist":
                                    CLogFileTraceListener.instance.whiteList = createBlackWhiteList(a_configTurboDataSet, tableEntryValue);
                                    break;
                                default:
                                    CTracer.traceWarning("CBaseTracerConfiguration.loadFromFile", @"Unknown Tracer entry """ + tableEntryName + @"""!");
                                    break;
                            }
                        }
                    }
                    break;
                // These tables are read through the Tracer entries via createBlackWhiteList, so
                // they are passed over here without the unhandled-table warning.
                case "tracerblacklist":
                case "tracerwhitelist":
                    break;
                default:
                    {
                        // Any other table only logs a warning and does not stop loading.
                        handleErrorMessage(@"Unhandled config table """ + a_table.name + @"""!");
                    }
                    break;
            }
        }

        protected override void save(CTurboDataSet a_turboDataSet)
        {
            throw new NotSupportedException();
        }
    }
}
