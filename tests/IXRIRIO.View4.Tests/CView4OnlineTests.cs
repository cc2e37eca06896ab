using System;
using System.Linq;
using System.Net;
using System.Threading;

using Microsoft.Win32;
using Xunit;

using IXRIRIO.CoreObjects;
using IXRIRIO.SSP;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;
using SspDeviceStandIn;

namespace IXRIRIO.View4.Tests
{
    /// <summary>
    /// Going online: the program started on the sample module talks to the SSP device stand-in on 127.0.0.1 through
    /// the module's SSP protocol table, the communication plug-in it names and the in-process communication server.
    /// </summary>
    public class CView4OnlineTests : IDisposable
    {
        private const int EMULATOR = 31;
        private const int EMULATOR_REFUSING = 40;
        private const int EMULATOR_REPLAY = 46;

        public CView4OnlineTests()
        {
            CView4JobTests.resetOptions();
        }

        public void Dispose()
        {
            CProgramm.shutdown();
        }

        /// <summary>The user's choices the plug-in reads (as its server and connection dialogs save them).</summary>
        private static void setUserValue(string a_strSection, string a_strName, string a_strValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IXRIRIO AG\\" + a_strSection))
            {
                key.SetValue(a_strName, a_strValue);
            }
        }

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

        private static IBaseTreeNode parameterNode(int a_nParameterID)
        {
            return CProgramm.database.currentTreeTable.nodeList.First(node => node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter.id == a_nParameterID);
        }

        [Fact]
        public void connectsReadsWritesAndDisconnectsTheDevice()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(3730, 12345, 123))
            {
                device.addParameter("100,1", "100,1", CSspDeviceStandIn.int4(42));
                device.addParameter("100,2", "100,2", CSspDeviceStandIn.int4(2));
                device.startEmulator(EMULATOR);
                setUserValue("SdcBaseGUI", "ServerConnectionMethod", "local");
                setUserValue("SdcSSP5GUI", "Connection", "EMULATOR" + EMULATOR);
                CSSP_UDPDetection.detectionAddress = IPAddress.Loopback; // should anything look for devices: loopback only

                // the events timer's ticks wait while the test works on the application
                lock (CProgramm.syncRoot)
                {
                    CTV4ApplicationControlManager acm = CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
                    CProgramm.startAddOnsAndEvents();
                    Guid connection = Guid.NewGuid();

                    Assert.Equal(AsyncCommResult.complete, communicate(callback => acm.beginConnectToDevice(connection, callback, false, false, null)));
                    Assert.True(acm.isDeviceConnectionOpen);

                    Assert.Equal(AsyncCommResult.complete, communicate(callback => acm.beginReadCompleteDevice(callback, null)));
                    Assert.Equal("42", parameterNode(1).treeItemParameter.Value);
                    Assert.Equal("2", parameterNode(3).treeItemParameter.Value);

                    IBaseTreeNode setpoint = parameterNode(1);
                    setpoint.treeItemParameter.Value = "77";
                    Assert.Equal(AsyncCommResult.complete, communicate(callback =>
                        acm.beginWriteTreeNodes(new[] { setpoint }, false, false, false, false, GUIModeHandling.internally, callback, false, false, false, null)));
                    Assert.Equal(CSspDeviceStandIn.int4(77), device.getValue("100,1"));

                    Assert.Equal(AsyncCommResult.complete, communicate(callback => acm.beginDisconnectFromDevice(connection, callback, false, null)));
                    Assert.False(acm.isDeviceConnectionOpen);
                }
            }
        }

        [Fact]
        public void treeNodeWriteIsRepeatedAfterAVersionConversion()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(3730, 12345, 123))
            {
                device.addParameter("100,1", "100,1", CSspDeviceStandIn.int4(42));
                device.startEmulator(EMULATOR_REPLAY);
                setUserValue("SdcBaseGUI", "ServerConnectionMethod", "local");
                setUserValue("SdcSSP5GUI", "Connection", "EMULATOR" + EMULATOR_REPLAY);
                CSSP_UDPDetection.detectionAddress = IPAddress.Loopback;

                // the events timer's ticks wait while the test works on the application
                lock (CProgramm.syncRoot)
                {
                    CTV4ApplicationControlManager acm = CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
                    CProgramm.startAddOnsAndEvents();
                    object writeCommand = null;
                    acm.communicationManager.communicationCommandDoneEvent += (sender, args) =>
                    {
                        if (((CTV4BaseCommunicationCommand)sender).command == TCommunicationCommand.writeTreeNodes)
                        {
                            writeCommand = sender;
                        }
                    };
                    var results = new System.Collections.Concurrent.BlockingCollection<AsyncCommResult>();
                    IBaseTreeNode setpoint = parameterNode(1);
                    setpoint.treeItemParameter.Value = "77";
                    acm.beginWriteTreeNodes(new[] { setpoint }, false, false, false, false, GUIModeHandling.internally,
                        (a_result, a_bConverted, a_tag) => results.Add(a_result), false, false, false, null);
                    Assert.True(results.TryTake(out AsyncCommResult result, 60000) && SpinWait.SpinUntil(() => writeCommand != null, 5000));
                    Assert.Equal(AsyncCommResult.complete, result);

                    // the write's nodes were converted to the device's version: the write runs again
                    setpoint.treeItemParameter.Value = "78";
                    acm.redoLastCommunication(writeCommand, false, false, true);
                    Assert.True(results.TryTake(out result, 60000), "the write was not repeated");
                    Assert.Equal(AsyncCommResult.complete, result);
                    Assert.Equal(CSspDeviceStandIn.int4(78), device.getValue("100,1"));
                }
            }
        }

        [Fact]
        public void writeTheDeviceRefusesIsReportedAsAnError()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(3730, 12345, 123))
            {
                device.addParameter("100,1", null, CSspDeviceStandIn.int4(42)); // the setpoint can be read, not written: unknown command
                device.startEmulator(EMULATOR_REFUSING);
                setUserValue("SdcBaseGUI", "ServerConnectionMethod", "local");
                setUserValue("SdcSSP5GUI", "Connection", "EMULATOR" + EMULATOR_REFUSING);
                CSSP_UDPDetection.detectionAddress = IPAddress.Loopback;

                // the events timer's ticks wait while the test works on the application
                lock (CProgramm.syncRoot)
                {
                    CTV4ApplicationControlManager acm = CProgramm.start(settings => new CTV4LogicProvider(settings, false), new CNonGUIMessageBoxProvider());
                    CProgramm.startAddOnsAndEvents();
                    string strError = null;
                    acm.communicationManager.communicationCommandDoneEvent += (sender, args) =>
                    {
                        if (args.resultType == CommunicationResultType.ERROR)
                        {
                            strError = args.errorText; // what the window shows
                        }
                    };

                    IBaseTreeNode setpoint = parameterNode(1);
                    setpoint.treeItemParameter.Value = "77";
                    Assert.Equal(AsyncCommResult.error, communicate(callback =>
                        acm.beginWriteTreeNodes(new[] { setpoint }, false, false, false, false, GUIModeHandling.internally, callback, false, false, false, null)));

                    Assert.False(string.IsNullOrEmpty(setpoint.treeItemParameter.errorMessage));
                    Assert.True(SpinWait.SpinUntil(() => strError != null, 5000)); // the event follows the callback
                    Assert.Equal(setpoint.treeItemParameter.errorMessage, strError);
                    Assert.Equal(CSspDeviceStandIn.int4(42), device.getValue("100,1"));
                }
            }
        }
    }
}
