using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using IXRIRIO.SSP;
using IXRIRIO.TV4Interfaces;
using SspDeviceStandIn;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using Xunit;

namespace IXRIRIO.Udo.Tests
{
    [Collection("udo")]
    public class UdoKernelTests
    {
        public UdoKernelTests()
        {
            CMonoWpf.install();
        }

        private static IEnumerable<IBaseTreeNode> walk(IBaseTreeNode a_node)
        {
            yield return a_node;
            if (a_node.treeItemType == TTreeItemTypes.Directory)
            {
                foreach (IBaseTreeNode child in a_node.childNodes)
                    foreach (IBaseTreeNode node in walk(child))
                        yield return node;
            }
        }

        [Fact]
        public void loadsTheDeviceDatabaseIntoTheKernelAndWalksItsTree()
        {
            using (CUdoTestDevice udo = new CUdoTestDevice(null))
            {
                Assert.Same(udo.database, udo.kernel.database);
                Assert.Equal("UdoSampleDevice", udo.device.deviceInfo.moduleName);

                IBaseTreeNode root = ((CBaseDatabase)udo.kernel.database).currentTreeTable.rootNode;
                List<IBaseTreeNode> nodes = walk(root).ToList();
                Assert.Equal(new[] { "Setpoint", "Operating mode", "Tag" },
                    nodes.Where(n => n.treeItemType == TTreeItemTypes.Parameter).Select(n => n.treeItemParameter.name).ToArray());
                Assert.Equal(2, nodes.Count(n => n.treeItemType == TTreeItemTypes.Directory));
                Assert.Equal("50", nodes.First(n => n.treeItemType == TTreeItemTypes.Parameter).treeItemParameter.Value);
            }
        }
    

        private static IBaseParameter parameter(CUdoTestDevice a_udo, string a_strName)
        {
            return walk(((CBaseDatabase)a_udo.database).currentTreeTable.rootNode)
                .First(n => n.treeItemType == TTreeItemTypes.Parameter && n.treeItemParameter.name == a_strName).treeItemParameter;
        }

        [Fact]
        public void switchesTheUserLevelWithItsPasswordAndRefusesAWrongOne()
        {
            using (CUdoTestDevice udo = new CUdoTestDevice(null))
            {
                const int ADMINISTRATOR = 4;
                string strKeyPath = udo.device.deviceInfo.moduleFullRegistryKeyPath;
                Assert.Equal(CUdoTestDevice.MODULE_REGISTRY_KEY, strKeyPath, ignoreCase: true);
                CUdoUserLevelPasswordManager.setEncryptedUserLevelPassword(ADMINISTRATOR,
                    CUdoUserLevelPasswordManager.encryptUserLevelPassword("secret", ADMINISTRATOR, udo.database.moduleKey), strKeyPath);
                try
                {
                    // the device explorer asks for the password of a protected level only
                    Assert.True(CUdoUserLevelPasswordManager.isUserLevelPasswordProtected(ADMINISTRATOR, strKeyPath));
                    Assert.False(CUdoUserLevelPasswordManager.isUserLevelPasswordProtected(0, strKeyPath));

                    // the user level dialog: the level changes only if the entered password's code is the stored one
                    string strStored = CUdoUserLevelPasswordManager.getEncryptedUserLevelPassword(ADMINISTRATOR, strKeyPath);
                    Assert.NotEqual(strStored, CUdoUserLevelPasswordManager.encryptUserLevelPassword("wrong", ADMINISTRATOR, udo.database.moduleKey));
                    Assert.NotEqual(strStored, CUdoUserLevelPasswordManager.encryptUserLevelPassword("secret", 0, udo.database.moduleKey));
                    Assert.Equal(strStored, CUdoUserLevelPasswordManager.encryptUserLevelPassword("secret", ADMINISTRATOR, udo.database.moduleKey));

                    int nChanged = 0;
                    udo.database.userLevelChangedEvent += (a_sender, a_args) => nChanged++;
                    udo.database.userLevel = ADMINISTRATOR;
                    Assert.Equal(ADMINISTRATOR, udo.kernel.database.userLevel);
                    Assert.Equal(1, nChanged);
                }
                finally
                {
                    Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strKeyPath, true).DeleteValue("Level" + ADMINISTRATOR);
                }
            }
        }

