using System;
using System.Diagnostics;
using System.Threading;
using IXRIRIO.FLoad2SeggerLib;
using SspDeviceStandIn;
using Xunit;
namespace IXRIRIO.FLoad.Tests
{
    [Collection("fload")]
    public class ZzDebug
    {
        [Fact]
        public void dbg()
        {
            Trace.Listeners.Add(new TextWriterTraceListener(Console.Out));
            IXRIRIO.Common.Diagnostics.CTracer.traceableTypes = (IXRIRIO.Common.Diagnostics.ETracerMessageTypes)0xFFFF;
            IXRIRIO.Communication.CManagedSerialConnection.enabledSerialConnectionTypes |= IXRIRIO.Communication.CManagedSerialConnection.SerialConnectionTypes.Emulator;
            using (CLegacyBootloaderStandIn device = new CLegacyBootloaderStandIn(0x10000, 0x107FF))
            {
                device.startEmulator(7);
                using (CSeggerDeviceManager manager = new CSeggerDeviceManager())
                {
                    manager.initialConnection = "EMULATOR7";
                    manager.startService();
                    Thread.Sleep(4000);
                    Console.WriteLine("RECEIVED " + device.receivedTelegrams + " connected " + manager.isBootloaderConnected);
                }
            }
        }
    }
}
