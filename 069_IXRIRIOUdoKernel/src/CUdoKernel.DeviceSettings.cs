using System;
using System.Collections.Generic;

namespace IXRIRIO.Udo.Kernel
{
	/// <summary>
	/// Represents a device setting.
	/// </summary>
	public class CUdoSettingItem
	{
		/// <summary>
		/// The ID.
		/// </summary>
		public string id { get; private set; }

		/// <summary>
		/// The name.
		/// </summary>
		public string name { get; private set; }

		/// <summary>
		/// The value.
		/// </summary>
		public object value { get; set; }

		/// <param name="a_strId">The ID.</param>
		/// <param name="a_strName">The name for visualization purposes.</param>
		/// <param name="a_value">The value.</param>
		public CUdoSettingItem( string a_strId, string a_strName, object a_value )
		{
			id = a_strId;
			name = a_strName;
			value = a_value;
		}
	}

	/// <summary>
	/// Use this class to represent a UDO device.
	/// </summary>
	public class CUdoDevice : IDisposable
	{
		/// <summary>
		/// A reference to the device UDO's condensed state linked target tree node item or NULL if there is no condensed state.
		/// </summary>
		public IXRIRIO.CoreObjects.IBaseDirectoryTreeNode condensedStateLinkTargetTreeNode { get; private set; }

		/// <summary>
		/// A reference to the device UDO's condensed state parameter or NULL if there is no condensed state.
		/// </summary>
		public IXRIRIO.CoreObjects.IBaseParameter condensedStateParameter { get; private set; }

		/// <summary>
		/// Access to the data model of this device.<br />
		/// This is the one access point you will be using the most!
		/// </summary>
		public DataModel.CUdoDataModel dataModel { get; private set; }

		/// <summary>
		/// Contains device information that is the same for all types of devices.
		/// </summary>
		public CUdoDeviceInfo deviceInfo { get; private set; }

		/// <summary>
		/// A reference to the device UDO's device tag parameter or NULL if there is no device tag.
		/// </summary>
		public IXRIRIO.CoreObjects.IBaseParameter deviceTagParameter { get; private set; }

		/// <summary>
		/// The sub device type by SDO ID.
		/// </summary>
		public int subDeviceTypeId { get; private set; }

        /// <summary>
        /// Constructs a new UDO device object and automatically creates an UDO data model object and loads the UDO's settings from the database.<br />
        /// Make sure you have loaded the correct UDO database for the specified device info! Additionally make sure you always pass the actual
        /// sub device type (id).
        /// </summary>
		/// <param name="a_database">The UDO database.</param>
		/// <param name="a_deviceInfo">Device information.</param>
		/// <param name="a_nSubDeviceTypeId">The sub device type by SDO ID [0..n].</param>
		internal CUdoDevice( DataModel.CUdoDatabase a_database, CUdoDeviceInfo a_deviceInfo, int a_nSubDeviceTypeId )
		{
			if ( a_database == null )
			{
				throw new ArgumentNullException( "The database may not be null!" );
			}
			if ( a_deviceInfo == null )
			{
				throw new ArgumentNullException( "The device info may not be null!" );
			}

			// The data model is created from the module key, so the database passed in must belong
			// to this device info.
			dataModel = new DataModel.CUdoDataModel( a_database, a_deviceInfo.moduleKey );
			deviceInfo = a_deviceInfo;
			subDeviceTypeId = a_nSubDeviceTypeId;

			// Settings are loaded last, after the data model has been built on the same database.
			a_database.loadSettingsDatabase();	// Retrieve the UDO's settings
		}

		/// <summary>
		/// Disposes of the device safely.
		/// </summary>
		public void Dispose()
		{
			// Only the data model is disposed. The database passed to the constructor is not
			// disposed here.
			dataModel.Dispose();
		}