        [Fact]
        public void flagListenersSeeTheRejectedEntryThatIsHeld()
        {
            using (CUdoTestDevice udo = new CUdoTestDevice(null))
            {
                // the user replaces one rejected entry by another: the invalid flag stays set, only the held text changes
                foreach (string[] entries in new[] { new[] { "Setpoint", "150", "160" }, new[] { "Tag", "TAG#1", "TAG#2" } })
                {
                    IUdoParameter param = (IUdoParameter)parameter(udo, entries[0]);
                    string strSeen = null;
                    param.parameterFlagsChangedEvent += (a_sender, a_args) => strSeen = param.managedValue;
                    param.validateManagedValue(entries[1]);
                    param.validateManagedValue(entries[2]);
                    Assert.True(param.invalidFlag);
                    Assert.Equal(entries[2], strSeen);
                }
            }
        }

        [Fact]
        public void exportsAndImportsTheDeviceParameters()
        {
            using (CUdoTestDevice udo = new CUdoTestDevice(null))
            {
                string strFile = Path.Combine(Path.GetTempPath(), "UdoSample_" + Guid.NewGuid().ToString("N") + ".tro");
                IBaseParameter setpoint = parameter(udo, "Setpoint");
                IBaseParameter mode = parameter(udo, "Operating mode");
                setpoint.Value = "70";
                mode.Value = "2";

                udo.kernel.saveFileAs(strFile, ((CBaseDatabase)udo.database).currentTreeTable.rootNode);
                setpoint.Value = "20";
                mode.Value = "3";

                Assert.True(udo.kernel.loadFile(strFile));
                Assert.Equal("70", setpoint.Value);
                Assert.Equal("2", mode.Value);
                File.Delete(strFile);
            }
        }
    

        /// <summary>A remote client that only keeps its lock flag.</summary>
        private class CLockOnlyClient : CUdoRemoteClient
        {
            public override bool containsModifiedParameters { get { return false; } }
            public override string invokeId { get { return null; } }
            public override bool isCommunicating { get { return false; } }
            public override bool isLocked { get; set; }
            public override void setDeviceTagUsedByFrame(string a_strDeviceTagUsedByFrame) { }
            public override void setParameterError(int a_nParameterId, string a_strErrorMessage) { }
            public override void setParameterValue(int a_nParameterId, string a_strParameterValue, IXRIRIO.Udo.BaseInterfacesAndTypes.EUdoCommunicationTypes a_communicationType, DateTime a_dateTime, bool a_bIsModified) { }
            public override void setSerializedDataModel(byte[] a_nDataModelBytes) { }
            public override void setUserLevel(int a_newUserLevel) { }
            public override void showException(Exception a_exception) { }
            public override void updatePrivateDialogsFlag(bool a_bArePrivateDialogsEnabled) { }
        }

        [Fact]
        public void aLockedServerKeepsTheNextClientLockedWhenTheEditorLeavesUntilItIsUnlocked()
        {
            using (CUdoTestDevice udo = new CUdoTestDevice(null))
            {
                CLockOnlyClient editor = new CLockOnlyClient(), next = new CLockOnlyClient();
                udo.server.registerUdoClient(editor);
                udo.server.registerUdoClient(next);
                Assert.False(editor.isLocked);
                Assert.True(next.isLocked);

                udo.server.isLocked = true;
                udo.server.unregisterUdoClient(editor);
                Assert.True(next.isLocked);

                udo.server.isLocked = false;
                Assert.False(next.isLocked);
                udo.server.unregisterUdoClient(next);
            }
        }

        /// <summary>Runs one read or write of the kernel and waits for its end.</summary>
        private static AsyncCommResult communicate(Action<asyncCommunicationDelegate> a_begin)
        {
            AsyncCommResult result = AsyncCommResult.notStarted;
            using (ManualResetEvent finished = new ManualResetEvent(false))
            {
                a_begin((a_result, a_bConverted, a_tag) => { result = a_result; finished.Set(); });
                Assert.True(finished.WaitOne(60000), "communication did not end");
            }
            return result;
        }

