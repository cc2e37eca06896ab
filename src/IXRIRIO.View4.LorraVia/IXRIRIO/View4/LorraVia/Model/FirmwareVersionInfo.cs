namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// This class contains all information, that belong to a firmware version.
    /// </summary>
    public class FirmwareVersionInfo
    {
        #region constructor

        /// <summary>
        /// Initializes an instance of type <see cref="FirmwareVersionInfo"/>.
        /// </summary>
        /// <param name="a_firmwareVersion">The firmware version.</param>
        /// <param name="a_tvVersion">The compatible TrovisView version.</param>
        /// <param name="a_tvModuleKey">The module key of the TrovisView specific module.</param>
        /// <param name="a_parameterTable">The name of the table that is used for storing all device specific parameters.</param>
        public FirmwareVersionInfo(string a_firmwareVersion,
                                   string a_tvVersion,
                                   string a_tvModuleKey,
                                   string a_parameterTable)
        {
            // Values are stored exactly as given, without checks. Null is accepted, and the object
            // cannot change after construction.
            this.SAPFirmwareVersion = a_firmwareVersion;
            // The version is kept as text, so any comparison made with it is a string comparison.
            this.TrovisViewVersion = a_tvVersion;
            // The module key is the kind of value that
            // TrovisViewModuleService.IsCorrectModuleActive compares.
            this.TrovisViewModuleKey = a_tvModuleKey;
            // This holds only the table name. No table access happens here.
            this.ParameterTableName = a_parameterTable;
        }

        #endregion constructor

        #region properties

        /// <summary>
        /// The firmware version number.
        /// </summary>
        public string SAPFirmwareVersion { get; }

        /// <summary>
        /// The name of the table that is used for storing all device specific parameters.
        /// </summary>
        public string ParameterTableName { get; }

        /// <summary>
        /// The compatible TrovisView version.
        /// </summary>
        public string TrovisViewVersion { get; }

        /// <summary>
        /// The module key of the TrovisView specific module.
        /// </summary>
        public string TrovisViewModuleKey { get; }

        #endregion properties
    }
}
