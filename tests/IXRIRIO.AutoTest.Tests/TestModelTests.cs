using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using Xunit;

namespace IXRIRIO.AutoTest.Tests
{
    public class TestModelTests : System.IDisposable
    {
        public void Dispose() => TestFixture.DeleteTempDirs();

        [Fact]
        public void TestInstructionAndControl_SaveAndLoadThroughLoader()
        {
            var db = TestFixture.MakeDatabase(new Dictionary<int, IBaseTreeNode> { { 10, TestFixture.MakeParameterNode(10, 40000, "Speed", "5") } });
            string dir = TestFixture.NewTempDir();
            string instrPath = Path.Combine(dir, "speed.xml");
            string ctrlPath = Path.Combine(dir, "sequence.xml");

            // A test instruction: watch "Speed" (pre value 5, expected 7), write 1 to it at the start.
            CTestInstruction instr = CTestInstruction.CreateNew(instrPath);
            instr.MakeAutoTestParameter(db);
            var watch = new CWatchParameterItem(instr, 1, 40000, 10, "Speed");
            watch.preValues = new List<string> { "5" };
            watch.expectedValues = new List<string> { "7" };
            instr.OListWatchParam.Add(watch);
            instr.OListStartParam.Add(new CStartParameterItem(instr, 2, 40000, 10, "Speed") { rawValue = "1" });
            Assert.True(instr.SaveDataInstance(null, true));

            // A test control listing it.
            CTestControl ctrl = CTestControl.CreateNew(ctrlPath, null);
            var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = ctrl });
            wrapper.CreateWorkingCopyFromOriginal();
            Assert.Equal(-1 + 1, wrapper.ListTests.Insert(-1, 0, "", "Speed test", instrPath, ctrlPath) + 1);
            Assert.True(wrapper.Ref.SaveDataInstance(null, true));

            var loader = new CTestLoader { Database = db };
            Assert.True(loader.LoadTest(ctrlPath), string.Join("; ", loader.Errors));
            loader.CheckConsistencyLoadesFiles();
            Assert.Empty(loader.Errors);
            Assert.IsType<CTestControl.CWrapperTestControl>(loader.TestHierarchie.Test);
            var child = Assert.Single(loader.TestHierarchie.ListHierarchie);
            var loaded = Assert.IsType<CTestInstruction>(child.Test.RefOriginalBase);
            Assert.Equal("TestModule", loaded.Header.ModulFamily);
            var watchParam = Assert.Single(loaded.WatchParam);
            Assert.Equal("Speed", watchParam.Name);
            Assert.Equal(10, watchParam.TreeID);
            Assert.Equal("1", Assert.Single(loaded.StartParam).StartValue);
            Assert.Equal(2, loader.LoadFiles.Count);
        }

        [Fact]
        public void ConfigureParameter_CrossReference_SurvivesSaveAndLoad()
        {
            var db = TestFixture.MakeDatabase(new Dictionary<int, IBaseTreeNode> { { 10, TestFixture.MakeParameterNode(10, 40000, "Speed", "5") } });
            string instrPath = Path.Combine(TestFixture.NewTempDir(), "speed.xml");
            CTestInstruction instr = CTestInstruction.CreateNew(instrPath);
            instr.MakeAutoTestParameter(db);
            instr.OListConfigureParam.Add(new CConfigurationParameterItem(instr, 1, 40000, 10, "Speed") { rawValue = "1", crossReferenceParameterID = "11" });
            Assert.True(instr.SaveDataInstance(null, true));

            var loaded = Assert.IsType<CTestInstruction>(CTestBase.CreateFromFile(instrPath).inst);
            loaded.MakeAutoTestParameter(db);
            var item = Assert.IsType<CConfigurationParameterItem>(Assert.Single(loaded.OListConfigureParam));
            Assert.Equal("11", item.crossReferenceParameterID);
        }

        [Fact]
        public void TestControl_CloneKeepsMantisEntries_CompareWithOtherFileKeyFindsTheDifference()
        {
            CTestControl ctrl = CTestControl.CreateNew(Path.Combine(TestFixture.NewTempDir(), "sequence.xml"), null);
            ctrl.MantisEntries.Add(new CTestControl.CMantisEntry { Id = 7, Description = "Display", CompletlyTestsEntry = true });
            ctrl.DicTestFiles.Add("a", "a.xml");

            var clone = (CTestControl)ctrl.Clone();
            var mantis = Assert.Single(clone.MantisEntries);
            Assert.Equal((7, "Display", true), (mantis.Id, mantis.Description, mantis.CompletlyTestsEntry));
            Assert.True(ctrl.IsEqual(clone));

            clone.DicTestFiles.Remove("a");
            clone.DicTestFiles.Add("b", "a.xml");
            Assert.False(ctrl.IsEqual(clone));
        }

        [Fact]
        public void TestControlWrapper_KeyWithOtherPath_IsRefusedAndNothingInserted()
        {
            string dir = TestFixture.NewTempDir();
            string ctrlPath = Path.Combine(dir, "sequence.xml");
            var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = CTestControl.CreateNew(ctrlPath, null) });
            wrapper.CreateWorkingCopyFromOriginal();
            wrapper.ListTests.Insert(-1, 0, "", "Speed test", Path.Combine(dir, "a.xml"), ctrlPath);
            Assert.Equal(-1, wrapper.ListTests.Insert(-1, 1, "", "Speed test", Path.Combine(dir, "b.xml"), ctrlPath));
            Assert.Equal((1, 1), (wrapper.ListTests.Count, wrapper.Ref.ListTests.Count));
        }

        [Fact]
        public void TestControlWrapper_FileCannotBeWritten_IsNotReportedAsSaved()
        {
            string ctrlPath = Path.Combine(TestFixture.NewTempDir(), "missing", "sequence.xml");
            var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = CTestControl.CreateNew(ctrlPath, null) });
            var savedFiles = new Dictionary<string, int>();
            Assert.ThrowsAny<System.Exception>(() => wrapper.SaveDataInstance(savedFiles, "", null, true));
            Assert.Empty(savedFiles);
        }

        [Fact]
        public void Loader_MissingListedFile_IsWarningNotException()
        {
            var db = TestFixture.MakeDatabase(new Dictionary<int, IBaseTreeNode>());
            string dir = TestFixture.NewTempDir();
            string ctrlPath = Path.Combine(dir, "sequence.xml");
            CTestControl ctrl = CTestControl.CreateNew(ctrlPath, null);
            var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = ctrl });
            wrapper.CreateWorkingCopyFromOriginal();
            wrapper.ListTests.Insert(-1, 0, "", "Gone", Path.Combine(dir, "gone.xml"), ctrlPath);
            wrapper.Ref.SaveDataInstance(null, true);

            var loader = new CTestLoader { Database = db };
            Assert.True(loader.LoadTest(ctrlPath));
            Assert.Contains(loader.Errors, e => e.State == CTestLoader.LoadError.States.Warning);
            Assert.DoesNotContain(loader.Errors, e => e.State == CTestLoader.LoadError.States.Exception);
            Assert.Empty(loader.TestHierarchie.ListHierarchie);
        }
    }
}
