using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IXRIRIO.Common.Collections;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TroDatabaseCompiler;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using Microsoft.Win32;

namespace IXRIRIO.Udo.Tests
{
    /// <summary>
    /// The sample UDO device module (Modules/UdoSampleDevice) compiled once per run the way the compiled device
    /// databases were made (target DTM, own logic from IXRIRIO.Udo.Kernel), and a kernel set up on it the way the
    /// FDT kernel's IDtm.Config does: UDO server (device families from the registry), device seek, communication
    /// protocol, kernel control manager.
    /// </summary>
    internal class CUdoTestDevice : IDisposable
    {
        public const int MANUFACTURER_ID = 42;
        public const int DEVICE_TYPE_ID = 3730;
        public const int SUB_DEVICE_TYPE_ID = 1;

        public static readonly string binDirectory = Path.GetDirectoryName(typeof(CUdoTestDevice).Assembly.Location);
        public static readonly string moduleDirectory = Path.Combine(binDirectory, "Modules", "UdoSampleDevice");

        private static readonly Lazy<Assembly> s_compiled = new Lazy<Assembly>(() =>
        {
            string strDir = Path.Combine(Path.GetTempPath(), "UdoTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            CCompiler compiler = new CCompiler(CCompiler.TargetPlatform.TROVIS_VIEW, "");
            compiler.loadXml(Path.Combine(moduleDirectory, "UdoSampleDevice.xml"));
            compiler.generateSourceCode(Path.Combine(strDir, "UdoSampleDevice.cs"), new string[] { "IXRIRIO.Udo.Kernel" }, typeof(CCompiler).Assembly.GetName().Version.ToString());
            compiler.compileToFile(false);
            return Assembly.LoadFile(Path.Combine(strDir, "UdoSampleDevice.dll"));
        });

        /// <summary>The module as the setup registers it (HKLM), where CUdoDeviceFamilyInfo.loadFromRegistry finds it.</summary>
        public const string MAIN_REGISTRY_KEY = @"Software\IXRIRIO AG\UdoTests";
        public const string MODULE_REGISTRY_KEY = MAIN_REGISTRY_KEY + @"\Modules\SamplePositioners\UdoSampleDevice";

        private static readonly Lazy<bool> s_registered = new Lazy<bool>(() =>
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(MODULE_REGISTRY_KEY))
            {
                key.SetValue("Classification", "Positioner");
                key.SetValue("DeviceIcon", "");
                key.SetValue("DeviceTypeId", DEVICE_TYPE_ID, RegistryValueKind.DWord);
                key.SetValue("Manufacturer", "Sample manufacturer");
                key.SetValue("ManufacturerId", MANUFACTURER_ID, RegistryValueKind.DWord);
                key.SetValue("ModuleDirectory", moduleDirectory);
                key.SetValue("Module", "UdoSampleDevice.dll");
            }
            return true;
        });

        public CAsyncEventQueue eventQueue { get; private set; }
        public CUdoDatabase database { get; private set; }
        public CUdoServer server { get; private set; }
        public CUdoKernelControlManager kernel { get; private set; }
        public CUdoDevice device { get; private set; }

        /// <param name="a_communicationParameters">null: no communication protocol is set</param>
        public CUdoTestDevice(Dictionary<string, string> a_communicationParameters)
        {
            bool bRegistered = s_registered.Value;
            eventQueue = new CAsyncEventQueue("UdoTests");
            database = (CUdoDatabase)s_compiled.Value.CreateInstance("IXRIRIO.CompiledDatabase.UdoSampleDevice.CDatabase");

            server = new CUdoServer(eventQueue, CUdoDeviceFamilyInfo.loadFromRegistry(new[] { MAIN_REGISTRY_KEY }));
            kernel = new CUdoKernelControlManager(binDirectory);
            kernel.communication = server.communication;
            database.setAdditionalValue("kernelcontrolmanager", kernel);
            database.setAdditionalValue("StrongNamedAssembliesInfoFile", kernel.strongNamedAssemblyInfoFile);

            device = server.deviceManager.seekDevice(MANUFACTURER_ID, DEVICE_TYPE_ID, SUB_DEVICE_TYPE_ID, database);
            int nProtocolIndex = 0;
            if (a_communicationParameters != null)
            {
                nProtocolIndex = server.useCommunicationProtocol(EUdoSupportedProtocols.sspSerialScm2, null, a_communicationParameters);
            }
            device.init(nProtocolIndex, IXRIRIO.Common.EClientServerContexts.Server);
            kernel.device = server.device;
        }

        public void Dispose()
        {
            kernel.Dispose();
            server.Dispose();
            eventQueue.Dispose();
        }
    }
}
