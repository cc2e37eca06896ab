/*
 * Runs a list of test execution containers on a background task against a connected device,
 * tracking the run status, pausing and cancellation, and writing logs into one folder per run.
 * StartTests and StartTestsByGuids first check the current status, then store the list and an
 * optional GUID filter and hand over to internStartTests. That method fixes the log folder, opens
 * a device connection and executes each selected container in turn. When logs are saved, it then
 * finishes the log files and may save a device file or end the process. Pausing uses a single-slot
 * semaphore: PauseTests takes the slot, and the worker blocks in WaitIfPaused after each test
 * until ResumeTests or CancelTests releases it. Logging settings combine the shared command-line
 * options with per-instance overrides.
 */
using log4net;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Xml.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
    public class CTestExecutionControlUnit : INotifyPropertyChanged, ITestEnvironmentProvider, IDisposable
    {
        /// <summary>
        /// Per-instance overrides. The boolean save options below OR these with the shared
        /// command-line options, so an override can switch an option on but never off; LogDirectory
        /// uses the override whenever it is not an empty string.
        /// </summary>
        public CCommandLineOptions OverwrittenCommandLineOptions = new();

        public event EventHandler FlagTestExecutionActiveChanged;
        /// <summary>
        /// Raised with the new status value as sender, not with this instance.
        /// </summary>
        public event EventHandler ControlUnitRunningStatusChanged;
        public event EventHandler ControlUnitTestsChanged;
        /// <summary>
        /// Raised with the new container as sender; CancelTests sets the container to null, so
        /// handlers can receive a null sender.
        /// </summary>
        public event EventHandler ControlUnitRunningTestChanged;
        public Guid ConnectionId { get => m_ConnectionId; set => m_ConnectionId = value; }

        public ILog Logger { get => _Logger; }
        public CExecutionLogSaveManager ExecutionLogSaveManager { get => m_ExecutionLogSaveManager; }
        public bool SaveLogs { get; set; } = false;

        /// <summary>
        /// Needs both a cancelled token and a cancel status. PauseTests also cancels the token but
        /// sets PauseRequested, so a pause is not treated as cancellation and the run loop goes on
        /// after resuming.
        /// </summary>
        public bool TestIsCancelled => TestCancellationToken.IsCancellationRequested
            && (ControlUnitRunningStatus == EControlUnitRunningStatus.Cancelled
                || ControlUnitRunningStatus == EControlUnitRunningStatus.CancelRequested);

        /// <summary>
        /// Replaced at every run start and by ResetToken, so a token obtained earlier keeps
        /// following the old source.
        /// </summary>
        public CancellationToken TestCancellationToken { get; private set; }
        public CExecutionContainerBase CurrentExecutionContainer
        {
            get => m_CurrentExecutionContainer;
            // The change event fires only when a different container is assigned.
            set
            {
                if (m_CurrentExecutionContainer != value)
                {
                    m_CurrentExecutionContainer = value;
                    ControlUnitRunningTestChanged?.Invoke(CurrentExecutionContainer, EventArgs.Empty);
                }
            }
        }

        public bool IsConnectedToDevice => AppRemoteControl.isDeviceConnectionOpen;

        public bool SaveDataLoggerAsXml
        {
            get => CSingletonData.Instance.CommandLineOptions.SaveDataLoggerAsXml || OverwrittenCommandLineOptions.SaveDataLoggerAsXml;
            set => OverwrittenCommandLineOptions.SaveDataLoggerAsXml = value;
        }
        public bool SaveDataLoggerAsImage
        {
            get => CSingletonData.Instance.CommandLineOptions.SaveDataLoggerAsImage || OverwrittenCommandLineOptions.SaveDataLoggerAsImage;
            set => OverwrittenCommandLineOptions.SaveDataLoggerAsImage = value;
        }
        public bool SaveTroFile
        {
            get => CSingletonData.Instance.CommandLineOptions.SaveTroFile || OverwrittenCommandLineOptions.SaveTroFile;
            set => OverwrittenCommandLineOptions.SaveTroFile = value;
        }
        public bool SaveTroFileIfFailed
        {
            get => CSingletonData.Instance.CommandLineOptions.SaveTroFileIfFailed || OverwrittenCommandLineOptions.SaveTroFileIfFailed;
            set => OverwrittenCommandLineOptions.SaveTroFileIfFailed = value;
        }
        public bool LogIncludeTestData
        {
            get => CSingletonData.Instance.CommandLineOptions.LogIncludeTestData || OverwrittenCommandLineOptions.LogIncludeTestData;
            set => OverwrittenCommandLineOptions.LogIncludeTestData = value;
        }
        public string LogDirectory
        {
            // Only an exact empty string falls back to the command-line directory; any other
            // override value is returned as it is.
            get => OverwrittenCommandLineOptions.LogDirectory != "" ? OverwrittenCommandLineOptions.LogDirectory : CSingletonData.Instance.CommandLineOptions.LogDirectory;
            set => OverwrittenCommandLineOptions.LogDirectory = value;
        }
        public bool PauseOnError { get; set; }
        internal bool StartedByCommandLine => CSingletonData.Instance.CommandLineOptions.StartedByCommandLine;
        /// <summary>
        /// When StartAutoTests is null, the lifted comparison with 0 yields false.
        /// </summary>
        internal bool StartedTestsByCommandLine => CSingletonData.Instance.CommandLineOptions.StartAutoTests?.Count() > 0;
        internal bool CloseAfterTests => CSingletonData.Instance.CommandLineOptions.CloseAfterTests;

        public double progress
        {
            get
            {
                return m_fProgress;
            }
            // PropertyChanged fires only when the value actually changes.
            private set
            {
                if (value != m_fProgress)
                {
                    m_fProgress = value;
                    if (PropertyChanged is not null)
                    {
                        PropertyChanged.Invoke(this, new PropertyChangedEventArgs("progress"));
                    }

                }
            }
        }

        public IApplicationRemoteControl AppRemoteControl { get; private set; }
        public IXRIRIO.CoreObjects.IBaseDatabase Database { get; private set; }
        internal bool isAborted { get; set; }
        internal bool isTestExecutionActive
        {
            get => m_bflagTestExecutionActive;
            // The event fires only on a real change of the flag.
            set
            {
                if (m_bflagTestExecutionActive != value)
                {
                    m_bflagTestExecutionActive = value;
                    if (FlagTestExecutionActiveChanged is not null)
                    {
                        FlagTestExecutionActiveChanged.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }
        internal EControlUnitRunningStatus ControlUnitRunningStatus
        {
            get => m_ControlUnitRunningStatus;
            // The event fires only on a real change of status.
            set
            {
                if (m_ControlUnitRunningStatus != value)
                {
                    m_ControlUnitRunningStatus = value;
                    if (ControlUnitRunningStatusChanged is not null)
                    {
                        ControlUnitRunningStatusChanged.Invoke(m_ControlUnitRunningStatus, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Also serves as the base folder for the e-mail attachment paths built below.
        /// </summary>
        public string DirectoryPath { get => m_LogfilePath; private set => m_LogfilePath = value; }
        public List<CExecutionContainerBase> ExecutionContainers => m_Tests;


        public event PropertyChangedEventHandler? PropertyChanged;

        private List<CExecutionContainerBase> m_Tests;
        /// <summary>
        /// Null means every container runs; otherwise only containers whose Guid is in the set run
        /// (see TestShouldBeExecuted).
        /// </summary>
        private HashSet<Guid> m_TestGuids;
        private double m_fProgress;
        private CancellationTokenSource m_TokenSource;
        private CExecutionLogSaveManager m_ExecutionLogSaveManager = new();
        private EControlUnitRunningStatus m_ControlUnitRunningStatus;
        private string? m_LogRootFolderOverwritten = null;
        private List<CEmailReports> m_listOfEmailsToSend = new List<CEmailReports>();
        private bool m_bflagTestExecutionActive = false;
        private CFailedDisplayObject m_FailureScreen = null;
        public List<CCommunicationHelper> ActiveCommunications { get; } = new List<CCommunicationHelper>();
        /// <summary>
        /// One slot: a current count of 0 means paused. PauseTests takes the slot and ResumeTests
        /// or CancelTests gives it back.
        /// </summary>
        private SemaphoreSlim m_ExecutionPausedSemaphore = new SemaphoreSlim(1, 1);
        private Guid m_ConnectionId = Guid.NewGuid();
        private string m_currentTestControl = String.Empty;
        private CExecutionContainerBase m_CurrentExecutionContainer;
        private string m_LogfilePath = String.Empty;
        /// <summary>
        /// Set at the start of a run so that LogRootFolder returns the same folder throughout the
        /// run; cleared when the run ends or fails.
        /// </summary>
        private string m_LoggingFolderForCurrentTestRun;
        /// <summary>
        /// Cached result of DefaultRootFolder; SetTests resets it so that the next run computes a
        /// name from the new containers.
        /// </summary>
        private string? m_DefaultRootFolder;
        private List<CFailedDisplayObject> m_FailedDisplayList = new List<CFailedDisplayObject>();
        /// <summary>
        /// Shared by all instances; internStartTests shuts down its repository at the end of every
        /// run.
        /// </summary>
        private static readonly ILog _Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

        #region Constructors
        internal CTestExecutionControlUnit(IApplicationRemoteControl a_AppRemoteControl, IXRIRIO.CoreObjects.IBaseDatabase a_Database)
        {
            AppRemoteControl = a_AppRemoteControl;
            Database = a_Database;
        }
        #endregion

        /// <summary>
        /// Drops every subscriber of ControlUnitRunningTestChanged. It also clears the previous
        /// list in place, which empties it for any other holder of that list.
        /// </summary>
        public void SetTests(List<CExecutionContainerBase> a_Tests)
        {
            ControlUnitRunningTestChanged = null;
            this.m_Tests?.Clear();
            this.m_Tests = a_Tests;
            m_DefaultRootFolder = null;
            ControlUnitTestsChanged?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// Helpers registered here are cancelled and removed all at once by CancelTests.
        /// </summary>
        public void RegisterNewCommunication(CCommunicationHelper a_CommunicationHelper)
        {
            ActiveCommunications.Add(a_CommunicationHelper);
        }

        public void RemoveCommunication(CCommunicationHelper a_CommunicationHelper)
        {
            ActiveCommunications.Remove(a_CommunicationHelper);
        }

        #region Normal Logic Part
        public void OnAppClosingEvent(object sender, CAppClosingEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the StartTests overloads, this keeps the containers' previous results. The run
        /// executes on the thread pool, so the returned task completes when the run ends, and it
        /// carries any exception thrown by internStartTests.
        /// </summary>
        public async Task StartTestsByGuids(List<CExecutionContainerBase> a_tests, HashSet<Guid> a_guids)
        {
            if (!startTestPreCondition()) return;
            m_Tests  = a_tests;
            m_TestGuids = a_guids;
            await Task.Run(internStartTests);
        }

        /// <summary>
        /// The status is checked here as well, so a paused run is resumed before any containers are
        /// created. Each container gets its index in the list.
        /// </summary>
        public async Task StartTests(List<CTestBase> a_tests)
        {
            if (!startTestPreCondition()) return;
            List<CExecutionContainerBase> executionContainers = createExecutionContainersFromTests(a_tests);
            await StartTests(executionContainers);
        }

        public async Task StartTests(List<CExecutionContainerBase> a_tests)
        {
            if (!startTestPreCondition()) return;
            m_Tests = a_tests;
            m_TestGuids = null;
            // Previous results are cleared before the run so that the merged status reflects only
            // this run.
            m_Tests.ForEach(t => t.ClearResults());
            await Task.Run(internStartTests);
        }

        public bool TestShouldBeExecuted(CExecutionContainerBase test)
        {
            if(m_TestGuids == null)
            {
                return true;
            }
            return m_TestGuids.Contains(test.Guid);
        }

        /// <summary>
        /// Paused or PausedOnError resumes the run and refuses a new start. Running,
        /// CancelRequested or PauseRequested refuses without doing anything. Every other status
        /// allows a new run.
        /// </summary>
        private bool startTestPreCondition()
        {
            if (ControlUnitRunningStatus == EControlUnitRunningStatus.Paused
                    || ControlUnitRunningStatus == EControlUnitRunningStatus.PausedOnError)
            {
                //If the Tests are paused, then Start The Tests should just Resume The Tests
                ResumeTests();
                return false;
            }
            else if (ControlUnitRunningStatus == EControlUnitRunningStatus.Running
                || ControlUnitRunningStatus == EControlUnitRunningStatus.CancelRequested
                || ControlUnitRunningStatus == EControlUnitRunningStatus.PauseRequested)
            {
                return false;
            }
            return true;
        }

        private void internStartTests()
        {

            // An empty or missing list returns before any status change, log setup or device
            // connection.
            if (m_Tests is null || m_Tests.Count == 0)
            {
                return;
            }
            // Fixes the folder for this run; LogRootFolder resolves through the override or
            // DefaultRootFolder only at this point.
            m_LoggingFolderForCurrentTestRun = LogRootFolder;
            CLog4NetLogger.Setup(Path.Combine(LogRootFolder, $"main.log").Replace("/","\\"));
            // Computed while the folder is fixed. At the end of the run the fixed folder is
            // cleared before this path is used.
            var MainLogFile = PathEx.Join(LogRootFolder, "_MainLog.log.xml");
            if ((StartedTestsByCommandLine || SaveLogs) && ExecutionContainers is not null)
            {
                m_ExecutionLogSaveManager.PrepareSavingSingleTests(ExecutionContainers, LogRootFolder);
            }
            Logger.Info($"Starting {ExecutionContainers?.Count()} tests");
            // A fresh id for each run is used to connect, to disconnect in the finally block, and
            // by PauseTests.
            m_ConnectionId = Guid.NewGuid();
            ControlUnitRunningStatus = EControlUnitRunningStatus.Running;
            // A new token source for every run, so a cancellation from an earlier run does not
            // stop this one.
            m_TokenSource = new CancellationTokenSource();
            TestCancellationToken = m_TokenSource.Token;

            var tempCommunicationHelper = new CCommunicationHelper(this);
            // If the connection does not complete, the run ends with status Cancelled before any
            // container executes.
            if (tempCommunicationHelper.ConnectToDevice(m_ConnectionId).a_result != AsyncCommResult.complete)
            {
                ControlUnitRunningStatus = EControlUnitRunningStatus.Cancelled;
                return;
            }
            try
                {
                    foreach (var item in m_Tests.LoopMutable(new CExecutionContainerBase.CExecutionContainerBaseComparer()))
                    {
                        if (TestShouldBeExecuted(item))
                        {
                            CurrentExecutionContainer = item;
                            // Each container is executed and its log is saved before the pause
                            // check, so a pause always takes effect between two tests.
                            CurrentExecutionContainer.Execute();
                            OnFinishTest(item);
                            WaitIfPaused();
                            // The comparison relies on the order of the EExecutionStatus values:
                            // any status at or above SomeError counts as failed.
                            var StopOnFailed = item.TestData.Header.StopOnError 
                                               && item.ExecutionStatus >= EExecutionStatus.SomeError;
                            // A pause does not break the loop, because TestIsCancelled also
                            // requires a cancel status.
                            if (TestIsCancelled || StopOnFailed)
                            {
                                break;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                // On failure the status becomes Cancelled, the folder is released and logging is
                // shut down. A new exception is thrown that holds only the text of the original
                // one, including its stack trace, as its message.
                ControlUnitRunningStatus = EControlUnitRunningStatus.Cancelled;
                m_LoggingFolderForCurrentTestRun = null;
                Logger.Logger.Repository.Shutdown();
                throw new Exception(ex.ToString());
            }
            finally
            {
                // Disconnects only if the connection is still open; PauseTests may already have
                // closed it.
                if (IsConnectedToDevice)
                {
                    tempCommunicationHelper.DisconnectFromDevice(m_ConnectionId);
                }

            }
            // Set even when the loop ended early because of cancellation or StopOnError.
            ControlUnitRunningStatus = EControlUnitRunningStatus.Finished;
            m_LoggingFolderForCurrentTestRun = null;
            Logger.Logger.Repository.Shutdown();

            if ((StartedTestsByCommandLine || SaveLogs) && ExecutionContainers is not null)
            {
                m_ExecutionLogSaveManager.FinishSavingSingleTests(ExecutionContainers, MainLogFile);
                // The device file is saved either always, or only when the merged status of all
                // containers is not Success. Its folder comes from LogRootFolder, which now
                // resolves through the override or the cached default.
                if (SaveTroFile || (SaveTroFileIfFailed && ExecutionContainersStatus != EExecutionStatus.Success))
                {
                    DoSaveTrovisFile("_MainDeviceData");
                }
                if (StartedTestsByCommandLine && CloseAfterTests)
                {
                    // The exit code is the numeric value of the merged status minus 6. The process
                    // ends here, so an awaiting caller never sees the task complete.
                    Environment.Exit((int)ExecutionContainersStatus-6);
                }
            }
        }

        /// <summary>
        /// Saves one container's log into the current root folder, but only for runs started from
        /// the command line or with SaveLogs set.
        /// </summary>
        public void OnFinishTest(CExecutionContainerBase container)
        {
            if (StartedTestsByCommandLine || SaveLogs)
            {
                m_ExecutionLogSaveManager.SaveSingleTest(container,
                    LogRootFolder,
                    LogIncludeTestData);
            }
        }

        public string DefaultRootFolder
        {
            get
            {
                // Returns the cached folder until SetTests clears it, so repeated reads in one run
                // give the same name.
                if (m_DefaultRootFolder is not null)
                {
                    return m_DefaultRootFolder;
                }
                if (ExecutionContainers is null)
                {
                    // Without containers, the expanded LogDirectory is returned and nothing is
                    // cached.
                    return CExecutionLogSaveManager.ReplaceEnvironmentVariables(LogDirectory);
                }

                // The date in yyyy-MM-dd form is appended with no separator, so any trailing
                // separator must come from LogDirectory.
                string DefaultRoot = LogDirectory + (DateTime.Now.ToString("yyyy-MM-dd")).ToString();
                DefaultRoot = CExecutionLogSaveManager.ReplaceEnvironmentVariables(DefaultRoot);
                string testName;
                // Several containers are joined by "-" with a prefix; for example, containers "A"
                // and "B" give "AutoTestLogs_A-B".
                if (ExecutionContainers.Count() > 1)
                {
                    testName = "AutoTestLogs_" + MakeValidFileName(string.Join("-",
                    ExecutionContainers.Select(
                        e => e.Name)));
                }
                else
                {
                    // A single container gives its own cleaned-up name. First() throws on an empty
                    // list.
                    testName = MakeValidFileName(ExecutionContainers.First().Name);
                }
                string folder = PathEx.Join(DefaultRoot, 
                    testName);
                // An existing folder that holds files is not reused. The name gets an HH-mm-ss
                // prefix, for example "14-05-09_A", and then "-fff" millisecond suffixes until the
                // path is unused, for example "14-05-09_A-123".
                if (PathEx.Exists(folder) && Directory.GetFiles(folder).Length != 0)
                {
                    string timeDescriptor = DateTime.Now.ToString("HH-mm-ss");
                    folder = PathEx.Join(DefaultRoot, 
                        timeDescriptor
                        + "_"
                        + testName);
                    while (PathEx.Exists(folder))
                    {
                        folder += DateTime.Now.ToString("-fff");
                    }
                }
                m_DefaultRootFolder = folder;
                return folder;
            }

        }
        public string LogRootFolder
        {
            // Precedence: the folder fixed for the running test, then the explicit override, then
            // the computed default.
            get => m_LoggingFolderForCurrentTestRun ?? m_LogRootFolderOverwritten ?? DefaultRootFolder;
            set => m_LogRootFolderOverwritten = value;
        }

        public EExecutionStatus ExecutionContainersStatus
        {
            get
            {
                // Starts as Unknown and folds each container's status in through
                // MergeExecutionStatus; a null list yields Unknown.
                var status = EExecutionStatus.Unknown;
                ExecutionContainers?.ForEach(e =>
                {
                    status = status.MergeExecutionStatus(e.ExecutionStatus);
                });
                return status;
            }
        }

        private static string MakeValidFileName(string name)
        {
            string invalidChars = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
            // The first alternative turns a trailing run of invalid characters followed by dots
            // into a single "_", and the second turns every other run of invalid characters into a
            // single "_". For example, "a:b." becomes "a_b_".
            string invalidRegexStr = string.Format(@"([{0}]*\.+$)|([{0}]+)", invalidChars);

            return Regex.Replace(name, invalidRegexStr, "_");
        }

        public void WaitIfPaused()
        {
            // When the slot is taken, the worker blocks until it is released, then hands it
            // straight back so the count returns to 1 for the next pause.
            if (!IsPaused) return;
            m_ExecutionPausedSemaphore.Wait();
            m_ExecutionPausedSemaphore.Release();
        }

        public bool IsPaused => m_ExecutionPausedSemaphore.CurrentCount == 0;

        public void CancelTests()
        {
            // Does nothing until a token source exists, that is, after a run has started or
            // ResetToken was called.
            if (m_TokenSource is not null)
            {
                ControlUnitRunningStatus = EControlUnitRunningStatus.CancelRequested;
                CurrentExecutionContainer?.CurrentExecutionParameter?.LogEntries.Add(new CLogEntryParameter(ELogLevel.INFO,
                                                                            DateTime.Now,
                                                                            CurrentExecutionContainer.CurrentExecutionParameter,
                                                                            ELogLanguageKeys.LogExpectedCancellationRequested.ToString(),
                                                                            ELogLanguageKeys.LogActualCancellationRequested.ToString(),
                                                                            ELogLanguageKeys.LogTitle_Info_CancellingRequested.ToString(),
                                                                            ELogLanguageKeys.LogMessage_Info_CancellingRequested.ToString()));
                m_TokenSource.Cancel();
                // Releases a paused worker so that it can get past WaitIfPaused and see
                // TestIsCancelled.
                if (m_ExecutionPausedSemaphore.CurrentCount == 0)
                {
                    m_ExecutionPausedSemaphore.Release();
                }
                if (ActiveCommunications.Count > 0)
                {
                    // Cancels every registered communication and then forgets all of them.
                    ActiveCommunications.ForEach(openCommunication =>
                    {
                        openCommunication.CancelOpenCommunication();
                    });
                    ActiveCommunications.Clear();
                }
            }
            // Cleared in every case, which raises ControlUnitRunningTestChanged with a null
            // sender.
            CurrentExecutionContainer = null;
        }

        public void PauseTests()
        {
            // The status stays PauseRequested here. The entry is logged into the running
            // container's current parameter, if there is one.
            ControlUnitRunningStatus = EControlUnitRunningStatus.PauseRequested;
            CurrentExecutionContainer?.CurrentExecutionParameter?.LogEntries.Add(new CLogEntryParameter(ELogLevel.INFO,
                                                                        DateTime.Now,
                                                                        CurrentExecutionContainer.CurrentExecutionParameter,
                                                                        ELogLanguageKeys.LogExpectedPausingRequested.ToString(),
                                                                        ELogLanguageKeys.LogActualPausingRequested.ToString(),
                                                                        ELogLanguageKeys.LogTitle_Info_PauseRequested.ToString(),
                                                                        ELogLanguageKeys.LogMessage_Info_PauseRequested.ToString()));
            if (IsConnectedToDevice)
            {
                // Closes the device connection by this run's connection id.
                new CCommunicationHelper(this).DisconnectFromDevice(m_ConnectionId);
            }
            // Cancelling the token interrupts the running container; TestIsCancelled stays false
            // because the status is PauseRequested.
            m_TokenSource?.Cancel();
            // Takes the slot so that the worker blocks at its next WaitIfPaused. If the slot is
            // already taken, this call blocks the caller until ResumeTests or CancelTests releases
            // it.
            m_ExecutionPausedSemaphore.Wait();   //lock executionthread
        }

        /// <summary>
        /// Continues the paused execution
        /// </summary>
        public void ResumeTests()
        {
            // The slot is released only when the status shows a pause or the slot is taken, so a
            // plain resume without a pause does not release a slot that is still free.
            bool unlockSemaphore = false;
            if (ControlUnitRunningStatus == EControlUnitRunningStatus.Paused
                || ControlUnitRunningStatus == EControlUnitRunningStatus.PausedOnError
                || m_ExecutionPausedSemaphore.CurrentCount == 0)
            {
                unlockSemaphore = true;
            }
            // Set to Running in every case, even when nothing was paused.
            ControlUnitRunningStatus = EControlUnitRunningStatus.Running;
            if (unlockSemaphore)
            {
                m_ExecutionPausedSemaphore.Release(); //unlock Thread
            }
        }
        /// <summary>
        /// resetting the token may be used to run more tests after run the first set of tests
        /// </summary>
        public void ResetToken()
        {
            // Changes neither the status nor the pause semaphore.
            m_TokenSource = new CancellationTokenSource();
            TestCancellationToken = m_TokenSource.Token;
        }
        public List<CExecutionContainerBase> createExecutionContainersFromTests(List<CTestBase> a_tests)
        {
            List <CExecutionContainerBase> testList = new();
            int i = 0;
            foreach (var item in a_tests)
            {
                // The loop counter i passes each test's position in the input list to the factory.
                CExecutionContainerBase container = CExecutionContainerFactory.CreateInstance(this, item, i, 0, null);
                testList.Add(container);
                i++;
            }
            return testList;
        }
        public void DoSaveTrovisFile(string desiredFilename)
        {
            var tempCommunicationHelper = new CCommunicationHelper(this);
            // Reads the whole device first; if the read does not complete, no file is written.
            if (tempCommunicationHelper.ReadCompleteDevice().a_result != AsyncCommResult.complete)
            {
                return;
            }
            // The name is HH-mm-ss, "_" and the given name, for example
            // "14-05-09__MainDeviceData". Millisecond suffixes are added until no ".tro" file with
            // that name exists.
            string path = PathEx.Join(LogRootFolder,
                                                    DateTime.Now.ToString("HH-mm-ss")
                                                   + "_" + desiredFilename);
            while (PathEx.Exists(path + ".tro"))
            {
                path += DateTime.Now.ToString("-fff");
            }
            path = CExecutionLogSaveManager.ReplaceEnvironmentVariables(path + ".tro");
            

            // Creates the target directory so that saveFile can write into a folder that does not
            // exist yet.
            if (Path.GetDirectoryName(path) is not null)
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            AppRemoteControl.fileName = path;
            // consistentDataSet is true only while saveFile runs and is set back to false
            // afterwards.
            AppRemoteControl.projectData.consistentDataSet = true;
            AppRemoteControl.saveFile(Database.currentTreeTable.rootNode);
            AppRemoteControl.projectData.consistentDataSet = false;
        }

        #endregion
        #region Email Something
        internal void addEmailtoListOfEmailsToSend(string a_EmailAddy)
        {
            bool foundEmailobj = false;
            if (m_listOfEmailsToSend.Count > 0)
            {
                foreach (CEmailReports erm in m_listOfEmailsToSend)
                {
                    // Addresses match case-insensitively. Only the first match is updated, and its
                    // counter is increased by one.
                    if (erm.EmailAdress.ToLower() == a_EmailAddy.ToLower())
                    {
                        foundEmailobj = true;
                        erm.FehlerAnzahl++;
                        bool alreadyAdded = false;
                        // For this exact control string the attachment is
                        // Direkt_aufgerufeneXMLs.txt in DirectoryPath; it is added only if no
                        // existing path contains that full path.
                        if (m_currentTestControl == "Gewählte XML Dateien")
                        {
                            foreach (string contained_path in erm.Attachmentpaths)
                            {
                                if (contained_path.Contains(Path.Combine(DirectoryPath, @"Direkt_aufgerufeneXMLs.txt")))
                                {
                                    alreadyAdded = true;
                                    break;
                                }
                            }
                            if (!alreadyAdded)
                            erm.Attachmentpaths.Add(Path.Combine(DirectoryPath, @"Direkt_aufgerufeneXMLs.txt"));
                        }
                        else
                        {
                            // The second-to-last part after splitting on "." and "\" names the
                            // attachment, e.g. "Tests\Suite.xml" gives "Suite.txt". Without any "."
                            // or "\" the whole string names it, e.g. "" gives ".txt".
                            string[] temp = m_currentTestControl.Split(new string[] { ".", "\\" }, StringSplitOptions.None);
                            foreach (string contained_path in erm.Attachmentpaths)
                            {
                                // A substring check: any existing attachment path containing the
                                // derived name with ".txt" counts as already added.
                                if (contained_path.Contains(temp[Math.Max(temp.Length - 2, 0)] + ".txt"))
                                {
                                    alreadyAdded = true;
                                    break;
                                }
                            }
                            if (!alreadyAdded)
                            {
                                string newPath = Path.Combine(DirectoryPath, temp[Math.Max(temp.Length - 2, 0)] + @".txt");
                                erm.Attachmentpaths.Add(newPath);
                            }
                        }
                        // A pending failure screen is attached to this recipient only, then moved
                        // to m_FailedDisplayList and cleared.
                        if (m_FailureScreen != null)
                        {
                            erm.Attachmentpaths.Add(m_FailureScreen.FileSaveName_Actual);
                            erm.Attachmentpaths.Add(m_FailureScreen.FileSaveName_Saved);
                            m_FailedDisplayList.Add(m_FailureScreen);
                            m_FailureScreen = null;
                        }
                        break;
                    }

                }

            }

            if (!foundEmailobj)
            {
                // A new recipient starts with one attachment chosen by the same rule as above,
                // with no duplicate check because its list is new.
                CEmailReports erm = new CEmailReports(a_EmailAddy, DirectoryPath);
                if (m_currentTestControl == "Gewählte XML Dateien")
                {
                    string newPath = Path.Combine(DirectoryPath, @"Direkt_aufgerufeneXMLs.txt");
                    erm.Attachmentpaths.Add(newPath);
                }
                else
                {
                    string[] temp = m_currentTestControl.Split(new string[] { ".", "\\" }, StringSplitOptions.None);

                    string newPath = Path.Combine(DirectoryPath, temp[Math.Max(temp.Length - 2, 0)] + @".txt");
                    erm.Attachmentpaths.Add(newPath);
                }
                m_listOfEmailsToSend.Add(erm);
                if (m_FailureScreen != null)
                {
                    erm.Attachmentpaths.Add(m_FailureScreen.FileSaveName_Actual);
                    erm.Attachmentpaths.Add(m_FailureScreen.FileSaveName_Saved);
                    m_FailedDisplayList.Add(m_FailureScreen);
                    m_FailureScreen = null;
                }
            }
        }

        internal void addFailureScreen(CFailedDisplayObject a_FailureScreen)
        {
            return;
        }
        #endregion

        public void Dispose()
        {
        }

    }
}