		/// <summary>
		/// Retrieves the device's supported languages by LCID.
		/// </summary>
		/// <param name="a_deviceInfo"></param>
		/// <returns></returns>
		public static int[] getSupportedLanguagesAsLCIDs( CUdoDeviceInfo a_deviceInfo )
		{
			if ( !System.IO.Directory.Exists( a_deviceInfo.moduleDirectory ) )
			{
				throw new System.IO.DirectoryNotFoundException( "The module directory \"" + a_deviceInfo.moduleDirectory + "\" does not exist!" );
			}

			// The "???" pattern matches exactly three characters after the underscore, so only
			// files named "<moduleName>_XXX.xml" count as language files.
			string[] mlistISOs = System.IO.Directory.GetFiles( a_deviceInfo.moduleDirectory, a_deviceInfo.moduleName + "_???.xml" );

			// A device with no matching language file is treated as an error rather than returning
			// an empty array.
			if ( mlistISOs.Length < 1 )
			{
				throw new Exception( "Missing language files!" );
			}

			for ( int i = 0 ; i < mlistISOs.Length ; i++ )
			{
				// Strips the directory, the extension and the "<moduleName>_" prefix, leaving only
				// the three-character suffix matched by "???". For "Dev_deu.xml" with module name
				// "Dev", the result is "deu".
				mlistISOs[i] = System.IO.Path.GetFileNameWithoutExtension( mlistISOs[i] ).Replace( a_deviceInfo.moduleName + "_", string.Empty );
			}

			int[] mlistLangIds = new int[mlistISOs.Length];

			for ( int i = 0 ; i < mlistISOs.Length ; i++ )
			{
				// The file suffix after the module name is looked up as an ISO code, and 1024 is
				// added to the resulting LCID. Every entry gets the same offset, so callers
				// comparing against these values must apply it too.
				mlistLangIds[i] = IXRIRIO.BaseResourceManager.CISOSupport.getFromISO( mlistISOs[i] ).LCID + 1024;
			}

			return mlistLangIds;
		}

        /// <summary>
        /// Initializes the wrapped kernel device.<br />
        /// Make sure you call this right after creation of this object.
        /// </summary>
		/// <param name="a_nSdcProtocolIndex">The SDC protocol index to use.</param>
		/// <param name="a_dataModelContext">The client server context of this UDO data model.</param>
		public void init( int a_nSdcProtocolIndex, IXRIRIO.Common.EClientServerContexts a_dataModelContext )
		{
			// This must run before the version-table lookups below, because they read the database
			// state that init prepares.
			dataModel.init( a_nSdcProtocolIndex, a_dataModelContext );

			var versionTable = (DataModel.CUdoVersionTable)dataModel.database.versionTable;

			// The version table uses -1 or lower to mean "not present". In that case the property
			// stays null, which is what its summary promises to callers.
			if ( versionTable.condensedStateLinkTarget > -1 )
			{
				// The lookup uses the current tree table. It therefore depends on dataModel.init
				// having run first, and the stored id must exist in the dictionary.
				condensedStateLinkTargetTreeNode = (IXRIRIO.CoreObjects.IBaseDirectoryTreeNode)dataModel.database.currentTreeTable.nodeDictionary[versionTable.condensedStateLinkTarget];
			}
			if ( versionTable.condensedStateParamId > -1 )
			{
				// This is an index into the current parameter table, so the value is only valid
				// after dataModel.init has loaded that table.
				condensedStateParameter = dataModel.database.currentParameterTable.parameters[versionTable.condensedStateParamId];
			}
			if ( versionTable.deviceTagParamId > -1 )
			{
				deviceTagParameter = dataModel.database.currentParameterTable.parameters[versionTable.deviceTagParamId];
			}
		}
	}

	/// <summary>
	/// Represents a device settings group.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay( "{name}" )]
	public class CUdoSettingsGroup
    {
        /// <summary>
        /// A callback to apply all settings of this group.
        /// </summary>
		public Action<CUdoSettingsGroup> applyGroupSettingsCallback { get; }

        /// <summary>
        /// Indicates whether the UI group is expanded or not.<br />
        /// For UI group visualization only.
        /// </summary>
		public bool isExpanded { get; set; }

        /// <summary>
        /// Indicates whether this setting group is selected for the next combinded UDO update, that also includes apply settings.
        /// </summary>
		public bool isSelected { get; set; }

        /// <summary>
        /// The setting group's items.
        /// </summary>
		public List<CUdoSettingItem> items { get; } = new List<CUdoSettingItem>();

        /// <summary>
        /// The setting group's name.
        /// </summary>
        public string name { get; }

        /// <param name="a_name">The setting item group's name.</param>
        /// <param name="a_applyGroupSettingsDelegate">An callback delegate to apply settings of this group.</param>
		public CUdoSettingsGroup( string a_name, Action<CUdoSettingsGroup> a_applyGroupSettingsDelegate )
		{
			// The name passed in is treated as a resource key, and the stored name is the
			// translated string. DebuggerDisplay therefore shows the localized text, not the key.
			name = CUdoKernelResources.LANGUAGE_MANAGER.getString( a_name );
			applyGroupSettingsCallback = a_applyGroupSettingsDelegate;
		}
	}
}
