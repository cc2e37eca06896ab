using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using IXRIRIO.DeviceDetection;
using IXRIRIO.SSP;
using Microsoft.Win32;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    [Collection("communication")]
    public class CDeviceDetectionTests
    {
        [Fact]
        public void detectsTheDeviceOnUdp()
        {
            const string MODULE_KEY = @"SOFTWARE\IXRIRIO AG\Modules\testfamily\3730";
            CTestTools.useLinuxProvider();
            // the detection asks 127.0.0.1 only, never the broadcast address
            CSSP_UDPDetection.detectionAddress = IPAddress.Loopback;
            // (lower case: the registry of Mono keeps key names in lower case)
            Registry.CurrentUser.CreateSubKey(MODULE_KEY).Close();
            try
            {
                using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 4711, 201))
                using (CDeviceDetection detection = new CDeviceDetection("eng") { unknownVersionText = "?" })
                {
                    device.startUdp(CSspDeviceStandIn.DEFAULT_UDP_PORT);
                    List<CDetectedDeviceInfo> found = new List<CDetectedDeviceInfo>();
                    ManualResetEvent completed = new ManualResetEvent(false);
                    detection.deviceDetectedEvent += (s, e) => { lock (found) found.Add(e.detectedDevice); };
                    detection.detectionCompletedEvent += (s, e) => { if (e.exception == null) completed.Set(); };

                    detection.startDetection();

                    Assert.True(completed.WaitOne(60000));
                    CDetectedDeviceInfo info = Assert.Single(found);
                    Assert.Equal("UDP:127.0.0.1", info.connectionInfo.connectionString);
                    Assert.Equal(@"testfamily\3730", info.moduleKey);
                    Assert.Equal("4711", info.serialNr);
                    Assert.Equal("2.01", info.deviceVersionDesc);
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\IXRIRIO AG\Modules\testfamily", false);
            }
        }

        [Fact]
        public void aHandlerMayDisposeTheDetection()
        {
            const string MODULE_KEY = @"SOFTWARE\IXRIRIO AG\Modules\testfamily\3730";
            CTestTools.useLinuxProvider();
            CSSP_UDPDetection.detectionAddress = IPAddress.Loopback;
            Registry.CurrentUser.CreateSubKey(MODULE_KEY).Close();
            try
            {
                using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 4713, 201))
                {
                    device.startUdp(CSspDeviceStandIn.DEFAULT_UDP_PORT);
                    CDeviceDetection detection = new CDeviceDetection("eng") { unknownVersionText = "?" };
                    ManualResetEvent disposed = new ManualResetEvent(false);
                    // the handler that found its device ends the detection at once
                    detection.deviceDetectedEvent += (s, e) => { detection.Dispose(); disposed.Set(); };

                    detection.startDetection();

                    Assert.True(disposed.WaitOne(60000), "Dispose in the handler did not return");
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\IXRIRIO AG\Modules\testfamily", false);
            }
        }

        [Fact]
        public void theStartPrintsTheDeviceFoundOnUdp()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 4712, 201))
            {
                device.startUdp(CSspDeviceStandIn.DEFAULT_UDP_PORT);
                Console.SetOut(output);
                try
                {
                    Assert.Equal(0, CProgramm.Main(new[] { "-language", "eng", "-address", "127.0.0.1" }));
                }
                finally
                {
                    Console.SetOut(console);
                }
            }
            Assert.Contains("serial 4712, UDP:127.0.0.1", output.ToString());
        }
    }
}
