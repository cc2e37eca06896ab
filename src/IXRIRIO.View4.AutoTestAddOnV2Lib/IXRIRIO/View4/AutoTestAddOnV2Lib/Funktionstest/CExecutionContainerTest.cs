/*
 * Runs one automatic test instruction as an execution container and saves or restores its results.
 * On construction and on every reset, the test's configure, start and watch parameter lists are
 * wrapped into execution parameter objects; if any list is missing, the parameters are first
 * created from the database. Execute goes through fixed phases: an optional device read, configure
 * steps with optional display checks, watch pre-values, the start step, start display checks,
 * watch active and expected values, and watch display checks. Each step's status is merged into
 * ExecutionStatus, and the run stops early on error or cancel. After the run, data logger tables
 * can be read from the device and written to XML and PNG files, and SaveLogs and LoadLogs move the
 * container, its data logger tables and per-parameter log entries into and out of a CTurboDataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging.TestSteps;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;
using System.Collections.Specialized;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Processing.Parameter;
using IXRIRIO.TroFileManager;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
    using ConfigurationParameterItem = CConfigurationParameterItem;
    using ExecutionParameter = CExecutionParameterBase;
    using StartParameterItem = CStartParameterItem;
    using WatchParameterItem = CWatchParameterItem;
    using WrkTstStepConfigure = CConfigureTestStep;
    using WrkTstStepDisplayCheck = CCheckDisplayStep;
    using WrkTstStepWatch = CWatchTestStep;
    using WrkTstStepStart = CStartTestStep;


    /// <summary>
    /// Execution container for a single CTestInstruction. It holds one execution parameter per
    /// configure, start and watch item of the test and tracks which of them is currently running.
    /// </summary>
    public class CExecutionContainerTest : CExecutionContainerBase
    {
        /// <summary>
        /// Parameter the run is working on. initTest sets it to the first configure, start or watch
        /// parameter, and executeTestSteps moves it forward as each configure or display check step
        /// begins.
        /// </summary>
        ExecutionParameter m_CurrentExecutionParameter = null;
        private IMessageBoxProvider m_defaultProvider;
        /// <summary>
        /// ClearResults sets this to null together with resetting the other results.
        /// </summary>
        internal CAutomaticMessageBoxProvider m_TempMessageBoxProvider;

        public override ExecutionParameter CurrentExecutionParameter { get => m_CurrentExecutionParameter; set => m_CurrentExecutionParameter = value; }

        /// <summary>
        /// Casts with as, so it yields null rather than throwing when m_Test holds another
        /// CTestBase type.
        /// </summary>
        public CTestInstruction Test
        {
            get
            {
                return m_Test as CTestInstruction;
            }
        }

        /// <summary>
        /// Yields configure parameters, then start parameters, then watch parameters, each list
        /// walked through LoopMutable with the shared index comparer. SaveLogs uses this order to
        /// write every parameter into the data set.
        /// </summary>
        public IEnumerable<ExecutionParameter> AllExecutionParameters
        {
            get
            {
                foreach (var configureExecutionParameter in ExecutionConfigParameters.LoopMutable(ExecutionParameterIndexComparer))
                    yield return configureExecutionParameter;
                foreach (var startExecutionParameter in ExecutionStartParameters.LoopMutable(ExecutionParameterIndexComparer))
                    yield return startExecutionParameter;
                foreach (var watchExecutionParameter in ExecutionWatchParameters.LoopMutable(ExecutionParameterIndexComparer))
                    yield return watchExecutionParameter;
            }
        }

        /// <summary>
        /// These three views are LINQ queries, so they are evaluated again on each enumeration and
        /// always reflect the current ExecutionWatchParameters list.
        /// </summary>
        public IEnumerable<CExecutionWatchParameter> PreValuesExecutionParameters => ExecutionWatchParameters.Where(e => e.WatchParameterItem.HasPreValues);
        public IEnumerable<CExecutionWatchParameter> ActiveValuesExecutionParameters => ExecutionWatchParameters.Where(e => e.WatchParameterItem.HasActiveValues);
        public IEnumerable<CExecutionWatchParameter> ExpectedValuesExecutionParameters => ExecutionWatchParameters.Where(e => e.WatchParameterItem.HasExpectedValues);

        /// <summary>
        /// Comparer passed to every LoopMutable call in this class when the parameter lists are
        /// walked.
        /// </summary>
        public CExecutionParameterEqualityComparerByIndex<ExecutionParameter> ExecutionParameterIndexComparer = new CExecutionParameterEqualityComparerByIndex<ExecutionParameter>();

        /// <summary>
        /// Filled by makeExecutionParameters. initTest clears and refills these same list instances
        /// rather than assigning new ones.
        /// </summary>
        public List<CExecutionConfigureParameter> ExecutionConfigParameters { get; set; } = new List<CExecutionConfigureParameter>();
        public List<CExecutionStartParameter> ExecutionStartParameters { get; set; } = new List<CExecutionStartParameter>();
        public List<CExecutionWatchParameter> ExecutionWatchParameters { get; set; } = new List<CExecutionWatchParameter>();

        /// <summary>
        /// Die Datenlogger Tabellen. Werden nur beim Speichern und Laden übers Dateisystem befüllt
        /// </summary>
        public CTurboDataSet DataloggerData { get; private set; } = new CTurboDataSet();
        /// <summary>
        /// Path of the PNG written by readAndSaveDataLogger, or the path restored by LoadLogs. It
        /// stays empty when no image was written.
        /// </summary>
        public string DataloggerPicFile { get; private set; } = string.Empty;

        /// <summary>
        /// CExecutionContainerTest constructor.
        /// </summary>
        /// <param name="a_TestExecutionControlUnit">Test Execution Control Unit, to which has scheduled the test execution container.</param>
        /// <param name="a_test">Test to be executed.</param>
        /// <param name="a_nTestNumber">Test number during execution.</param>
        public CExecutionContainerTest(CTestExecutionControlUnit a_TestExecutionControlUnit, CTestInstruction a_test, int a_nTestNumber, int a_nRepetitionCount, CExecutionContainerControl a_parent)
            : base(a_TestExecutionControlUnit, a_test, a_nTestNumber, a_nRepetitionCount, a_parent)
        {
            // Builds the execution parameters before subscribing to the configure list, so the
            // test passed to the base constructor must already be a CTestInstruction here.
            initTest();
            (Test.OListConfigureParam as INotifyCollectionChanged).CollectionChanged += OListConfigureParam_CollectionChanged;
        }

        private void OListConfigureParam_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Initializes the execution parameters of the test
        /// </summary>
        private void initTest()
        {
            // Rebuilds all three parameter lists. The new objects replace any earlier ones, so
            // their previous state is dropped.
            makeExecutionParameters();

            // Falls back from configure to start to watch, so the current parameter is the first
            // one that will run. It stays null when all three lists are empty. The casts give the
            // ?? chain one common type.
            m_CurrentExecutionParameter = (ExecutionParameter)ExecutionConfigParameters.FirstOrDefault() ?? (ExecutionParameter)ExecutionStartParameters.FirstOrDefault() ?? ExecutionWatchParameters.FirstOrDefault();
        }

        private void makeExecutionParameters()
        {
            // Clearing first keeps repeated calls, from ClearResults and UpdateTestData, from
            // appending duplicate parameters.
            ExecutionConfigParameters.Clear();
            ExecutionStartParameters.Clear();
            ExecutionWatchParameters.Clear();

            // If any one of the three lists is missing, the test builds its auto-test parameters
            // from the database. The null checks below still guard each list separately.
            if (Test.OListConfigureParam == null || Test.OListStartParam == null || Test.OListWatchParam == null)
                Test.MakeAutoTestParameter(Database);

            if (Test.OListConfigureParam != null)
                foreach (var configParameter in Test.OListConfigureParam)
                    ExecutionConfigParameters.Add(new CExecutionConfigureParameter(this, (ConfigurationParameterItem)configParameter));
            if (Test.OListStartParam != null)
                foreach (var startParameter in Test.OListStartParam)
                    ExecutionStartParameters.Add(new CExecutionStartParameter(this, (StartParameterItem)startParameter));
            if (Test.OListWatchParam != null)
                foreach (var watchParameter in Test.OListWatchParam)
                    ExecutionWatchParameters.Add(new CExecutionWatchParameter(this, (WatchParameterItem)watchParameter));
        }

        /// <summary>
        /// Updates the test data and reinitializes
        /// </summary>
        public override bool UpdateTestData(CTestBase newTestData, CTestBase oldTestData)
        {
            // Detaches the change handler from the old test before disposing it and attaches it to
            // the new one, so change events come only from the current test. ClearResults still
            // runs against the old test and calls initTest itself. initTest then runs again after
            // the swap to build the parameters from the new test.
            m_Test.OnDataChanged -= M_Test_OnDataChanged;
            ClearResults();
            m_Test.Dispose();
            m_Test = newTestData;
            m_Test.OnDataChanged += M_Test_OnDataChanged;
            initTest();
            return true;
        }

        /// <summary>
        /// Resets test results.
        /// </summary>
        public override void ClearResults(bool a_ClearChildren = true)
        {
            // The base reset runs first, then the message box provider is dropped and the
            // execution parameters are rebuilt as new objects.
            base.ClearResults(a_ClearChildren);
            m_TempMessageBoxProvider = null;
            initTest();
        }

        /// <summary>
        /// Executes test
        /// </summary>
        public override EExecutionStatus Execute()
        {
            // A skipped test is marked finished without running any phase, endTest or data logger
            // save, and TestStartDateTime is left unset.
            if (SkipTest)
            {
                ExecutionStatus = EExecutionStatus.Skipped;
                HasFinished = true;
                return ExecutionStatus;
            }

            // With a breakpoint set, the whole control unit is paused and this thread blocks in
            // WaitIfPaused until execution resumes. BreakPointActive is true only during that
            // wait.
            if (BreakPointSet)
            {
                BreakPointActive = true;
                TestExecutionControlUnit.PauseTests();
                WaitIfPaused(EControlUnitRunningStatus.Paused);
                BreakPointActive = false;
            }
            // The start time is taken after any breakpoint wait, so the paused time is not
            // counted.
            TestStartDateTime = DateTime.Now;
            // endTest runs after every return path of executeTestSteps, including early exits on
            // error or cancel.
            executeTestSteps();
            endTest();
            return ExecutionStatus;
        }

        /// <summary>
        /// Decides whether a per-parameter loop must stop. On Error with PauseOnError set, it
        /// pauses the control unit, waits in PausedOnError and then stops only if the test was
        /// cancelled meanwhile. Otherwise it returns true for Error or Cancelled and false for any
        /// other status. For example, Error with PauseOnError off returns true at once with no
        /// pause.
        /// </summary>
        private bool canTestErrorOrCancel()
        {
            if (m_status == EExecutionStatus.Error &&
                ((m_status != EExecutionStatus.Cancelled)) &&
                (m_TestExecutionControlUnit.PauseOnError))
            {
                TestExecutionControlUnit.PauseTests();
                WaitIfPaused(EControlUnitRunningStatus.PausedOnError);
                return m_TestExecutionControlUnit.TestIsCancelled;
            }
            return m_status == EExecutionStatus.Error ||
                m_status == EExecutionStatus.Cancelled;
        }

        /// <summary>
        /// Each phase merges its step status into ExecutionStatus through MergeExecutionStatus. The
        /// checks after each phase decide whether the next phase runs, so a failure in one phase
        /// keeps later phases from touching the device.
        /// </summary>
        private void executeTestSteps()
        {
            // Before any phase, each parameter id listed in the config header is read from the
            // device. Ids not found in the tree are skipped.
            foreach (var readParameterModel in Test.ConfigHeader.ReadParameterIdModels)
            {
                var node = Database.currentTreeTable.nodeDictionary.GetValueOrDefault(readParameterModel.Id);
                if (node != null)
                {
                    // A node with id 0 triggers a full device read instead of a single-parameter
                    // read.
                    if (node.id == 0)
                    {
                        var communicationHelper = new CCommunicationHelper(m_TestExecutionControlUnit, false);
                        communicationHelper.ReadCompleteDevice(null);
                    }
                    else
                    {
                        var communicationHelper = new CCommunicationHelper(m_TestExecutionControlUnit, false);
                        communicationHelper.ReadParameters([node], null);
                    }

                }
            }
            // First phase: configuring parameters
            foreach (CExecutionConfigureParameter configParameter in ExecutionConfigParameters.LoopMutable(ExecutionParameterIndexComparer))
            {
                // Set before the step runs, so code that reads CurrentExecutionParameter during
                // the step sees this parameter.
                m_CurrentExecutionParameter = configParameter;
                // One configure step per parameter, so a failure can stop the loop before later
                // parameters are written.
                var wrkTstStep = new WrkTstStepConfigure(this, new List<CExecutionConfigureParameter>() { configParameter });
                var status = wrkTstStep.Run();
                ExecutionStatus = m_status.MergeExecutionStatus(status);

                // The break only leaves this loop. The cancelOrErroredTest check after the loop
                // decides whether the whole test ends.
                if (canTestErrorOrCancel())
                {
                    break;
                }
                else if (Test.ConfigHeader.DisplayTestsActivated && configParameter.ConfigurationParameterItem.isDisplayCheckEnabled)
                {
                    var wrkTstStepDisplay = new WrkTstStepDisplayCheck(this, [configParameter]);
                    var statusDisplay = wrkTstStepDisplay.Run();
                    ExecutionStatus = m_status.MergeExecutionStatus(statusDisplay);

                    if (canTestErrorOrCancel())
                    {
                        break;
                    }
                }
            }

            // Ends the test before any watch or start step once configuring failed or was
            // cancelled.
            if (cancelOrErroredTest()) return;

            // Second phase: pre value check of watch parameters
            WrkTstStepWatch wrkTstStepPreValue = null;
            // The pre-value step object is kept so the fourth phase can reuse it for active and
            // expected values. It stays null when there are no watch parameters, which skips that
            // phase.
            if (ExecutionWatchParameters.Count > 0)
            {
                wrkTstStepPreValue = new WrkTstStepWatch(this, ExecutionWatchParameters);
                var status = wrkTstStepPreValue.Run(WrkTstStepWatch.EWatchTestStep.PreValues);

                ExecutionStatus = m_status.MergeExecutionStatus(status);

                if (cancelOrErroredTest()) return;
            }

            // Third phase: starting test
            if (ExecutionStartParameters.Count > 0)
            {
                // All start parameters go into one step, unlike the configure phase, which creates
                // one step per parameter.
                var wrkTstStepStart = new WrkTstStepStart(this, ExecutionStartParameters);
                var status = wrkTstStepStart.Run();
                ExecutionStatus = m_status.MergeExecutionStatus(status);

                if (cancelOrErroredTest()) return;
            }

            // Display checks of start parameters run only after the start step has handled all of
            // them.
            if (Test.ConfigHeader.DisplayTestsActivated)
            {
                // Post checks for start parameters:
                foreach (CExecutionStartParameter startParameter in ExecutionStartParameters.LoopMutable(ExecutionParameterIndexComparer))
                {
                    if (startParameter.StartParameterItem.isDisplayCheckEnabled)
                    {
                        m_CurrentExecutionParameter = startParameter;
                        var startParamDisplayCheck = new WrkTstStepDisplayCheck(this, [startParameter]);
                        var statusStartDisplay = startParamDisplayCheck.Run();
                        ExecutionStatus = m_status.MergeExecutionStatus(statusStartDisplay);

                        if (canTestErrorOrCancel())
                        {
                            break;
                        }
                    }
                }

                // Checked once after the loop, because the loop's break alone does not end the
                // test.
                if (cancelOrErroredTest()) return;
            }
            // fourth phase: active and expected value checks of watch parameters
            if (wrkTstStepPreValue != null)
            {
                {
                    // Uses the same step object as the pre-value phase, run first in active mode
                    // and then in expected mode. Each mode is checked for error or cancel before
                    // the next one starts.
                    var status = wrkTstStepPreValue.Run(WrkTstStepWatch.EWatchTestStep.ActiveValues);

                    ExecutionStatus = m_status.MergeExecutionStatus(status);

                    if (cancelOrErroredTest()) return;
                }

                {
                    var status = wrkTstStepPreValue.Run(WrkTstStepWatch.EWatchTestStep.ExpectedValues);

                    ExecutionStatus = m_status.MergeExecutionStatus(status);

                    if (cancelOrErroredTest()) return;
                }
            }
            // fifth phase: post display check of watch parameters
            if (Test.ConfigHeader.DisplayTestsActivated)
            {
                // Display checks of watch parameters run last, after all watch value checks, one
                // step per enabled parameter.
                foreach (CExecutionWatchParameter watchParameter in ExecutionWatchParameters.LoopMutable(ExecutionParameterIndexComparer))
                {
                    if (watchParameter.WatchParameterItem.isDisplayCheckEnabled)
                    {
                        m_CurrentExecutionParameter = watchParameter;
                        var watchParamDisplayCheck = new WrkTstStepDisplayCheck(this, [watchParameter]);
                        var statusWatchDisplay = watchParamDisplayCheck.Run();
                        ExecutionStatus = m_status.MergeExecutionStatus(statusWatchDisplay);
                        
                        if (canTestErrorOrCancel())
                        {
                            break;
                        }
                    }
                }
            }
            // Final check. Its result is not needed, but it still calls onError, marks the
            // cancellation or waits while paused on an error.
            cancelOrErroredTest(); 
        }

        /// <summary>
        /// Returns true when the test must end. Error or worse with PauseOnError off calls onError
        /// and ends the test. A Cancelled status or a cancelled control unit merges Cancelled in
        /// and ends the test. Error or worse with PauseOnError on waits while paused and then
        /// returns false, so the next phase runs; a cancel made during that wait is seen only at
        /// the following check. The &gt;= comparisons rely on the enum order.
        /// </summary>
        private bool cancelOrErroredTest()
        {
            if ((m_status >= EExecutionStatus.Error) && (!m_TestExecutionControlUnit.PauseOnError))
            {
                onError();
                return true;
            }

            if (m_status == EExecutionStatus.Cancelled || TestIsCancelled)
            {
                // Merging keeps the existing status handling while recording the cancellation,
                // including a cancel that came from the control unit rather than from a step.
                ExecutionStatus = m_status.MergeExecutionStatus(EExecutionStatus.Cancelled);
                return true;
            }

            if ((m_status >= EExecutionStatus.Error) && (m_TestExecutionControlUnit.PauseOnError))
            {
                WaitIfPaused(EControlUnitRunningStatus.Paused);
            }

            return false;
        }

        /// <summary>
        /// Wraps up the test.
        /// </summary>
        private void endTest()
        {
            // Keeps an end time that is already set, for example by onError. DateTime.MinValue is
            // the unset default.
            if (TestEndDateTime == DateTime.MinValue)
                TestEndDateTime = DateTime.Now;

            HasFinished = true;

            // The data logger readout runs after HasFinished is set, and it blocks until its files
            // are written.
            if (Test.ConfigHeader.SaveDataLoggerData)
            {
                readAndSaveDataLogger();
            }
        }

        /// <summary>
        /// Records the end time when the failure occurs and, if the control unit asks for it, saves
        /// the device file under the test's header name.
        /// </summary>
        private void onError()
        {
            TestEndDateTime = DateTime.Now;
            if (TestExecutionControlUnit.SaveTroFileIfFailed)
            {
                m_TestExecutionControlUnit.DoSaveTrovisFile(Test.Header.Name);
            }
        }

        public static readonly string[] DATA_LOGGER_TABLES = { "TRIGGERED_DATA_LOGGER" };

        /// <summary>
        /// Starts an asynchronous read of the data logger node, then blocks on logWritten until the
        /// callback has exported the tables and written the files. If the node is not in the tree,
        /// nothing is read and there is no wait.
        /// </summary>
        private void readAndSaveDataLogger()
        {
            ManualResetEventSlim logWritten = new ManualResetEventSlim(false);

            var triggeredDataLoggerNode = Database.currentTreeTable.nodeDictionary.GetValueOrDefault(Test.ConfigHeader.DataLoggerID);
            if (triggeredDataLoggerNode != null)
            {
                AppRemoteControl.beginReadTreeNodes([triggeredDataLoggerNode], true, true, false, true, GUIModeHandling.internally, (AsyncCommResult a_result, bool a_bVersionConverted, object a_tag) =>
                {
                    // Looks up the node again inside the callback to get its directory as it
                    // stands after the read.
                    CTV4Directory? triggeredDataLoggerDir = Database.currentTreeTable.nodeDictionary.GetValueOrDefault(Test.ConfigHeader.DataLoggerID)?.treeItemDirectory as CTV4Directory;

                    // Replaces a data set that already holds tables, so tables from an earlier
                    // readout are not mixed in.
                    if (DataloggerData.tableCount > 0)
                    {
                        DataloggerData = new CTurboDataSet();
                    }
                    if (triggeredDataLoggerDir == null)
                    { }
                    else
                    {
                        triggeredDataLoggerDir.sif!.exportToDataSet(DataloggerData);
                    }

                    DrawingVisual drawingVisual = new();
                    DrawingContext drawingContext = drawingVisual.RenderOpen();

                    //For size issues with the app-window, take an fixed rectange
                    var iSize = new Rect(new Point(0, 0), new Size(3840, 2160));

                    drawingContext.Close();

                    // The visual is rendered onto a fixed 3840 by 2160 bitmap at 96 DPI,
                    // independent of the window size, and encoded as a single PNG frame.
                    var renderTargetBitmap = new RenderTargetBitmap(((int)iSize.Width), ((int)iSize.Height), 96, 96, PixelFormats.Pbgra32);
                    renderTargetBitmap.Render(drawingVisual);

                    PngBitmapEncoder encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(renderTargetBitmap));

                    // The base name is the current time plus the test file name without its
                    // extension, placed under LogRootFolder/DataLogger, for example
                    // 14-05-09_MyTest. While PathEx.Exists reports that name as taken, the current
                    // milliseconds are appended, giving for example 14-05-09_MyTest-123.
                    var filePath = PathEx.Join(m_TestExecutionControlUnit.LogRootFolder, "DataLogger", DateTime.Now.ToString("HH-mm-ss") + "_" + Path.GetFileNameWithoutExtension(Test.FileName));
                    while (PathEx.Exists(filePath))
                        filePath += DateTime.Now.ToString("-fff");
                    // Creates the DataLogger folder if needed before the XML is saved.
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath + ".xml")!);
                    DataloggerData.saveXml(filePath + ".xml");

                    // Datenlogger Bild evtl. deaktivieren
                    if (m_TestExecutionControlUnit.SaveDataLoggerAsImage)
                    {
                        // The picture name uses the same pattern with -DataPic and gets its .png
                        // extension only after the uniqueness loop.
                        DataloggerPicFile = filePath + "-DataPic";
                        while (PathEx.Exists(DataloggerPicFile))
                            DataloggerPicFile += DateTime.Now.ToString("-fff");
                        DataloggerPicFile += ".png";

                        using (Stream stream = File.Create(DataloggerPicFile))
                        {
                            encoder.Save(stream);
                        }
                    }

                    // Signals the waiting thread only after both files have been written.
                    logWritten.Set();
                }, "");

                logWritten.Wait();
            }
        }

        

        /// <summary>
        /// Builds a data set from the base container data, the TestFileLogs table, the data logger
        /// tables and every execution parameter. It saves the set in the background when a
        /// countdown event is given, and blocking otherwise.
        /// </summary>
        public override void SaveLogs(CExecutionLogSaveManager a_SaveManager, string a_filename, bool a_includeTestData, CountdownEvent? a_CountdownEvent = null)
        {
            var ds = makeExecutionContainerSaveFileBase(a_includeTestData);
            CExecutionContainerTestData.Save(this, ds);
            foreach (var dataLoggerTable in DataloggerData.tables)
            {
                if (ds.getTable(dataLoggerTable.name) != null)
                {
                    Logger.Warn($"Data logger data table {dataLoggerTable.name} exists in save data. Data will be overwritten.");
                    ds.removeTable(dataLoggerTable.name);
                }

                ds.addTable(dataLoggerTable);
            }
            foreach (var executionParameter in AllExecutionParameters)
                executionParameter.WriteToDataSet(ds);

            if (a_CountdownEvent != null)
            {
                beginSaveFileBackground(a_filename, ds, a_CountdownEvent);
            }
            else
            {
                saveBlocking(a_filename, ds);
            }
        }

        /// <summary>
        /// Rebuilds a container from a saved data set. It loads the base data, reloads the test,
        /// creates a new container and restores the TestFileLogs data and each parameter's log
        /// entries. It returns null when the base data is missing, the referenced test file does
        /// not exist, or loading the test ends in the Exception state.
        /// </summary>
        public static CExecutionContainerTest? LoadLogs(string a_filename, CTurboDataSet ds, CExecutionContainerHeader header, bool a_includeTestData, CTestExecutionControlUnit a_TestExecutionControlUnit, CExecutionContainerControl a_parent)
        {
            var cExecutionContainerDataBase = CExecutionContainerDataBase.Load(ds);
            if (cExecutionContainerDataBase == null) return null;

            CTestBase? test;
            IXRIRIO.View4.AutoTestAddOnV2Lib.TestData.CTestLoader.LoadError testLoadResult;
            if (a_includeTestData)
            {
                (test, testLoadResult) = CTestBase.CreateFromFile(a_filename);
            }
            else
            {
                // Null folder or file parts become empty strings, so a missing header value makes
                // File.Exists fail and the method returns null.
                string testFile = Path.Combine(header.AutoTestFolder ?? "", header.AutoTestFile ?? "");
                // check if testFile exists
                if (!File.Exists(testFile))
                    return null;
                (test, testLoadResult) = CTestBase.CreateFromFile(testFile);
            }

            if (testLoadResult.State == IXRIRIO.View4.AutoTestAddOnV2Lib.TestData.CTestLoader.LoadError.States.Exception)
                return null;
            // A missing test number becomes -1 and a missing repetition index becomes 0. The
            // constructor builds fresh execution parameters from the loaded test, and the saved
            // log entries are matched onto them below.
            CExecutionContainerTest resultTest = new CExecutionContainerTest(a_TestExecutionControlUnit, (CTestInstruction)test, cExecutionContainerDataBase.TestNumber ?? -1, cExecutionContainerDataBase.RepetitionIndex ?? 0, a_parent);
            resultTest.ApplyContainerBaseData(cExecutionContainerDataBase);
            CExecutionContainerTestData.Load(resultTest, ds);

            var logEntryParameters = CLogEntryParameter.CLogEntryParameterData.Load(ds);
            var configExecutionParameters = CExecutionConfigureParameter.CExecutionConfigureParameterData.Load(ds);
            var startExecutionParameters = CExecutionStartParameter.CExecutionStartParameterData.Load(ds);
            var watchExecutionParameters = CExecutionWatchParameter.CExecutionWatchParameterData.Load(ds);

            foreach (var configParameter in resultTest.ExecutionConfigParameters)
            {
                // Saved parameter data is matched by its Index against the item's id. Parameters
                // without saved data keep their fresh state, and with duplicate indices only the
                // first match is used.
                var configParameterData = configExecutionParameters.FirstOrDefault(p => p.Index == configParameter.ParameterItem.id);
                if (configParameterData == null) continue;
                configParameter.ApplyLogEntriesFromDataSet(configParameterData, logEntryParameters);
            }

            foreach (var startParameter in resultTest.ExecutionStartParameters)
            {
                var startParameterData = startExecutionParameters.FirstOrDefault(p => p.Index == startParameter.ParameterItem.id);
                if (startParameterData == null) continue;
                startParameter.ApplyLogEntriesFromDataSet(startParameterData, logEntryParameters);
            }

            foreach (var watchParameter in resultTest.ExecutionWatchParameters)
            {
                var watchParameterData = watchExecutionParameters.FirstOrDefault(p => p.Index == watchParameter.ParameterItem.id);
                if (watchParameterData == null) continue;
                watchParameter.ApplyLogEntriesFromDataSet(watchParameterData, logEntryParameters);
            }

            return resultTest;
        }

        /// <summary>
        /// Row shape of the TestFileLogs table. The Description attributes name the table and its
        /// columns, and DataLoggerData is marked IdentIgnore.
        /// </summary>
        [Description("Tab=TestFileLogs")]
        public record CExecutionContainerTestData
        {
            [Description("Col=DataloggerPicFile")]
            public string DataloggerPicFile { get; set; }

            [Description("Col=DataLoggerTableNames")]
            public string DataLoggerTableNames { get; set; }

            [Description("IdentIgnore")]
            public CTurboDataSet DataLoggerData { get; set; } = new CTurboDataSet();

            /// <summary>
            /// Replaces any TestFileLogs table with one holding a single row: the picture path and
            /// a JSON array of the data logger table names, for example tables A and B stored as
            /// ["A","B"]. It then adds each data logger table to the set and throws if a table with
            /// that name is already present.
            /// </summary>
            public static void Save(CExecutionContainerTest executionContainerTest, CTurboDataSet ds)
            {
                var testFileLogsTable = new CTurboDataTable("TestFileLogs");
                testFileLogsTable.addColumn("DataloggerPicFile");
                testFileLogsTable.addColumn("DataLoggerTableNames");
                if (ds.getTable("TestFileLogs") != null)
                    ds.removeTable("TestFileLogs");
                ds.addTable(testFileLogsTable);

                var tablenames = executionContainerTest.DataloggerData.tables.Select(t => t.name).ToList();
                testFileLogsTable.addRow(executionContainerTest.DataloggerPicFile, JsonConvert.SerializeObject(tablenames));

                foreach (var dataLoggerTable in executionContainerTest.DataloggerData.tables)
                {
                    if (ds.tables.FirstOrDefault(t => t.name == dataLoggerTable.name) != null)
                    {
                        throw new Exception($"Test Dataset already contains the following table from data logger: {dataLoggerTable.name}");
                    }
                    if (ds.getTable(dataLoggerTable.name) != null)
                        ds.removeTable(dataLoggerTable.name);
                    ds.addTable(dataLoggerTable);
                }
            }

            /// <summary>
            /// Reads row 0 of TestFileLogs into a record, decodes the JSON name list and collects
            /// the tables of ds with those names as the container's data logger data. Nothing
            /// changes when the table is missing or empty, or when the row cannot be read.
            /// </summary>
            public static void Load(CExecutionContainerTest executionContainerTest, CTurboDataSet ds)
            {
                var testFileLogsTable = ds.getTable("TestFileLogs");
                if (testFileLogsTable != null && testFileLogsTable.rowCount > 0)
                {
                    var executionContainerTestData = new CExecutionContainerTestData();
                    // get the dataset info from the table and set the values to logger
                    bool b = CTurboDataSetHelper.ReadLineFromTurboDataTable(0, executionContainerTestData, testFileLogsTable);
                    if (!b) return;

                    // A null name column is passed as an empty string. Tables are collected only
                    // when deserializing yields a non-null list.
                    var tablenames = JsonConvert.DeserializeObject<List<string>>(executionContainerTestData.DataLoggerTableNames ?? "");
                    if (tablenames != null)
                    {
                        foreach (var table in ds.tables)
                        {
                            if (tablenames.Contains(table.name))
                                executionContainerTestData.DataLoggerData.addTable(table);
                        }
                    }

                    // Both values are assigned together, and a missing picture path becomes an
                    // empty string, matching the property's default.
                    executionContainerTest.DataloggerData = executionContainerTestData.DataLoggerData;
                    executionContainerTest.DataloggerPicFile = executionContainerTestData.DataloggerPicFile ?? "";
                }
            }
        }


        /// <summary>
        /// Display text. For example, IdentTestExt 3.1 and Name Pressure give "Test - 3.1 =&gt;
        /// Pressure".
        /// </summary>
        public override string ToString()
        {
            return "Test - "+IdentTestExt+ " => " + Name;
        }

        }
}
