/*
 * Describes one device module, filled either from its registry key or from a families file, plus a
 * few values derived on demand. loadFromRegistry is called once per module by the family loader.
 * It opens the module key under HKEY_LOCAL_MACHINE, reads the key's named values and records the
 * key path it used, while CUdoAddOnInfo reads the add-ons from the same open key. gsdFile and
 * moduleFullKey are recomputed from stored fields on every access. versionInfo is the only
 * property with a public setter.
 */
using System;
using System.IO;

using Microsoft.Win32;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    [Serializable]
    public class CUdoDeviceInfo
    {
        /// <exclude />
        public CUdoAddOnInfo[] addOns
        {
            get;
            internal set;
        }

        /// <exclude />
        public string classification
        {
            get;
            internal set;
        }

        /// <exclude />
        public string deviceIcon
        {
            get;
            internal set;
        }

        /// <exclude />
        public int deviceTypeId
        {
            get;
            internal set;
        }

        /// <exclude />
        public string gsdFile
        {
            get
            {
                // Joins moduleDirectory with a fixed file name; Path.Combine throws
                // ArgumentNullException if moduleDirectory is null.
                return Path.Combine(moduleDirectory, "SAMS071D.gsd");
            }
        }

        /// <exclude />
        public string manufacturer
        {
            get;
            internal set;
        }

        /// <exclude />
        public int manufacturerId
        {
            get;
            internal set;
        }

        /// <exclude />
        public string moduleDirectory
        {
            get;
            internal set;
        }

        /// <exclude />
        public string moduleFamilyKey { get; internal set; }

        /// <exclude />
        public string moduleFullKey
        {
            get
            {
                // Family "F" and module "M" give "F\M"; a null or empty family gives just "M".
                if (!string.IsNullOrEmpty(moduleFamilyKey))
                {
                    return Path.Combine(moduleFamilyKey, moduleKey);
                }

                return moduleKey;
            }
        }

        /// <exclude />
        public string moduleFullRegistryKeyPath
        {
            get;
            private set;
        }

        /// <exclude />
        public string moduleKey
        {
            get;
            internal set;
        }

        /// <exclude />
        public string moduleName
        {
            get;
            internal set;
        }

        /// <exclude />
        public CUdoDeviceVersionInfo versionInfo
        {
            get;
            set;
        }

        /// <exclude />
        internal CUdoDeviceInfo()
        {

        }

        /// <exclude />
        internal static CUdoDeviceInfo loadFromRegistry(string a_strMainRegistryKey, string a_strModuleFamilyKey, string a_strModuleKey)
        {
            CTracer.traceMethodBegin("CUdoDeviceInfo.loadFromRegistry", new object[] { a_strMainRegistryKey, a_strModuleFamilyKey, a_strModuleKey });
            CUdoDeviceInfo s_udaDeviceInfo = new CUdoDeviceInfo();
            // The path is relative to HKEY_LOCAL_MACHINE and stays on the result for callers.
            s_udaDeviceInfo.moduleFullRegistryKeyPath = a_strMainRegistryKey + @"\" + a_strModuleKey;
            try
            {
                using (RegistryKey securityKey = Registry.LocalMachine.OpenSubKey(s_udaDeviceInfo.moduleFullRegistryKeyPath))
                {
                    // A missing key throws; the finally block below still writes the end trace.
                    if (securityKey == null) throw new Exception(@"Missing device registry informations!");

                    s_udaDeviceInfo.addOns = CUdoAddOnInfo.loadFromModuleRegistryKey(securityKey);
                    s_udaDeviceInfo.classification = (string)securityKey.GetValue("Classification");
                    s_udaDeviceInfo.deviceIcon = (string)securityKey.GetValue("DeviceIcon");
                    // These unboxing casts need DWORD values. A missing DeviceTypeId or
                    // ManufacturerId throws NullReferenceException and a value of another type
                    // throws InvalidCastException, while a missing string value simply yields
                    // null.
                    s_udaDeviceInfo.deviceTypeId = (int)securityKey.GetValue("DeviceTypeId");
                    s_udaDeviceInfo.manufacturer = (string)securityKey.GetValue("Manufacturer");
                    s_udaDeviceInfo.manufacturerId = (int)securityKey.GetValue("ManufacturerId");
                    s_udaDeviceInfo.moduleDirectory = (string)securityKey.GetValue("ModuleDirectory");
                    s_udaDeviceInfo.moduleFamilyKey = a_strModuleFamilyKey;
                    s_udaDeviceInfo.moduleKey = a_strModuleKey;
                    // Directory and extension are both stripped, so a Module value of
                    // "C:\x\dev.dll" becomes "dev".
                    s_udaDeviceInfo.moduleName = Path.GetFileNameWithoutExtension((string)securityKey.GetValue("Module"));

                    return s_udaDeviceInfo;
                }
            }
            finally
            {
                // Runs after the return as well as after any exception, so each begin trace gets a
                // matching end trace.
                CTracer.traceMethodEnd("CUdoDeviceInfo.loadFromRegistry", new object[0]);
            }
        }
    }
}
