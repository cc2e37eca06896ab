/*
 * Immutable value holding the device type, version, device revision and additional info for one
 * entry in the manual selection list.
 */
namespace IXRIRIO.Udo.UserInterface.Controls.DeviceSelectionWizard
{
    /// <summary>
    /// Describes a device version shown in the manual device selection list.
    /// </summary>
    public struct TDeviceInfo
    {
        #region methods

        #region constructors and destructor

        /// <summary>
        /// ": this()" sets all backing fields before the auto-property setters run, which a struct
        /// constructor requires; default(TDeviceInfo) leaves all four strings null.
        /// </summary>
        public TDeviceInfo(string a_strDeviceType, string a_strVersion, string a_strDeviceRev, string a_strAdditionalInfo)
            : this()
        {
            version = a_strVersion;
            deviceType = a_strDeviceType;
            deviceRev = a_strDeviceRev;
            additionalInfo = a_strAdditionalInfo;
        }

        #endregion

        #endregion

        #region properties

        public string additionalInfo
        {
            get;
            private set;
        }

        public string deviceRev
        {
            get;
            private set;
        }

        public string deviceType
        {
            get;
            private set;
        }

        public string version
        {
            get;
            private set;
        }

        #endregion
    }
}
