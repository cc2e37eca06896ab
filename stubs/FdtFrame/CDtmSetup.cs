// Stand-in for what a DTM's setup leaves on the machine, done by the frame for the DTMs it is given: the DTM's
// information and its device module in the registry (HKLM; under Mono its file-backed registry), under the keys the DTM
// reads (its mainRegistryKeyNames), and, where the runtime has no WPF (Mono), the WPF type names of stubs/MonoWpfStandIn
// (bin/MonoWpfStandIn) that the DTM kernels' data classes name in fields. The module is the DTM database's own:
// Modules\<moduleName>_version.xml beside the DTM's assembly gives its key, name and device type.
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Microsoft.Win32;

namespace FdtFrame
{
    public static class CDtmSetup
    {
        private const BindingFlags MEMBERS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static bool s_bInstalled;

        /// <summary>
        /// Assemblies the runtime cannot find (only then): WPF's from bin/MonoWpfStandIn, the rest from bin/.
        /// </summary>
        public static void install(string a_strBinDirectory)
        {
            if (s_bInstalled)
                return;
            s_bInstalled = true;
            string strWpfDir = Path.Combine(a_strBinDirectory, "MonoWpfStandIn");
            AppDomain.CurrentDomain.AssemblyResolve += (a_sender, a_args) =>
            {
                string strName = new AssemblyName(a_args.Name).Name;
                string strFile = Path.Combine(strWpfDir, strName + ".dll");
                if (File.Exists(strFile))
                    return Assembly.LoadFrom(strFile);
                strFile = Path.Combine(a_strBinDirectory, strName + ".dll");
                return File.Exists(strFile) ? Assembly.LoadFrom(strFile) : null;
            };
        }

        /// <summary>
        /// Registers a DTM as its setup does: information and one device module (family "Positioners"). The HART
        /// manufacturer id is the upper byte of the expanded device type, as command 0 of the device answers it.
        /// </summary>
        public static void register(object a_dtm)
        {
            Type type = a_dtm.GetType();
            string strMainKey = ((string[])type.GetProperty("mainRegistryKeyNames", MEMBERS).GetValue(a_dtm))[0];
            object database = type.GetProperty("database", MEMBERS).GetValue(a_dtm);
            string strModule = (string)database.GetType().GetProperty("moduleName").GetValue(database);
            string strModuleDir = Path.Combine(Path.GetDirectoryName(type.Assembly.Location), "Modules");
            XmlDocument version = new XmlDocument();
            version.Load(Path.Combine(strModuleDir, strModule + "_version.xml"));
            string strName = version.SelectSingleNode("//UdoDeviceName").InnerText;
            int nDeviceTypeId = int.Parse(version.SelectSingleNode("//UdoDeviceTypeId").InnerText);

            Registry.LocalMachine.DeleteSubKeyTree(strMainKey, false);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(strMainKey + @"\Information"))
            {
                key.SetValue("DtmVersion", type.Assembly.GetName().Version.ToString());
                key.SetValue("FdtVersion", "1.2.0.0");
                key.SetValue("DtmDate", File.GetLastWriteTime(type.Assembly.Location).ToString("yyyy-MM-dd"));
                key.SetValue("DtmDescriptor", strName);
                key.SetValue("DtmName", strName);
                key.SetValue("DtmVendor", "Example vendor");
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(strMainKey + @"\Modules\Positioners\" + version.SelectSingleNode("//UdoDeviceId").InnerText))
            {
                key.SetValue("Classification", "Positioner");
                key.SetValue("DeviceIcon", "");
                key.SetValue("DeviceTypeId", nDeviceTypeId, RegistryValueKind.DWord);
                key.SetValue("Manufacturer", "Example vendor");
                key.SetValue("ManufacturerId", nDeviceTypeId >> 8, RegistryValueKind.DWord);
                key.SetValue("ModuleDirectory", strModuleDir);
                key.SetValue("Module", strModule);
            }
        }
    }
}
