using System;
using System.IO;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Represents a UDO device.
    /// </summary>
    public class CUdoDevice : IDisposable
    {
        //#################
        //# PROPERTY(S) #
        //#################

        /// <summary>
        /// Gets the directory tree node destination of the condensed state link.
        /// </summary>
        public IBaseDirectoryTreeNode condensedStateLinkTargetTreeNode { get; private set; }

        /// <summary>
        /// Gets the condensed state parameter.
        /// </summary>
        public IBaseParameter condensedStateParameter { get; private set; }

        /// <summary>
        /// Gets the data model.
        /// </summary>
        public CUdoDataModel dataModel { get; private set; }

        /// <summary>
        /// Gets the device info.
        /// </summary>
        public CUdoDeviceInfo deviceInfo { get; private set; }

        /// <summary>
        /// Gets the device tag parameter.
        /// </summary>
        public IBaseParameter deviceTagParameter { get; private set; }

        /// <summary>
        /// Gets the sub device type id.
        /// </summary>
        public int subDeviceTypeId { get; private set; }

        //##################
        //# CONSTRUCTOR(S) #
        //##################

        /// <summary>
        /// Initializes a new instance of the CUdoDevice class.
        /// </summary>
        /// <param name="a_database">The database.</param>
        /// <param name="a_deviceInfo">The device info.</param>
        /// <param name="a_nSubDeviceTypeId">The sub device type id.</param>
        internal CUdoDevice(CUdoDatabase a_database, CUdoDeviceInfo a_deviceInfo, int a_nSubDeviceTypeId)
        {
            // Both arguments are checked before anything is created, so a rejected call does not
            // load the settings database.
            if (a_database == null)
            {
                throw new ArgumentNullException("The database may not be null!");
            }

            if (a_deviceInfo == null)
            {
                throw new ArgumentNullException("The device info may not be null!");
            }

            // The device creates and owns this data model. A control manager that takes database
            // and dataModel from this device is affected when Dispose disposes it.
            this.dataModel = new CUdoDataModel(a_database, a_deviceInfo.moduleKey);
            this.deviceInfo = a_deviceInfo;
            this.subDeviceTypeId = a_nSubDeviceTypeId;

            // Runs on every construction, after the data model exists.
            a_database.loadSettingsDatabase();
        }

        //##############
        //# DESTRUCTOR #
        //##############
        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            this.dataModel.Dispose();
        }

        //####################
        //# STATIC METHOD(S) #
        //####################

        /// <summary>
        /// Gets the array of LCIDs of supported languages.
        /// </summary>
        /// <param name="a_deviceInfo">The device info.</param>
        /// <returns>Returns the array of LCIDs of the supported languages.</returns>
        public static int[] getSupportedLanguagesAsLCIDs(CUdoDeviceInfo a_deviceInfo)
        {
            // A missing module directory throws DirectoryNotFoundException before any search is
            // made.
            if (!Directory.Exists(a_deviceInfo.moduleDirectory))
            {
                throw new DirectoryNotFoundException("The module directory \"" + a_deviceInfo.moduleDirectory + "\" does not exist!");
            }

            // get the language files
            string[] strLanguageFilePaths = Directory.GetFiles(a_deviceInfo.moduleDirectory, a_deviceInfo.moduleName + "_???.xml");

            // In the search pattern each '?' matches zero or one character, so only suffixes of up
            // to three characters qualify: "Dev1_deu.xml" matches, "Dev1_DtmSettings.xml" does
            // not. Without any match this throws.
            if (strLanguageFilePaths.Length < 1)
            {
                throw new Exception("Missing language files!");
            }

            // scrap the file names of the language files
            string[] strLanguageFilenames = new string[strLanguageFilePaths.Length];
            for (int i = 0; i < strLanguageFilePaths.Length; i++)
            {
                // Removing "Dev1_" turns "Dev1_deu" into "deu". Replace removes every occurrence
                // of the prefix, not only the leading one.
                strLanguageFilenames[i] = Path.GetFileNameWithoutExtension(strLanguageFilePaths[i]).Replace(a_deviceInfo.moduleName + "_", string.Empty);
            }

            // convert the ISO strings into LCIDs
            int[] LCIDs = new int[strLanguageFilenames.Length];
            // The result keeps the file order returned by Directory.GetFiles, which is not
            // guaranteed to be sorted.
            for (int i = 0; i < strLanguageFilenames.Length; i++)
            {
                LCIDs[i] = CISOSupport.getFromISO(strLanguageFilenames[i]).LCID + 1024; // the LCID stored in the xml language files lacks the + 1024 bytes that usually exist in a LCID
            }
            return LCIDs;
        }

        //##########
        //# METHOD #
        //##########

        /// <summary>
        /// Initializes this instance of the CUdoDevice class.
        /// </summary>
        /// <param name="a_nSdcProtocolIndex">The SDC protocol index.</param>
        /// <param name="a_dataModelContext">The data model context.</param>
        public void init(int a_nSdcProtocolIndex, EClientServerContexts a_dataModelContext)
        {
            // Must run before the condensed-state and device-tag properties are read, since they
            // are null until then.
            this.dataModel.init(a_nSdcProtocolIndex, a_dataModelContext);

            CUdoVersionTable versionTable = (CUdoVersionTable)this.dataModel.database.versionTable;

            // An id of -1 or less marks an entry the version table does not define, and the
            // matching property then stays null. The link target is a tree node id; the other two
            // ids index the parameter table.
            if (versionTable.condensedStateLinkTarget > -1)
            {
                // The tree node at that id must be a directory node, or the cast throws
                // InvalidCastException.
                this.condensedStateLinkTargetTreeNode = (IBaseDirectoryTreeNode)this.dataModel.database.currentTreeTable.nodeDictionary[versionTable.condensedStateLinkTarget];
            }

            if (versionTable.condensedStateParamId > -1)
            {
                this.condensedStateParameter = this.dataModel.database.currentParameterTable.parameters[versionTable.condensedStateParamId];
            }

            if (versionTable.deviceTagParamId > -1)
            {
                this.deviceTagParameter = this.dataModel.database.currentParameterTable.parameters[versionTable.deviceTagParamId];
            }
        }
    }
}
