using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// What the DTM setup leaves on a machine, for the DTMs in bin/: the DTM information and its device module in the
    /// registry (HKLM, Mono's file-backed registry here), and WPF's assemblies where Mono has none (the stand-in of
    /// stubs/MonoWpfStandIn, loaded only when the runtime cannot find them).
    /// </summary>
    internal static class CFdtTestEnvironment
    {
        public static readonly string binDirectory = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(CFdtTestEnvironment).Assembly.Location), ".."));
        public static readonly string testDirectory = Path.GetDirectoryName(typeof(CFdtTestEnvironment).Assembly.Location);
        private static bool s_bInstalled;

        public static void install()
        {

            if (s_bInstalled)
                return;
            s_bInstalled = true;
            string strWpfDir = Path.Combine(Path.GetDirectoryName(typeof(CFdtTestEnvironment).Assembly.Location), "MonoWpfStandIn");
            AppDomain.CurrentDomain.AssemblyResolve += (a_sender, a_args) =>
            {
                string strName = new AssemblyName(a_args.Name).Name;
                string strFile = Path.Combine(strWpfDir, strName + ".dll");
                if (File.Exists(strFile))
                    return Assembly.LoadFrom(strFile);
                strFile = Path.Combine(binDirectory, strName + ".dll");
                return File.Exists(strFile) ? Assembly.LoadFrom(strFile) : null;
            };
        }

        /// <summary>Registers a DTM the way its setup does: information and one device module.</summary>
        public static void registerDtm(string a_strMainKey, string a_strName, string a_strFamily, string a_strModule, int a_nManufacturerId, int a_nDeviceTypeId)
        {
            Registry.LocalMachine.DeleteSubKeyTree(a_strMainKey, false);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(a_strMainKey + @"\Information"))
            {
                key.SetValue("DtmVersion", "1.3.0.0");
                key.SetValue("FdtVersion", "1.2.0.0");
                key.SetValue("DtmDate", "2026-12-13");
                key.SetValue("DtmDescriptor", a_strName);
                key.SetValue("DtmName", a_strName);
                key.SetValue("DtmVendor", "Example vendor");
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(a_strMainKey + @"\Modules\" + a_strFamily + @"\" + a_strModule))
            {
                key.SetValue("Classification", "Positioner");
                key.SetValue("DeviceIcon", "");
                key.SetValue("DeviceTypeId", a_nDeviceTypeId, RegistryValueKind.DWord);
                key.SetValue("Manufacturer", "Example vendor");
                key.SetValue("ManufacturerId", a_nManufacturerId, RegistryValueKind.DWord);
                key.SetValue("ModuleDirectory", Path.Combine(testDirectory, "Modules"));
                key.SetValue("Module", a_strModule);
            }
        }
    }
}
