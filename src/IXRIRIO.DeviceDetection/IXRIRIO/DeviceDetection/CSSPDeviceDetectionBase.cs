using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Microsoft.Win32;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
    /// <summary>
    /// Common part of the SSP probes: which device families handle a device type (embedded
    /// resource SSPDeviceTypes.xml: device type -> module keys), whether such a module is installed
    /// (registry HKLM, then HKCU: SOFTWARE\IXRIRIO AG\Modules\&lt;family&gt;\&lt;module&gt;, the
    /// layout of the device family registration), and the found-device records.
    /// </summary>
    internal abstract class CSSPDeviceDetectionBase
    {
        internal const string MODULES_REGISTRY_KEY = @"SOFTWARE\IXRIRIO AG\Modules";

        protected static Dictionary<UInt16, IEnumerable<string>> m_deviceTypeDict = new Dictionary<UInt16, IEnumerable<string>>();

        private static readonly object m_initLock = new object();
        private static bool m_bInitialized;

        /// <summary>
        /// Loads the device type table once.
        /// </summary>
        internal static void init()
        {
            lock (m_initLock)
            {
                if (m_bInitialized)
                    return;
                Dictionary<UInt16, IEnumerable<string>> dict = new Dictionary<UInt16, IEnumerable<string>>();
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("IXRIRIO.DeviceDetection.SSPDeviceTypes.xml"))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(stream);
                    foreach (XmlElement deviceType in doc.DocumentElement.GetElementsByTagName("DeviceType"))
                    {
                        UInt16 nType = UInt16.Parse(deviceType.GetAttribute("id"), CultureInfo.InvariantCulture);
                        dict[nType] = deviceType.GetElementsByTagName("Module").Cast<XmlElement>().Select(m => m.InnerText.Trim()).ToArray();
                    }
                }
                m_deviceTypeDict = dict;
                m_bInitialized = true;
            }
        }

        /// <summary>
        /// "family\module" of the installed module, or null if it is not installed.
        /// </summary>
        protected static string getFullModuleKey(string a_strModuleKey)
        {
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                using (RegistryKey modules = root.OpenSubKey(MODULES_REGISTRY_KEY))
                {
                    if (modules == null)
                        continue;
                    foreach (string strFamily in modules.GetSubKeyNames())
                    {
                        using (RegistryKey module = modules.OpenSubKey(strFamily + "\\" + a_strModuleKey))
                        {
                            if (module != null)
                                return strFamily + "\\" + a_strModuleKey;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// SSP4 answer: the firmware version as a number (e.g. 1.23).
        /// </summary>
        protected static IEnumerable<CDetectedDeviceInfo> matchDetectedDevice(CDeviceDetection a_deviceDetection, double a_dVersion, UInt16 a_nDeviceType, int a_nSerialNumber, CConnectionInfo a_connectionInfo)
        {
            return matchDetectedDevice(a_deviceDetection, (int)Math.Round(a_dVersion * 100.0), a_dVersion.ToString("0.00", CultureInfo.InvariantCulture), a_nDeviceType, a_nSerialNumber, a_connectionInfo);
        }

        /// <summary>
        /// SSP5 answer: the firmware word (e.g. 123 = 1.23).
        /// </summary>
        protected static IEnumerable<CDetectedDeviceInfo> matchDetectedDevice(CDeviceDetection a_deviceDetection, UInt16 a_nVersion, UInt16 a_nDeviceType, int a_nSerialNumber, CConnectionInfo a_connectionInfo)
        {
            return matchDetectedDevice(a_deviceDetection, a_nVersion, (a_nVersion / 100) + "." + (a_nVersion % 100).ToString("00", CultureInfo.InvariantCulture), a_nDeviceType, a_nSerialNumber, a_connectionInfo);
        }

        /// <summary>
        /// One record per installed module that handles the device type. A device no installed
        /// module handles is still reported, without module key and with unknownVersionText.
        /// </summary>
        private static IEnumerable<CDetectedDeviceInfo> matchDetectedDevice(CDeviceDetection a_deviceDetection, int a_nVersion, string a_strVersion, UInt16 a_nDeviceType, int a_nSerialNumber, CConnectionInfo a_connectionInfo)
        {
            List<CDetectedDeviceInfo> result = new List<CDetectedDeviceInfo>();
            IEnumerable<string> moduleKeys;
            if (m_deviceTypeDict.TryGetValue(a_nDeviceType, out moduleKeys))
            {
                foreach (string strModuleKey in moduleKeys)
                {
                    string strFullModuleKey = getFullModuleKey(strModuleKey);
                    if (strFullModuleKey != null)
                        result.Add(createInfo(strFullModuleKey, strModuleKey, a_strVersion, a_nVersion, a_nSerialNumber, a_connectionInfo));
                }
            }
            if (result.Count == 0)
            {
                result.Add(createInfo(null, a_nDeviceType.ToString(CultureInfo.InvariantCulture), a_deviceDetection.unknownVersionText, a_nVersion, a_nSerialNumber, a_connectionInfo));
            }
            return result;
        }

        private static CDetectedDeviceInfo createInfo(string a_strFullModuleKey, string a_strDeviceDesc, string a_strVersionDesc, int a_nVersion, int a_nSerialNumber, CConnectionInfo a_connectionInfo)
        {
            return new CSSPDetectedDeviceInfo
            {
                moduleKey = a_strFullModuleKey,
                deviceDesc = a_strDeviceDesc,
                deviceVersionDesc = a_strVersionDesc,
                version = a_nVersion,
                serialNr = a_nSerialNumber.ToString(CultureInfo.InvariantCulture),
                connectionInfo = a_connectionInfo,
                connection = a_connectionInfo.connectionDisplayName
            };
        }
    }
}
