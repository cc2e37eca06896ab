using System;
using System.Threading;
using IXRIRIO.Communication;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2SeggerLib;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.FLoad.Tests
{
    /// <summary>
    /// The legacy ("Segger") bootloader manager with its SCM (CSeggerScm2, framed protocol) against
    /// a device stand-in on EMULATOR8 (TCP loopback).
    /// </summary>
    [Collection("fload")]
    public class CLegacyBootloaderTests
    {
        private const int EMULATOR = 8;
        private const int TIMEOUT_MS = 60000;

        private static CLegacyBootloaderStandIn startDevice()
        {
            CLegacyBootloaderStandIn device = new CLegacyBootloaderStandIn(0x10000, 0x107FF);
            device.startEmulator(EMULATOR);
            return device;
        }

        private static CSeggerDeviceManager connect()
        {
            CManagedSerialConnection.enabledSerialConnectionTypes |= CManagedSerialConnection.SerialConnectionTypes.Emulator;
            CSeggerDeviceManager manager = new CSeggerDeviceManager { initialConnection = "EMULATOR" + EMULATOR };
            ManualResetEvent connected = new ManualResetEvent(false);
            manager.deviceChangedEvent += (s, e) => { if (manager.isBootloaderConnected) connected.Set(); };
            manager.startService();
            Assert.True(connected.WaitOne(TIMEOUT_MS), "bootloader not identified");
            return manager;
        }

        private static void update(CSeggerDeviceManager a_manager)
        {
            ManualResetEvent finished = new ManualResetEvent(false);
            a_manager.firmwareUpdateFinishedEvent += (s, e) => finished.Set();
            a_manager.setFirmwareFiles(CFirmwareFileStorage.loadDataFirmwareFiles(new[] { CFirmwareFileTests.dataFile("firmware.s19") }).Default);
            a_manager.startFirmwareUpdate();
            Assert.True(finished.WaitOne(TIMEOUT_MS), "update did not finish");
        }

        [Fact]
        public void updatesReadsBackAndStartsTheApplication()
        {
            using (CLegacyBootloaderStandIn device = startDevice())
            using (CSeggerDeviceManager manager = connect())
            {
                update(manager);

                Assert.True(manager.wasLastFirmwareUpdateSuccessful, manager.getDeviceFunctionStatus()?.errorText);
                Assert.True(device.isFirmwareValid);
                byte[] image = CFirmwareFileTests.expectedImage();
                Assert.Equal(image, device.readFlash(0x10000, image.Length));

                CHexDataBlock[] readBack = null;
                ManualResetEvent read = new ManualResetEvent(false);
                manager.firmwareDataReadEvent += (s, e) => { readBack = e.hexDataBlocks; read.Set(); };
                manager.startFirmwareReading();
                Assert.True(read.WaitOne(TIMEOUT_MS), "firmware not read back");
                CHexDataBlock block = Assert.Single(readBack);
                Assert.Equal(device.readFlash(0x10000, 0x800), block.data);

                manager.startApplication();
                DateTime start = DateTime.Now;
                while (device.isInBootloader && (DateTime.Now - start).TotalMilliseconds < TIMEOUT_MS)
                    Thread.Sleep(50);
                Assert.False(device.isInBootloader);
            }
        }

        [Fact]
        public void crcMismatchEndsTheUpdateWithChecksumError()
        {
            using (CLegacyBootloaderStandIn device = startDevice())
            using (CSeggerDeviceManager manager = connect())
            {
                device.corruptWrites = true;

                update(manager);

                Assert.False(manager.wasLastFirmwareUpdateSuccessful);
                Assert.Equal(EDeviceFunctionErrorEnum.ChecksumError, manager.getDeviceFunctionStatus().errorEnum);
                Assert.False(device.isFirmwareValid);
            }
        }
    }
}
