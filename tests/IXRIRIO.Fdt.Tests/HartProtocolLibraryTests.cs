using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IXRIRIO.Common.Collections;
using IXRIRIO.TroDatabaseCompiler;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using Microsoft.Win32;
using Xunit;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The protocol table of the DTMs' device databases names its HART library "SdcHARTGUI" (059, 060); the UDO
    /// server takes the FDT HART SCM2 for it when IDtm.Config asks for the HART protocol. A one-parameter module with
    /// such a table, compiled as the device databases were, stands in for 059/060, whose parameter tables lack a block.
    /// </summary>
    [Collection("fdt")]
    public class HartProtocolLibraryTests
    {
        private const string MAIN_KEY = @"Software\IXRIRIO AG\FdtTests";

        public HartProtocolLibraryTests()
        {
            CFdtTestEnvironment.install();
        }

        [Fact]
        public void theHartLibraryOfTheDeviceDatabasesSelectsTheFdtHartScm2()
        {
            string strModuleDir = Path.Combine(CFdtTestEnvironment.testDirectory, "Modules", "HartLibrarySample");
            string strDir = Path.Combine(Path.GetTempPath(), "FdtTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            CCompiler compiler = new CCompiler(CCompiler.TargetPlatform.TROVIS_VIEW, "");
            compiler.loadXml(Path.Combine(strModuleDir, "HartLibrarySample.xml"));
            compiler.generateSourceCode(Path.Combine(strDir, "HartLibrarySample.cs"), new string[] { "IXRIRIO.Udo.Kernel" }, typeof(CCompiler).Assembly.GetName().Version.ToString());
            compiler.compileToFile(false);
            CUdoDatabase database = (CUdoDatabase)Assembly.LoadFile(Path.Combine(strDir, "HartLibrarySample.dll")).CreateInstance("IXRIRIO.CompiledDatabase.HartLibrarySample.CDatabase");

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(MAIN_KEY + @"\Modules\Samples\HartLibrarySample"))
            {
                key.SetValue("DeviceTypeId", 17200, RegistryValueKind.DWord);
                key.SetValue("ManufacturerId", 0x4E, RegistryValueKind.DWord);
                key.SetValue("ModuleDirectory", strModuleDir);
                key.SetValue("Module", "HartLibrarySample.dll");
            }
            using (CAsyncEventQueue eventQueue = new CAsyncEventQueue("FdtTests"))
            using (CUdoServer server = new CUdoServer(eventQueue, CUdoDeviceFamilyInfo.loadFromRegistry(new[] { MAIN_KEY })))
            using (CUdoKernelControlManager kernel = new CUdoKernelControlManager(CFdtTestEnvironment.binDirectory))
            {
                database.setAdditionalValue("StrongNamedAssembliesInfoFile", kernel.strongNamedAssemblyInfoFile);
                server.deviceManager.seekDevice(0x4E, 17200, 0, database);
                // as the HART DTM's IDtm.Config asks for it (CUdoFdtDeviceDtm, supportedProtocol of 019)
                int nTable = server.useCommunicationProtocol(EUdoSupportedProtocols.Hart, null,
                    new Dictionary<string, string> { { "dtmsystemtagguid", Guid.NewGuid().ToString("D") } });
                Assert.Equal(0, nTable);
                Assert.True(server.communication.isInitialized);
            }
        }
    }
}
