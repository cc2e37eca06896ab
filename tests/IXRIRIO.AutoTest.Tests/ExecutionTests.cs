using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using Xunit;

namespace IXRIRIO.AutoTest.Tests
{
    public class ExecutionTests : System.IDisposable
    {
        public void Dispose() => TestFixture.DeleteTempDirs();

        /// <summary>
        /// A host's remote control over a "device" that holds a value per tree id: connect, read
        /// (the node gets the device's value), write (the device takes the node's value), disconnect.
        /// </summary>
        private static IApplicationRemoteControl MakeHost(Dictionary<int, string> a_device, List<string> a_calls, AsyncCommResult a_connectResult = AsyncCommResult.complete, int a_failingReads = 0)
        {
            var props = new Dictionary<string, object> { { "isDeviceConnectionOpen", false } };
            return FakeObject.Create<IApplicationRemoteControl>(props, (name, args) =>
            {
                a_calls.Add(name);
                // The first a_failingReads reads fail in the host, as with a lost device.
                if (name == "beginReadTreeNodes" && a_failingReads-- > 0)
                    throw new System.InvalidOperationException("device lost");
                asyncCommunicationDelegate callback = args.OfType<asyncCommunicationDelegate>().FirstOrDefault();
                object tag = args.Last();
                switch (name)
                {
                    case "beginConnectToDevice": props["isDeviceConnectionOpen"] = true; break;
                    case "beginDisconnectFromDevice": props["isDeviceConnectionOpen"] = false; break;
                    case "beginReadTreeNodes":
                        foreach (IBaseTreeNode node in (IList<IBaseTreeNode>)args[0])
                            node.treeItemParameter.Value = a_device[node.id];
                        break;
                    case "beginWriteTreeNodes":
                        foreach (IBaseTreeNode node in (IList<IBaseTreeNode>)args[0])
                            a_device[node.id] = node.treeItemParameter.Value;
                        break;
                }
                callback?.Invoke(name == "beginConnectToDevice" ? a_connectResult : AsyncCommResult.complete, false, tag);
                return null;
            });
        }

