using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

using Microsoft.Win32;
using Xunit;

using IXRIRIO.CoreObjects;
using IXRIRIO.SSP;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.View4;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using SspDeviceStandIn;

namespace IXRIRIO.AutoTest.Tests
{
    /// <summary>
    /// A test executed through the program's own host: View4 started on the sample module (CProgramm.start), its
    /// remote control handed to the control unit the way the add-on's setDatabase takes it, the device being the
    /// SSP device stand-in on 127.0.0.1.
    /// </summary>
    public class RealHostExecutionTests : System.IDisposable
    {
        private const int EMULATOR = 33;
        private readonly string m_strDataHome = System.Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public RealHostExecutionTests()
        {
            // the compiled module database goes to its own per-user folder, not the one the View4 tests' runs share
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", TestFixture.NewTempDir());
            CApplicationConfig.settingsFile = "View4Settings.xml";
            CApplicationConfig.language = null;
            CApplicationConfig.moduleFullKey = null;
            CApplicationConfig.fileToOpen = null;
            CApplicationConfig.version = -1;
        }

        public void Dispose()
        {
            CProgramm.shutdown();
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", m_strDataHome);
            CSingletonData.Instance.AppRemoteControl = null;
            CSingletonData.Instance.Database = null;
            TestFixture.DeleteTempDirs();
        }

        private static void setUserValue(string a_strSection, string a_strName, string a_strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IXRIRIO AG\\" + a_strSection))
            {
                key.SetValue(a_strName, a_strValue);
            }
        }

        [Fact]
        public void WatchTest_ThroughTheProgramsHost_ReadsTheSetpointFromTheDevice()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(3730, 12345, 123))
            {
                device.addParameter("100,1", "100,1", CSspDeviceStandIn.int4(42));
                device.addParameter("100,2", "100,2", CSspDeviceStandIn.int4(2));
                device.startEmulator(EMULATOR);
                setUserValue("SdcBaseGUI", "ServerConnectionMethod", "local");
                setUserValue("SdcSSP5GUI", "Connection", "EMULATOR" + EMULATOR);
                CSSP_UDPDetection.detectionAddress = IPAddress.Loopback;

                CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
                IBaseDatabase db = CProgramm.database;
                // as AutoTestAddOnV2Window.setDatabase: the host from the database's additional values
                var host = (IApplicationRemoteControl)db.getAdditionalValue("ApplicationRemoteControl");
                CSingletonData.Instance.AppRemoteControl = host;
                CSingletonData.Instance.Database = db;
                IBaseTreeNode setpoint = db.currentTreeTable.nodeList.First(node => node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter.id == 1);

                string dir = TestFixture.NewTempDir();
                string instrPath = Path.Combine(dir, "setpoint.xml");
                CTestInstruction instr = CTestInstruction.CreateNew(instrPath);
                instr.MakeAutoTestParameter(db);
                var watch = new CWatchParameterItem(instr, 1, setpoint.treeItemParameter.id, setpoint.id, setpoint.treeItemParameter.name);
                watch.preValues = new List<string> { "42" };
                watch.expectedValues = new List<string> { "42" };
                instr.OListWatchParam.Add(watch);
                instr.SaveDataInstance(null, true);
                string ctrlPath = Path.Combine(dir, "sequence.xml");
                var wrapper = new CTestControl.CWrapperTestControl(new CTestLoader.RefDataContainer { Original = CTestControl.CreateNew(ctrlPath, null) });
                wrapper.CreateWorkingCopyFromOriginal();
                wrapper.ListTests.Insert(-1, 0, "", "Setpoint test", instrPath, ctrlPath);
                wrapper.Ref.SaveDataInstance(null, true);

                var unit = new CTestExecutionControlUnit(host, db);
                var loader = new CTestLoader { Database = db };
                Assert.True(loader.LoadTest(ctrlPath));
                unit.LogRootFolder = Path.Combine(dir, "logs");
                Assert.True(unit.StartTests(new List<CTestBase> { loader.TestHierarchie.Test.RefOriginalBase }).Wait(120000), "test run did not end");

                Assert.Equal(EExecutionStatus.Success, unit.ExecutionContainersStatus);
                Assert.Equal("42", setpoint.treeItemParameter.Value);
                // the run ends with the disconnect; the host reports the closed connection once its communication thread is done
                Assert.True(System.Threading.SpinWait.SpinUntil(() => !host.isDeviceConnectionOpen, 10000));
            }
        }
    }
}
