/*
 * Writes the logs of a tree of execution containers to XML files, one file per container, plus a
 * master log that lists the top-level files, and reads such files back into containers. Before any
 * saving, createFilenames walks the whole tree and GetFilename assigns one unique path per
 * container Guid inside the log folder and caches it. The save pass and the master log then reuse
 * those cached names. The name caches and the log folder are shared instance state that Reset
 * clears, so a step-wise save must run Prepare, then the single saves, then Finish, with no Reset
 * in between. Loading starts either from a master log, whose listed files are loaded in turn, or
 * from a single container file, whose control children are followed recursively.
 */
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Resources;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using log4net.Config;
using log4net;
using log4net.Layout;
using log4net.Appender;
using MemoryAppender = log4net.Appender.MemoryAppender;


namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    public class CExecutionLogSaveManager
    {
        public const string EXT_CONTROL = "tc_logs";
        public const string EXT_TEST = "ts_logs";
        public const string EXT_MASTER_LOG = "log";

        public const string TABLE_EXECUTION_LOG_DATA_CONTAINER = "ContainerLogs";
        public const string TABLE_EXECUTION_CHILD_TESTS_CONTROL = "ContainerChildTests";

        public const string TABLE_EXECUTION_LOG_DATA_CONTROL = "ControlFileLogs";

        public const string TABLE_EXECUTION_LOG_DATA_TEST = "TestFileLogs";
        public const string TABLE_EXECUTION_PARAMETER_LOG_DATA_TEST = "TestFileParameterLogs";

        /// <summary>
        /// Counts uses of each bare file name, without its folder. The value is 0 after the first
        /// container with that name and 1 after the second, and so on. The count becomes the _N
        /// suffix of the log name.
        /// </summary>
        private Dictionary<string, int> m_SavedFilesCounter = new();
        /// <summary>
        /// Caches the log path for each container Guid, so repeated GetFilename calls for the same
        /// container return the same path until Reset.
        /// </summary>
        private Dictionary<Guid, string> m_Filenames = new();
        /// <summary>
        /// Set by setLogFolder and combined by GetFilename with each log name. It is empty until
        /// then, so names built before it are relative.
        /// </summary>
        private string m_LogFolder = "";

        private class CMasterLog
        {
            private const string MASTER_LOG_TABLE_FILES = "Files";
            private const string MASTER_LOG_TABLE_HEADER = "Header";


            /// <summary>
            /// Master log file that contains a list of all filenames in this save
            /// </summary>
            public static void SaveMasterLogFile(string filename, List<CExecutionContainerBase> a_tests, CExecutionLogSaveManager saveManager)
            {
                // init table
                CTurboDataSet dataSet = new CTurboDataSet();

                // Writes a Header table with one row and a Files table, then saves the whole set
                // as XML at filename.
                CTurboDataTable header = new CTurboDataTable(MASTER_LOG_TABLE_HEADER);
                header.addColumn("SavedAt");
                header.addColumn("SavedBy");
                header.addColumn("TotalTestFiles");

                dataSet.addTable(header);

                // save header
                string savedBy = WindowsIdentity.GetCurrent().Name;

                // SavedAt uses DateTime.Now.ToString(), so its format follows the current culture,
                // and SavedBy is the current Windows account name. TotalTestFiles sums TestCount
                // over the top-level containers only; for example, two containers with 3 and 4
                // tests give "7".
                header.addRow(new string[]
                {
                        DateTime.Now.ToString(),
                        savedBy,
                        a_tests.Aggregate(0, (count, container) => count + container.TestCount).ToString(),
                });


                // save files
                CTurboDataTable files = new CTurboDataTable(MASTER_LOG_TABLE_FILES);
                files.addColumn("Filename");
                dataSet.addTable(files);


                // Only the top-level containers are listed here. Nested containers are reached on
                // load through their control's child table.
                foreach (CExecutionContainerBase execContainer in a_tests)
                {
                    // Returns the path cached for the container's Guid, so it matches the file
                    // written during the save as long as no Reset happened in between.
                    string testLogFileName = saveManager.GetFilename(execContainer);

                    // Only the file name is stored, without a folder, so Load resolves each entry
                    // relative to the master log's own folder.
                    files.addRow(new string[] { Path.GetFileName(testLogFileName) });
                }


                dataSet.saveXml(filename);
            }


            /// <summary>
            /// Load a master log file from a path
            /// </summary>
            public static CMasterLog? Load(string filename)
            {
                CTurboDataSet dataSet = CTurboDataSet.createFromFile(filename);

                CMasterLog log = new CMasterLog();
                
                // Returns null when either the Header or the Files table is missing or empty. A
                // header row that fails to read leaves the default header, and file rows that fail
                // to read are skipped.
                var headerTable = dataSet.getTable(MASTER_LOG_TABLE_HEADER);

                if (headerTable != null && headerTable.rowCount > 0)
                {
                    CMasterLogTableHeader header = new CMasterLogTableHeader();
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(0, header, headerTable))
                    {
                        log.Header = header;
                    }
                }
                else
                {
                    return null;
                }


                var filesTable = dataSet.getTable(MASTER_LOG_TABLE_FILES);

                if (filesTable != null && filesTable.rowCount > 0)
                {
                    for (int i_row = 0; i_row < filesTable.rowCount; i_row++)
                    {
                        CMasterLogTableFiles files = new CMasterLogTableFiles();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i_row, files, filesTable))
                        {
                            log.LogFiles.Add(files);
                        }
                    }
                }
                else
                {
                    return null;
                }

                return log;
            }


            /// <summary>
            /// Entries of the Files table in file order, filled by Load.
            /// </summary>
            public List<CMasterLogTableFiles> LogFiles { get; set; } = new();

            /// <summary>
            /// Header for TableType: Header
            /// </summary>
            public CMasterLogTableHeader Header = new CMasterLogTableHeader();


            /// <summary>
            /// Element for TableType: Files
            /// </summary>
            [Description("Tab=" + MASTER_LOG_TABLE_FILES)]
            public record CMasterLogTableFiles
            {
                /// <summary>
                /// Col = Filename
                /// </summary>
                [Description("Col=Filename")]
                public string Filename { get; set; }
            };

            /// <summary>
            /// Header for TableType: Header
            /// </summary>
            [Description("Tab=" + MASTER_LOG_TABLE_HEADER)]
            public record CMasterLogTableHeader
            {
                /// <summary>
                /// Col = SavedAt
                /// </summary>
                [Description("Col=SavedAt")]
                public string Filename { get; set; }

                /// <summary>
                /// Col = SavedBy
                /// </summary>
                [Description("Col=SavedBy")]
                public string SavedBy { get; set; }

                /// <summary>
                /// Col = TotalTestFiles
                /// </summary>
                [Description("Col=TotalTestFiles")]
                public int? TotalTestFiles { get; set; }
            };
        }


        public CExecutionLogSaveManager()
        {

        }

        /// <summary>
        /// Replaces each %NAME% whose name starts with a letter or underscore with that environment
        /// variable's value, or with the bare name when the variable is unset. It then turns every
        /// forward slash into a backslash. For example, "%TEMP%/run" becomes the TEMP value
        /// followed by "\run", and "%NOPE%/x" becomes "NOPE\x".
        /// </summary>
        public static string ReplaceEnvironmentVariables(string input)
        {
            // Regular expression to match Windows-style placeholders, e.g., %VAR%
            string pattern = @"%([A-Za-z_][A-Za-z0-9_]*)%";

            return Regex.Replace(input, pattern, m =>
            {
                string varName = m.Groups[1].Value;
                return Environment.GetEnvironmentVariable(varName) ?? varName;
            }).Replace("/", "\\");
        }


        /// <summary>
        /// Clears both name caches and the log folder. Save and PrepareSavingSingleTests call it
        /// first, so names from an earlier save do not carry over into a new one.
        /// </summary>
        public void Reset()
        {
            m_SavedFilesCounter = new();
            m_Filenames = new();
            m_LogFolder = "";
        }


        /// <summary>
        /// Starts a save in steps. It fixes the log folder and assigns every log name in the tree
        /// up front, so later SaveSingleTest calls and FinishSavingSingleTests reuse the same
        /// names. The caller then saves each container with SaveSingleTest and calls
        /// FinishSavingSingleTests last.
        /// </summary>
        public void PrepareSavingSingleTests(List<CExecutionContainerBase> a_tests, string a_SaveFolder)
        {
            Reset();

            setLogFolder(a_SaveFolder);

            createFilenames(a_tests);
        }


        /// <summary>
        /// Saves one container's own log without its children, because save is called with
        /// a_saveChildren false. Nested containers therefore need their own SaveSingleTest calls.
        /// </summary>
        public void SaveSingleTest(CExecutionContainerBase test, string a_SaveFolder, bool a_includeTestData = true, bool a_inBackground = true)
        {
            CountdownEvent? countdown = null;
            if (a_inBackground)
            {
                countdown = new CountdownEvent(1);
            }

            // TestLog
            var containers = new List<CExecutionContainerBase>() { test };
            save(containers, a_SaveFolder, a_includeTestData, countdown, false);
        }


        /// <summary>
        /// Writes the master log from the names assigned since PrepareSavingSingleTests, then
        /// clears them. a_tests should be the same top-level list so the Files table matches the
        /// written logs.
        /// </summary>
        public void FinishSavingSingleTests(List<CExecutionContainerBase> a_tests, string a_MasterSaveFilePath)
        {
            CMasterLog.SaveMasterLogFile(a_MasterSaveFilePath, a_tests, this);

            Reset();
        }


        /// <summary>
        /// Saves a whole tree in one call. Names are assigned first, so the count of all
        /// containers, nested ones included, is known before any file is written.
        /// </summary>
        public void Save(List<CExecutionContainerBase> a_tests, string a_FilePath, bool a_includeTestData = true, bool a_inBackground = false)
        {
            Reset();

            setLogFolder(a_FilePath);

            // The master log keeps the full given path, while setLogFolder reduced that path to
            // its folder for the container logs.
            var masterLogFilePath = ReplaceEnvironmentVariables(a_FilePath);

            //Now start with file creation, because now the filenames will be produced
            int countContainers = createFilenames(a_tests);

            CountdownEvent? countdown = null;
            if (a_inBackground)
            {
                // Sized to that count, so Wait below blocks until the event has been signalled as
                // many times as containers were counted.
                countdown = new CountdownEvent(countContainers);
            }

            save(a_tests, m_LogFolder, a_includeTestData, countdown);

            // Without a countdown (a_inBackground false) there is nothing to wait on. With one,
            // the master log is written only after all the signals have arrived.
            countdown?.Wait();

            CMasterLog.SaveMasterLogFile(masterLogFilePath, a_tests, this);

            Reset(); // just to be sure everything gets resetted.
        }


        /// <summary>
        /// Environment placeholders are expanded first, so the folder test and the created folder
        /// both use the expanded path. For example, "%TEMP%/run/all.log.xml", when it is not an
        /// existing folder, ends up as the "run" subfolder of TEMP.
        /// </summary>
        private void setLogFolder(string a_FilePath)
        {
            a_FilePath = ReplaceEnvironmentVariables(a_FilePath);

            // If the path is an existing folder it is used as is. Otherwise the path is taken as a
            // file path and its parent folder is used.
            string? folder = PathEx.Exists(a_FilePath) && File.GetAttributes(a_FilePath).HasFlag(FileAttributes.Directory) 
                                ? a_FilePath 
                                : Path.GetDirectoryName(a_FilePath);

            // GetDirectoryName yields null for a root path such as "C:\", which is rejected here.
            if (folder == null)
            {
                throw new FileNotFoundException("No folder found for save path " + a_FilePath);
            }

            // Creates the folder and any missing parents, and does nothing if the folder already
            // exists.
            Directory.CreateDirectory(folder);
            m_LogFolder = folder;
        }


        /// <summary>
        /// Walks the tree depth-first, each parent before its children, and assigns a log name to
        /// each container through GetFilename. It returns how many containers it visited. The order
        /// matters because, for a repeated file name, the _N suffix goes to whichever container is
        /// reached later.
        /// </summary>
        private int createFilenames(List<CExecutionContainerBase> containers)
        {
            int idx = 0;
            foreach(var container in containers)
            {
                GetFilename(container);

                idx++;

                if (container is CExecutionContainerControl c)
                {
                    idx += createFilenames(c.ExecutionContainers);
                }
            }
            return idx;
        }


        /// <summary>
        /// Dispatches each container by type and skips containers that are neither a control nor a
        /// test. a_saveChildren applies to the top level only, because saveControl recurses with
        /// the default true.
        /// </summary>
        private void save(List<CExecutionContainerBase> a_tests, string a_saveFolder,
            bool a_includeTestData = true, CountdownEvent? a_CountdownEvent = null, bool a_saveChildren = true)
        {
            foreach(var container in a_tests)
            {
                if (container is CExecutionContainerControl cControl)
                {
                    saveControl(cControl , a_saveFolder, a_includeTestData, a_CountdownEvent, a_saveChildren);
                }
                else if (container is CExecutionContainerTest test)
                {
                    saveTest(test, a_saveFolder, a_includeTestData, a_CountdownEvent);
                }
            }
        }


        /// <summary>
        /// Loads containers from a list of files and skips paths that do not exist. Files ending in
        /// "log.xml" are read as master logs, and each file they list is loaded through this method
        /// again. Any other file is read as a single container log. The result can hold fewer
        /// entries than filepaths, or more when a master log lists several files.
        /// </summary>
        public List<CExecutionContainerBase> Load(List<string> filepaths, CTestExecutionControlUnit a_TestExecutionControlUnit)
        {
            var containers = new List<CExecutionContainerBase>(filepaths.Count);

            foreach (var filepath in filepaths)
            {
                if (File.Exists(filepath))
                {
                    // The test looks only at the end of the path, so "run.log.xml" is a master log
                    // while "run.tc_logs.xml" and "run.ts_logs.xml" are not.
                    if (filepath.EndsWith(EXT_MASTER_LOG + ".xml"))
                    {
                        CMasterLog? masterLog = CMasterLog.Load(filepath);

                        if (masterLog != null)
                        {
                            foreach (var log in masterLog.LogFiles)
                            {
                                if (log != null && log.Filename != null && log.Filename != String.Empty)
                                {
                                    // Listed names are resolved in the master log's folder, and a
                                    // listed file that is missing is skipped without error.
                                    string logFile = Path.Combine(Path.GetDirectoryName(filepath) ?? "", log.Filename);
                                    if (File.Exists(logFile))
                                    {
                                        var loadedList = Load(new List<string>() { logFile }, a_TestExecutionControlUnit);
                                        if (loadedList != null)
                                        {
                                            containers.AddRange(loadedList);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        CTurboDataSet dataSet = CTurboDataSet.createFromFile(filepath);

                        CExecutionContainerBase.CExecutionContainerHeader header = CExecutionContainerBase.CExecutionContainerHeader.Load(dataSet);

                        // A file whose header is missing or has no container type is skipped.
                        if (header != null && header.ContainerType != null)
                        {
                            var container = load(filepath, dataSet, header, a_TestExecutionControlUnit);

                            if (container != null)
                            {
                                containers.Add(container);
                            }
                        }
                    }
                }
            }

            return containers;
        }


        /// <summary>
        /// Builds a container from an already read data set according to its header type, and
        /// a_Parent becomes the loaded container's parent. An unknown type returns null.
        /// </summary>
        private CExecutionContainerBase? load(string filepath, CTurboDataSet ds, 
            CExecutionContainerBase.CExecutionContainerHeader header, 
            CTestExecutionControlUnit a_TestExecutionControlUnit, CExecutionContainerControl? a_Parent = null)
        {
            if (header.ContainerType == typeof(CExecutionContainerControl).Name)
            {

                CExecutionContainerControl? controlContainer = CExecutionContainerControl.LoadLogs(filepath, ds, header, header.IncludedTestData.GetValueOrDefault(), a_TestExecutionControlUnit, a_Parent);
                if (controlContainer == null)
                {
                    return null;
                }


                // A control's child list names each child's file and expected type. A null list
                // makes the whole control fail to load.
                List<CExecutionContainerControl.CExecutionContainerControlData> children = CExecutionContainerControl.CExecutionContainerControlData.Load(ds);
                if (children == null)
                {
                    return null;
                }


                string? folder = Path.GetDirectoryName(filepath);

                
                foreach (var child in children)
                {
                    if (child.Filename != null && child.ContainerType != null)
                    {
                        CExecutionContainerBase? loadedChild = null;

                        // When the header records any IncludedTestData value, the child name is
                        // taken relative to the control's folder; otherwise the stored name is
                        // used as given.
                        string? childFilepath = header.IncludedTestData.HasValue ? Path.Combine(folder ?? "", child.Filename) : child.Filename;

                        // Unlike master log entries, a missing child file aborts the whole load
                        // with FileNotFoundException.
                        if (!File.Exists(childFilepath))
                        {
                            throw new FileNotFoundException($"{childFilepath} not found");
                        }

                        CTurboDataSet childSd = CTurboDataSet.createFromFile(childFilepath);

                        CExecutionContainerBase.CExecutionContainerHeader childHeader = CExecutionContainerBase.CExecutionContainerHeader.Load(childSd);

                        // A child is loaded only when its own header type equals the type recorded
                        // in the parent's list. Otherwise it is left out without error.
                        if (childHeader != null && child.ContainerType == childHeader.ContainerType)
                        {
                            if (child.ContainerType == typeof(CExecutionContainerControl).Name)
                            {
                                // Recursing with controlContainer as the parent rebuilds nested
                                // controls to any depth.
                                loadedChild = load(childFilepath, childSd, childHeader, a_TestExecutionControlUnit, controlContainer);
                            }
                            else if (child.ContainerType == typeof(CExecutionContainerTest).Name)
                            {
                                loadedChild = load(childFilepath, childSd, childHeader, a_TestExecutionControlUnit, controlContainer);
                            }

                            if (loadedChild != null)
                            {
                                controlContainer.ExecutionContainers.Add(loadedChild);
                            }
                        }
                    }
                }

                return controlContainer;
            }
            else if (header.ContainerType == typeof(CExecutionContainerTest).Name)
            {
                return CExecutionContainerTest.LoadLogs(filepath, ds, header, header.IncludedTestData.GetValueOrDefault(), a_TestExecutionControlUnit, a_Parent);
            }

            return null;
        }

        /// <summary>
        /// Get the log filename for a <paramref name="executionContainer"/>.
        /// </summary>
        /// <returns>the path of the log file inside the log folder</returns>
        public string GetFilename(CExecutionContainerBase executionContainer)
        {
            // Names depend on the file name only, not its folder, so containers from different
            // folders with the same file name share one counter. For example, the first container
            // from "A.xml" gets "<folder>\A.ts_logs.xml". A second, different test container from
            // "A.xml" gets "A_1.ts_logs.xml", and a control from "A.xml" after that gets
            // "A_2.tc_logs.xml".
            string fName = Path.GetFileName(executionContainer.FilePath);

            // A Guid that was already seen returns its cached path, so the counter grows only for
            // new containers.
            string? existing = m_Filenames.GetValueOrDefault(executionContainer.Guid);

            if (existing != null)
            {
                return existing;
            }


            increaseCounterForFilename(fName);


            int counter = m_SavedFilesCounter.GetValueOrDefault(fName, -1);

            StringBuilder builder = new StringBuilder(Path.GetFileNameWithoutExtension(fName));

            if (counter > 0)
            {
                builder.Append("_" + (counter).ToString());
            }

            // A container of any other type gets no extension at all.
            if (executionContainer is CExecutionContainerControl)
            {
                builder.Append(".tc_logs.xml");
            }
            else if (executionContainer is CExecutionContainerTest)
            {
                builder.Append(".ts_logs.xml");
            }

            string logFilename = Path.Combine(m_LogFolder, builder.ToString());

            // This is reached only for Guids not yet cached, so Add never meets a duplicate key.
            m_Filenames.Add(executionContainer.Guid, logFilename);

            return logFilename;
        }


        /// <summary>
        /// The first use of a name stores 0, and each later use adds one. The value -1 only marks
        /// an absent key.
        /// </summary>
        private void increaseCounterForFilename(string filename)
        {
            int counter = m_SavedFilesCounter.GetValueOrDefault(filename, -1);

            if (counter == -1)
            {
                m_SavedFilesCounter.Add(filename, 0);
            }
            else
            {
                m_SavedFilesCounter[filename] = counter + 1;
            }
        }


        /// <summary>
        /// The control's own log is written before its children, using the name assigned in
        /// createFilenames when that step ran.
        /// </summary>
        private void saveControl(CExecutionContainerControl a_control, string a_saveFolder, bool a_includeTestData, CountdownEvent? a_CountdownEvent = null, bool a_saveChildren = true)
        {
            string controlLogFileName = GetFilename(a_control);

            a_control.SaveLogs(this, controlLogFileName, a_includeTestData, a_CountdownEvent);


            // Skipped for SaveSingleTest, which saves one container at a time.
            if (a_saveChildren)
            {
                save(a_control.ExecutionContainers, a_saveFolder, a_includeTestData, a_CountdownEvent);
            }
        }


        private void saveTest(CExecutionContainerTest a_test, string saveFolder, bool a_includeTestData, CountdownEvent? countdownEvent = null)
        {
            string testLogFileName = GetFilename(a_test);

            a_test.SaveLogs(this, testLogFileName, a_includeTestData, countdownEvent);
        }
    }
}