        private static (CTestExecutionControlUnit unit, string logDir, List<string> calls) RunWatchTest(string a_deviceValue, string a_preValue, AsyncCommResult a_connectResult = AsyncCommResult.complete, bool a_bByCommandLine = false, List<string> a_activeValues = null, string a_logFolderName = "logs")
        {
            var device = new Dictionary<int, string> { { 10, a_deviceValue } };
            var db = TestFixture.MakeDatabase(new Dictionary<int, IBaseTreeNode> { { 10, TestFixture.MakeParameterNode(10, 40000, "Speed", "0") } });
            string dir = TestFixture.NewTempDir();
            string instrPath = Path.Combine(dir, "speed.xml");
            CTestInstruction instr = CTestInstruction.CreateNew(instrPath);
            instr.MakeAutoTestParameter(db);
            var watch = new CWatchParameterItem(instr, 1, 40000, 10, "Speed");
            watch.preValues = new List<string> { a_preValue };
            watch.expectedValues = new List<string> { a_preValue };
            if (a_activeValues != null)
            {
                // the active phase watches the value until its timeout
                watch.activeValues = a_activeValues;
                watch.timeOut = 300;
            }
            instr.OListWatchParam.Add(watch);
            instr.SaveDataInstance(null, true);
            // A test control that runs it.
            string ctrlPath = Path.Combine(dir, "sequence.xml");
            var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = CTestControl.CreateNew(ctrlPath, null) });
            wrapper.CreateWorkingCopyFromOriginal();
            wrapper.ListTests.Insert(-1, 0, "", "Speed test", instrPath, ctrlPath);
            wrapper.Ref.SaveDataInstance(null, true);
            var calls = new List<string>();
            var unit = new CTestExecutionControlUnit(MakeHost(device, calls, a_connectResult), db);
            if (a_bByCommandLine)
            {
                // What the window's HandleStartAddOnsCompleted does with the command line: load each
                // listed test and run them; the logs go below LogDirectory\yyyy-MM-dd\.
                CCommandLineArgumentParser.ParseArguments(new[] { "/StartAutoTests=" + ctrlPath, "/LogDirectory=" + dir + Path.DirectorySeparatorChar }, CSingletonData.Instance.CommandLineOptions);
                try
                {
                    var tests = new List<CTestBase>();
                    foreach (string file in CSingletonData.Instance.CommandLineOptions.StartAutoTests)
                    {
                        var listed = new CTestLoader { Database = db };
                        listed.LoadTest(file);
                        tests.Add(listed.TestHierarchie.Test.RefOriginalBase);
                    }
                    unit.StartTests(tests).Wait();
                }
                finally
                {
                    CSingletonData.Instance.CommandLineOptions = new CCommandLineOptions();
                }
                return (unit, dir, calls);
            }
            var loader = new CTestLoader { Database = db };
            Assert.True(loader.LoadTest(ctrlPath));
            unit.SaveLogs = true;
            unit.LogRootFolder = Path.Combine(dir, a_logFolderName);
            unit.StartTests(new List<CTestBase> { loader.TestHierarchie.Test.RefOriginalBase }).Wait();
            // The test's own log is written on a pool thread that the run does not wait for.
            SpinWait.SpinUntil(() => Directory.GetFiles(unit.LogRootFolder, "*.ts_logs.xml", SearchOption.AllDirectories).Length > 0, 5000);
            return (unit, unit.LogRootFolder, calls);
        }

        /// <summary>
        /// A sequence of two test instructions that both watch "Speed" (pre and expected value 5, as
        /// on the device): "a" listed with two repetitions, then "b" with one.
        /// </summary>
        private static (CTestExecutionControlUnit unit, CTestBase sequence) MakeSequence(int a_failingReads = 0)
        {
            var device = new Dictionary<int, string> { { 10, "5" } };
            var db = TestFixture.MakeDatabase(new Dictionary<int, IBaseTreeNode> { { 10, TestFixture.MakeParameterNode(10, 40000, "Speed", "0") } });
            string dir = TestFixture.NewTempDir();
            string ctrlPath = Path.Combine(dir, "sequence.xml");
            var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = CTestControl.CreateNew(ctrlPath, null) });
            wrapper.CreateWorkingCopyFromOriginal();
            foreach (var (name, repetitions) in new[] { ("a", 2u), ("b", 1u) })
            {
                string instrPath = Path.Combine(dir, name + ".xml");
                CTestInstruction instr = CTestInstruction.CreateNew(instrPath);
                instr.MakeAutoTestParameter(db);
                var watch = new CWatchParameterItem(instr, 1, 40000, 10, "Speed");
                watch.preValues = new List<string> { "5" };
                watch.expectedValues = new List<string> { "5" };
                instr.OListWatchParam.Add(watch);
                instr.SaveDataInstance(null, true);
                wrapper.ListTests.Insert(-1, 0, "", name, instrPath, ctrlPath, repetitions);
            }
            wrapper.Ref.SaveDataInstance(null, true);
            var loader = new CTestLoader { Database = db };
            Assert.True(loader.LoadTest(ctrlPath));
            var unit = new CTestExecutionControlUnit(MakeHost(device, new List<string>(), a_failingReads: a_failingReads), db);
            unit.SaveLogs = true;
            unit.LogRootFolder = Path.Combine(dir, "logs");
            return (unit, loader.TestHierarchie.Test.RefOriginalBase);
        }

        [Fact]
        public void Sequence_Skipped_ReportsSkipped()
        {
            var (unit, sequence) = MakeSequence();
            var containers = unit.createExecutionContainersFromTests(new List<CTestBase> { sequence });
            containers[0].SkipTest = true;
            unit.StartTests(containers).Wait();
            Assert.Equal(EExecutionStatus.Skipped, containers[0].ExecutionStatus);
        }

        [Fact]
        public void Sequence_LogsWithTestData_EachItemRefersToItsOwnChildLog()
        {
            var (unit, sequence) = MakeSequence();
            unit.LogIncludeTestData = true;
            unit.StartTests(new List<CTestBase> { sequence }).Wait();
            var control = Assert.IsType<CExecutionContainerControl>(Assert.Single(unit.ExecutionContainers));
            Assert.Equal("a.ts_logs.xml", control.Test.DicTestFilesOverwrite["a"]);
            Assert.Equal("b.ts_logs.xml", control.Test.DicTestFilesOverwrite["b"]);
        }

        [Fact]
        public void HostFailsDuringARun_RunEndsAndTheNextStartRuns()
        {
            var (unit, sequence) = MakeSequence(a_failingReads: 1);
            Assert.ThrowsAny<System.Exception>(() => unit.StartTests(new List<CTestBase> { sequence }).Wait());
            Assert.Equal(EControlUnitRunningStatus.Cancelled, unit.ControlUnitRunningStatus);
            unit.StartTests(new List<CTestBase> { sequence }).Wait();
            Assert.Equal(EControlUnitRunningStatus.Finished, unit.ControlUnitRunningStatus);
            Assert.Equal(EExecutionStatus.Success, unit.ExecutionContainersStatus);
        }

        [Fact]
        public void WatchTest_PreAndExpectedValuesMatch_SucceedsAndWritesLogs()
        {
            var (unit, logDir, calls) = RunWatchTest("5", "5");
            Assert.Equal(EExecutionStatus.Success, unit.ExecutionContainersStatus);
            Assert.Equal("beginConnectToDevice", calls.First());
            Assert.Contains("beginReadTreeNodes", calls);
            Assert.Equal("beginDisconnectFromDevice", calls.Last());
            var files = Directory.GetFiles(logDir, "*", SearchOption.AllDirectories);
            Assert.Contains(files, f => Path.GetFileName(f) == "_MainLog.log.xml");
            Assert.Contains(files, f => Path.GetFileName(f) == "main.log");
            Assert.Contains(files, f => f.EndsWith(".tc_logs.xml"));
            // The test's result log holds the watch parameter with its result.
            var ds = new CTurboDataSet();
            ds.readXml(files.Single(f => f.EndsWith(".ts_logs.xml")));
            var watchTable = ds.getTable("CExecutionWatchParameter");
            Assert.Equal("Success", watchTable.getItem("ExecutionStatus", 0));
        }

        [Fact]
        public void WatchTest_LogFolderIsHidden_TestLogsGoIntoIt()
        {
            // Mono gives a folder whose name starts with a dot the hidden attribute.
            var (_, logDir, _) = RunWatchTest("5", "5", a_logFolderName: ".logs");
            Assert.NotEmpty(Directory.GetFiles(logDir, "*.ts_logs.xml", SearchOption.AllDirectories));
        }

        [Fact]
        public void WatchTest_PreValueDiffers_IsError()
        {
            var (unit, _, _) = RunWatchTest("6", "5");
            Assert.Equal(EExecutionStatus.Error, unit.ExecutionContainersStatus);
        }
    
        [Fact]
        public void WatchTest_LimitPatternAndTextValue_IsError()
        {
            var (unit, _, _) = RunWatchTest("Off", "<10");
            Assert.Equal(EExecutionStatus.Error, unit.ExecutionContainersStatus);
        }

        [Fact]
        public void WatchTest_ActiveValueMatchesTheSecondPattern_LogsNoOutsideEntry()
        {
            var (unit, _, _) = RunWatchTest("5", "5", a_activeValues: new List<string> { "1", "5" });
            var test = (CExecutionContainerTest)((CExecutionContainerControl)unit.ExecutionContainers.Single()).ExecutionContainers.Single();
            var watch = test.ExecutionWatchParameters.Single();
            Assert.Contains(watch.LogEntries, l => l.TitleTranslationKey == "LogTitle_Info_ActiveValuesCheck");
            Assert.DoesNotContain(watch.LogEntries, l => l.TitleTranslationKey == "LogTitle_Info_ActiveValuesOutside");
        }

        [Fact]
        public void WatchTest_NumericPatterns_AreReadTheSameUnderEveryCulture()
        {
            CultureInfo saved = CultureInfo.CurrentCulture, savedDefault = CultureInfo.DefaultThreadCurrentCulture;
            EExecutionStatus RunUnder(string a_culture, string a_deviceValue, string a_pattern)
            {
                CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo(a_culture);
                return RunWatchTest(a_deviceValue, a_pattern).unit.ExecutionContainersStatus;
            }
            try
            {
                // A decimal comma is no number: "1,5..2,5" is not the range 15 to 25, "<2,5" not the limit 25.
                Assert.Equal(EExecutionStatus.Error, RunUnder("de-DE", "20", "1,5..2,5;30"));
                Assert.Equal(EExecutionStatus.Error, RunUnder("de-DE", "3", "<2,5;30"));
                // A decimal point is read as one under a culture that groups with spaces.
                Assert.Equal(EExecutionStatus.Success, RunUnder("fr-FR", "2", "1.5..2.5"));
                Assert.Equal(EExecutionStatus.Success, RunUnder("fr-FR", "2", ">1.5"));
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = savedDefault;
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void SaveWithRelativePath_WritesTheLogsIntoThatFolder()
        {
            var (unit, _, _) = RunWatchTest("5", "5");
            string saved = System.Environment.CurrentDirectory;
            string dir = TestFixture.NewTempDir();
            try
            {
                System.Environment.CurrentDirectory = dir;
                new CExecutionLogSaveManager().Save(unit.ExecutionContainers, "rel/_MainLog.log.xml");
            }
            finally
            {
                System.Environment.CurrentDirectory = saved;
            }
            Assert.True(File.Exists(Path.Combine(dir, "rel", "sequence.tc_logs.xml")));
            Assert.True(File.Exists(Path.Combine(dir, "rel", "speed.ts_logs.xml")));
        }

        [Fact]
        public void AddEmail_WithoutCurrentTestControl_AddsTheAddress()
        {
            var (unit, _, _) = RunWatchTest("5", "5");
            unit.addEmailtoListOfEmailsToSend("test@example.com");
            unit.addEmailtoListOfEmailsToSend("TEST@example.com");
        }

        [Fact]
        public void ConnectFails_RunIsCancelledWithoutReading()
        {
            var (unit, _, calls) = RunWatchTest("5", "5", AsyncCommResult.error);
            Assert.Equal(EControlUnitRunningStatus.Cancelled, unit.ControlUnitRunningStatus);
            Assert.DoesNotContain("beginReadTreeNodes", calls);
        }
    
        [Fact]
        public void CommandLineRun_RunsListedTestsAndWritesLogsBelowLogDirectory()
        {
            var (unit, dir, _) = RunWatchTest("5", "5", a_bByCommandLine: true);
            Assert.Equal(EExecutionStatus.Success, unit.ExecutionContainersStatus);
            string dayFolder = Path.Combine(dir, System.DateTime.Now.ToString("yyyy-MM-dd"));
            Assert.NotEmpty(Directory.GetFiles(dayFolder, "_MainLog.log.xml", SearchOption.AllDirectories));
        }
    }
}
