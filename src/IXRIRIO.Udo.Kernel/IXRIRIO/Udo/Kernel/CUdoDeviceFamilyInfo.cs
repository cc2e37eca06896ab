/*
 * Groups device descriptions by module family and loads them either from the local machine
 * registry or from a device families file. The registry loader first picks a main key by trying
 * each candidate in order. It then lists the family keys under that key's Modules subkey, lists
 * the module subkeys of each family, and hands each module to CUdoDeviceInfo.loadFromRegistry. The
 * file loader delegates to CUdoDeviceFamiliesInfoFile. Instances are created only inside the
 * assembly, and both properties have private setters.
 */
using System;
using System.IO;

using Microsoft.Win32;

using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    [Serializable]
    public class CUdoDeviceFamilyInfo
    {
        /// <exclude />
        public CUdoDeviceInfo[] deviceInfos
        {
            get;
            private set;
        }

        /// <exclude />
        public string moduleFamilyKey
        {
            get;
            private set;
        }

        /// <exclude />
        internal CUdoDeviceFamilyInfo(string a_strModuleFamilyKey, CUdoDeviceInfo[] a_deviceInfos)
        {
            moduleFamilyKey = a_strModuleFamilyKey;
            deviceInfos = a_deviceInfos;
        }

        /// <exclude />
        [System.Diagnostics.DebuggerStepThrough]
        public static CUdoDeviceFamilyInfo[] loadFromRegistry(string[] a_strMainRegistryKeyNames)
        {
            // An empty family key makes the other overload enumerate every family under the first
            // main key that has a Modules subkey.
            return loadFromRegistry(a_strMainRegistryKeyNames, string.Empty);
        }

        /// <exclude />
        public static CUdoDeviceFamilyInfo[] loadFromRegistry(string[] a_strMainRegistryKeyNames, string a_strModuleFamilyKey)
        {
            string[] astrModuleFamilyKeysNames = null;

            string strMain = string.Empty;
            foreach (string strMainRegistryKeyName in a_strMainRegistryKeyNames)
            {
                // For main key "A" this becomes "A\Modules", relative to HKEY_LOCAL_MACHINE.
                // strMain keeps the value from the iteration that ended the loop, and the second
                // phase below reuses it.
                strMain = strMainRegistryKeyName + @"\Modules";
                
                if (!string.IsNullOrEmpty(a_strModuleFamilyKey))
                {
                    // With an explicit family key, a main key qualifies only if "A\Modules\F"
                    // exists; the opened key is used just for that existence check.
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(strMain + @"\" + a_strModuleFamilyKey))
                    {
                        if (key == null) continue;
                    }

                    astrModuleFamilyKeysNames = new[] { a_strModuleFamilyKey };
                }
                else
                {
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(strMain))
                    {
                        if (key == null) continue;
                        
                        // GetSubKeyNames returns an empty array, not null, when Modules has no
                        // subkeys, so the loop still stops and the method returns an empty result.
                        astrModuleFamilyKeysNames = key.GetSubKeyNames();
                    }
                }         

                if (astrModuleFamilyKeysNames != null) break;
            }

            // Reached when the array of main keys is empty or none of them holds the required key.
            if (astrModuleFamilyKeysNames == null) throw new Exception(@"Missing module family key! At least one must be available!");

            var adeviceFamilyInfo = new CUdoDeviceFamilyInfo[astrModuleFamilyKeysNames.Length];

            string[] astrModuleKeyNames = null;

            string strModuleFamilyInfo;
            CUdoDeviceInfo[] adeviceInfo = null;

            for (int i = 0; i < astrModuleFamilyKeysNames.Length; i++)
            {
                strModuleFamilyInfo = strMain + @"\" + astrModuleFamilyKeysNames[i];

                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(strModuleFamilyInfo))
                {
                    if (key != null)
                        astrModuleKeyNames = key.GetSubKeyNames();
                }

                // A family without module subkeys aborts the whole load instead of producing an
                // empty family.
                if (astrModuleKeyNames == null || astrModuleKeyNames.Length < 1) throw new Exception(@"Could not find module key informations!");

                adeviceInfo = new CUdoDeviceInfo[astrModuleKeyNames.Length];
                for (int j = 0; j < astrModuleKeyNames.Length; j++)
                {
                    // Family path "A\Modules\F" plus module key "M" gives the device key
                    // "A\Modules\F\M".
                    adeviceInfo[j] = CUdoDeviceInfo.loadFromRegistry(strModuleFamilyInfo, astrModuleFamilyKeysNames[i], astrModuleKeyNames[j]);
                }

                adeviceFamilyInfo[i] = new CUdoDeviceFamilyInfo(astrModuleFamilyKeysNames[i], adeviceInfo);
            }

            return adeviceFamilyInfo;
        }

        /// <exclude />
        public static CUdoDeviceFamilyInfo[] loadFromFile(string a_strFileName)
        {
            return CUdoDeviceFamiliesInfoFile.LoadFromXml(a_strFileName).deviceFamiliesInfo;
        }
    }
}
