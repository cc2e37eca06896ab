using System;
using System.Linq;
using System.Threading;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2SspLib;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.FLoad.Tests
{
    [CollectionDefinition("fload", DisableParallelization = true)]
    public class CFLoadCollection
    {
    }

    /// <summary>
    /// The SSP bootloader manager against a device stand-in whose bootloader runs, over SSP on UDP
    /// (loopback).
    /// </summary>
    [Collection("fload")]
    public class CSspBootloaderTests
    {
        private const int UDP_PORT = 52141;
        private const int TIMEOUT_MS = 60000;

        private static CSspBootloaderStandIn startDevice()
        {
            CSspBootloaderStandIn device = new CSspBootloaderStandIn(3730, 12345, 0x10000, 0x1FFFF);
            device.startUdp(UDP_PORT);
            return device;
        }

        /// <summary>
        /// Starts the manager on the device's connection and waits until it has identified the
        /// bootloader.
        /// </summary>
        private static CSspBootloaderManagerExt connect()
        {
            CSspBootloaderManagerExt manager = new CSspBootloaderManagerExt();
            ManualResetEvent connected = new ManualResetEvent(false);
            manager.deviceChangedEvent += (s, e) => { if (manager.isBootloaderConnected) connected.Set(); };
            manager.changeCommunication("UDP:127.0.0.1:" + UDP_PORT);
            manager.startService();
            Assert.True(connected.WaitOne(TIMEOUT_MS), "bootloader not identified");
            return manager;
        }

        private static CDeviceFunctionStatusInfo waitForEnd(CSspBootloaderManager a_manager)
        {
            DateTime start = DateTime.Now;
            CDeviceFunctionStatusInfo status;
            while ((status = a_manager.getDeviceFunctionStatus()) == null || status.progress < 100)
            {
                Assert.True((DateTime.Now - start).TotalMilliseconds < TIMEOUT_MS, "device function did not end");
                Thread.Sleep(50);
            }
            return status;
        }

        [Fact]
        public void updatesReadsBackAndStartsTheApplication()
        {
            using (CSspBootloaderStandIn device = startDevice())
            using (CSspBootloaderManagerExt manager = connect())
            {
                IDataStorage firmware = CFirmwareFileStorage.loadDataFirmwareFiles(new[] { CFirmwareFileTests.dataFile("firmware_ssp52.xml") });
                ManualResetEvent finished = new ManualResetEvent(false);
                manager.firmwareUpdateFinishedEvent += (s, e) => finished.Set();
                manager.setContainerFirmwareFiles(firmware);
                Assert.Equal(ICheckUpdateConditionFirmware.tagTestResult.Yes, manager.CanStartUpdateFirmware);

                manager.startFirmwareUpdate();

                Assert.True(finished.WaitOne(TIMEOUT_MS), "update did not finish: " + manager.getDeviceFunctionStatus()?.errorText);
                Assert.True(manager.wasLastFirmwareUpdateSuccessful);
                byte[] image = CFirmwareFileTests.expectedImage();
                Assert.Equal(image, device.readFlash(0x10000, image.Length));
                Assert.Equal(1, device.getDescriptionState(1));     // validated after the CRC check

                CHexDataBlock[] readBack = null;
                ManualResetEvent read = new ManualResetEvent(false);
                manager.firmwareDataReadEvent += (s, e) => { readBack = e.hexDataBlocks; read.Set(); };
                manager.startFirmwareDataReading();
                Assert.True(read.WaitOne(TIMEOUT_MS), "firmware not read back");
                CHexDataBlock block = Assert.Single(readBack);
                Assert.Equal(0x10000u, block.startAddress);
                Assert.Equal(image, block.data);

                manager.startApplication();
                Assert.Equal(EDeviceFunctionErrorEnum.NoError, waitForEnd(manager).errorEnum);
                Assert.False(device.isInBootloader);
            }
        }

        [Fact]
        public void crcMismatchEndsTheUpdateWithChecksumError()
        {
            using (CSspBootloaderStandIn device = startDevice())
            using (CSspBootloaderManagerExt manager = connect())
            {
                device.corruptWrites = true;
                manager.setContainerFirmwareFiles(CFirmwareFileStorage.loadDataFirmwareFiles(new[] { CFirmwareFileTests.dataFile("firmware_ssp51.xml") }));

                manager.startFirmwareUpdate();

                CDeviceFunctionStatusInfo status = waitForEnd(manager);
                Assert.Equal(EDeviceFunctionErrorEnum.ChecksumError, status.errorEnum);
                Assert.False(manager.wasLastFirmwareUpdateSuccessful);
                Assert.Equal(0, device.getDescriptionState(1));     // never marked valid
            }
        }

        /// <summary>
        /// Answers the checksum command 219 with a_nRefusedSubCommand (0: start, 1: status read)
        /// as an unknown command, so the device refuses it.
        /// </summary>
        private class CChecksumRefusingStandIn : CSspBootloaderStandIn
        {
            private readonly byte m_nRefusedSubCommand;

            public CChecksumRefusingStandIn(byte a_nRefusedSubCommand) : base(3730, 12345, 0x10000, 0x1FFFF)
            {
                m_nRefusedSubCommand = a_nRefusedSubCommand;
            }

            protected override byte[] answer(byte[] a_request)
            {
                int nCommand = (a_request.Length > 6 && a_request[6] == 0 ? 9 : 7) + 1;
                if (a_request.Length > nCommand + 3 && a_request[nCommand] == 219 && a_request[nCommand + 1] == m_nRefusedSubCommand)
                {
                    a_request = (byte[])a_request.Clone();
                    a_request[nCommand + 1] = 99;
                    ushort nCrc = crc16(a_request.Take(a_request.Length - 2).ToArray());
                    a_request[a_request.Length - 2] = (byte)nCrc;
                    a_request[a_request.Length - 1] = (byte)(nCrc >> 8);
                }
                return base.answer(a_request);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void refusedChecksumStartOrStatusReadEndsTheUpdateFailed(byte a_nRefusedSubCommand)
        {
            using (CSspBootloaderStandIn device = new CChecksumRefusingStandIn(a_nRefusedSubCommand))
            {
                device.startUdp(UDP_PORT);
                using (CSspBootloaderManagerExt manager = connect())
                {
                    manager.setContainerFirmwareFiles(CFirmwareFileStorage.loadDataFirmwareFiles(new[] { CFirmwareFileTests.dataFile("firmware_ssp52.xml") }));

                    manager.startFirmwareUpdate();

                    CDeviceFunctionStatusInfo status = waitForEnd(manager);
                    Assert.Equal(EDeviceFunctionErrorEnum.CommunicationError, status.errorEnum);
                    Assert.False(manager.wasLastFirmwareUpdateSuccessful);
                    Assert.Equal(0, device.getDescriptionState(1));     // never marked valid
                }
            }
        }

        [Fact]
        public void deviceThatStopsAnsweringEndsTheUpdateWithTimeout()
        {
            using (CSspBootloaderStandIn device = startDevice())
            using (CSspBootloaderManagerExt manager = connect())
            {
                manager.setContainerFirmwareFiles(CFirmwareFileStorage.loadDataFirmwareFiles(new[] { CFirmwareFileTests.dataFile("firmware_ssp52.xml") }));
                device.silent = true;

                manager.startFirmwareUpdate();

                CDeviceFunctionStatusInfo status = waitForEnd(manager);
                Assert.Equal(EDeviceFunctionErrorEnum.Timeout, status.errorEnum);
                Assert.False(manager.wasLastFirmwareUpdateSuccessful);
            }
        }
    }
}
