using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using Xunit;

namespace IXRIRIO.AutoTest.Tests
{
    /// <summary>The rows of the log view (their logic, without the WPF screen).</summary>
    public class TestLogViewModelTests : IDisposable
    {
        public void Dispose() => TestFixture.DeleteTempDirs();

        [Fact]
        public void ActiveParameterRow_ShowsTheMostSevereEntryOfItsOwnSource()
        {
            var db = TestFixture.MakeDatabase(new Dictionary<int, IBaseTreeNode> { { 10, TestFixture.MakeParameterNode(10, 40000, "Speed", "5") } });
            CTestInstruction instr = CTestInstruction.CreateNew(Path.Combine(TestFixture.NewTempDir(), "speed.xml"));
            instr.MakeAutoTestParameter(db);
            var parameter = new CExecutionWatchParameter(null, new CWatchParameterItem(instr, 1, 40000, 10, "Speed"));
            var row = new CTestLogActiveParameterViewModel(parameter, null);

            // The watch parameter logs its active phase and then its expected value.
            parameter.LogEntries.Add(new CLogEntryParameter(ELogLevel.WARNING, DateTime.Now, parameter, "", "", "active", "", CLogEntryParameter.EParameterSource.Active));
            parameter.LogEntries.Add(new CLogEntryParameter(ELogLevel.ERROR, DateTime.Now, parameter, "", "", "expected", "", CLogEntryParameter.EParameterSource.Expected));

            Assert.Equal(ELogLevel.WARNING, row.LogLevel);
            Assert.Equal("active", row.Title);
        }
    }
}
