/*
 * Holds the identification and presentation data of one device version: names and ids, parameter
 * ids, and image file names. Every property has a private setter and only the constructor assigns
 * them, so an instance does not change after construction. Serializable lets binary serialization
 * copy it whole.
 */
using System;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    [Serializable]
    public class CUdoDeviceVersionInfo
    {
        /// <exclude />
        public int condensedStateParamId
        {
            get;
            private set;
        }

        /// <exclude />
        public string deviceId
        {
            get;
            private set;
        }

        /// <exclude />
        public string deviceName
        {
            get;
            private set;
        }

        /// <exclude />
        public string deviceImageFileName
        {
            get;
            private set;
        }

        /// <exclude />
        public int deviceTagParamId
        {
            get;
            private set;
        }

        /// <exclude />
        public int deviceTypeId
        {
            get;
            private set;
        }

        /// <exclude />
        public string deviceTypeInfo
        {
            get;
            private set;
        }

        /// <exclude />
        public string splashScreenImageFileName
        {
            get;
            private set;
        }

        /// <exclude />
        public int subDeviceTypeId
        {
            get;
            private set;
        }

        /// <exclude />
        public CUdoDeviceVersionInfo(string a_strDeviceName, string a_strDeviceId, int a_nDeviceTypeId, int a_nSubDeviceTypeId, string a_strDeviceTypeInfo,
            int a_nDeviceTagParamId, int a_nCondensedStateParamId, string a_strDeviceImageFileName, string a_strSplashScreenImageFileName)
        {
            // Each argument goes straight into its property without any check, so null strings and
            // any integer value are stored as given.
            deviceName = a_strDeviceName;
            deviceId = a_strDeviceId;
            deviceTypeId = a_nDeviceTypeId;
            subDeviceTypeId = a_nSubDeviceTypeId;
            deviceTypeInfo = a_strDeviceTypeInfo;
            deviceTagParamId = a_nDeviceTagParamId;
            condensedStateParamId = a_nCondensedStateParamId;
            deviceImageFileName = a_strDeviceImageFileName;
            splashScreenImageFileName = a_strSplashScreenImageFileName;
        }
    }
}