        [Fact]
        public void readsAndWritesParametersThroughTheCommunicationCoreWithTheDevice()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CUdoTestDevice.DEVICE_TYPE_ID, 12345, 123))
            {
                device.addParameter("100,1", "100,1", CSspDeviceStandIn.int4(33));
                device.addParameter("100,2", "100,2", CSspDeviceStandIn.int4(2));
                device.startEmulator(11);
                // the platform provider of the communication server sets the SSP serial provider when it creates the SCM
                CSSP.provider = null;
                using (CUdoTestDevice udo = new CUdoTestDevice(new Dictionary<string, string> { { "connection", "EMULATOR11" } }))
                {
                    Assert.True(udo.server.communication.isInitialized);
                    IBaseParameter setpoint = parameter(udo, "Setpoint");
                    IBaseParameter mode = parameter(udo, "Operating mode");

                    Assert.Equal(AsyncCommResult.complete, communicate(a_callback => udo.kernel.beginReadCompleteDevice(a_callback, null)));
                    Assert.Equal("33", setpoint.Value);
                    Assert.Equal("2", mode.Value);

                    setpoint.Value = "77";
                    IBaseTreeNode setpointNode = ((CBaseDatabase)udo.database).currentTreeTable.getParameterTreeNodes(setpoint)[0];
                    Assert.Equal(AsyncCommResult.complete, communicate(a_callback =>
                        udo.kernel.beginWriteTreeNodes(new[] { setpointNode }, false, false, false, false, a_callback, false, null)));
                    Assert.Equal(CSspDeviceStandIn.int4(77), device.getValue("100,1"));
                }
            }
        }

        [Fact]
        public void aDeviceServiceWritesTheValueItSpecifies()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CUdoTestDevice.DEVICE_TYPE_ID, 12345, 123))
            {
                device.addParameter("100,1", "100,1", CSspDeviceStandIn.int4(33));
                device.startEmulator(18);
                CSSP.provider = null;
                using (CUdoTestDevice udo = new CUdoTestDevice(new Dictionary<string, string> { { "connection", "EMULATOR18" } }))
                using (ManualResetEvent finished = new ManualResetEvent(false))
                {
                    IBaseTreeNode setpointNode = ((CBaseDatabase)udo.database).currentTreeTable.getParameterTreeNodes(parameter(udo, "Setpoint"))[0];
                    udo.server.communication.CommunicationCommandFinished += (a_sender, a_args) => finished.Set();
                    new CUdoDeviceService("setpoint", "", new List<TUdoCommunicationItem> { new TUdoCommunicationItem("w", setpointNode.id.ToString(), "88") })
                        .startDeviceService(udo.kernel);
                    Assert.True(finished.WaitOne(60000), "communication did not end");
                    Assert.Equal(CSspDeviceStandIn.int4(88), device.getValue("100,1"));
                }
            }
        }

        [Fact]
        public void aDeviceThatDoesNotAnswerFailsTheRead()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CUdoTestDevice.DEVICE_TYPE_ID, 12345, 123))
            {
                device.silent = true;
                device.startEmulator(12);
                using (CUdoTestDevice udo = new CUdoTestDevice(new Dictionary<string, string> { { "connection", "EMULATOR12" }, { "standardcommandstimeout", "200" } }))
                using (ManualResetEvent finished = new ManualResetEvent(false))
                {
                    string strError = null;
                    bool bIsFailed = false;
                    udo.server.communication.CommunicationError += (a_sender, a_args) => strError = a_args.errorText;
                    udo.server.communication.CommunicationCommandFinished += (a_sender, a_args) => { bIsFailed = a_args.communicationCommand.isFailed; finished.Set(); };

                    Assert.True(udo.kernel.beginReadCompleteDevice());
                    Assert.True(finished.WaitOne(60000), "communication did not end");
                    Assert.True(bIsFailed);
                    Assert.False(string.IsNullOrEmpty(strError));
                    Assert.Equal("50", parameter(udo, "Setpoint").Value);
                    Assert.False(udo.server.communication.isCommunicationInProgress);
                }
            }
        }

        [Fact]
        public void aReadWhoseDeviceDoesNotAnswerReportsTheErrorToItsCaller()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CUdoTestDevice.DEVICE_TYPE_ID, 12345, 123))
            {
                device.silent = true;
                device.startEmulator(17);
                using (CUdoTestDevice udo = new CUdoTestDevice(new Dictionary<string, string> { { "connection", "EMULATOR17" }, { "standardcommandstimeout", "200" } }))
                {
                    IBaseTreeNode root = ((CBaseDatabase)udo.database).currentTreeTable.rootNode;
                    Assert.Equal(AsyncCommResult.error, communicate(a_callback => udo.kernel.beginReadTreeNodes(new[] { root }, true, false, false, false, a_callback, null)));
                }
            }
        }
    }
}
