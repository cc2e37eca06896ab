using System.Configuration;

namespace IXRIRIO.Udo.UserInterface.Properties
{
    /// <summary>
    /// The user settings of the UDO user interface (what a settings designer generates): the layout of the device
    /// explorer (tool bars, tree view, list view columns, info area, per-directory view state) and the options of the
    /// configuration dialog. Saved per user by the .NET settings provider.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ConfigurationToolBar_Band
        {
            get { return (int)this["ConfigurationToolBar_Band"]; }
            set { this["ConfigurationToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ConfigurationToolBar_BandIndex
        {
            get { return (int)this["ConfigurationToolBar_BandIndex"]; }
            set { this["ConfigurationToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ConfigurationToolBar_IsVisible
        {
            get { return (bool)this["ConfigurationToolBar_IsVisible"]; }
            set { this["ConfigurationToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DebuggingToolBar_Band
        {
            get { return (int)this["DebuggingToolBar_Band"]; }
            set { this["DebuggingToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int DebuggingToolBar_BandIndex
        {
            get { return (int)this["DebuggingToolBar_BandIndex"]; }
            set { this["DebuggingToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool DebuggingToolBar_IsVisible
        {
            get { return (bool)this["DebuggingToolBar_IsVisible"]; }
            set { this["DebuggingToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DeviceToolBar_Band
        {
            get { return (int)this["DeviceToolBar_Band"]; }
            set { this["DeviceToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public int DeviceToolBar_BandIndex
        {
            get { return (int)this["DeviceToolBar_BandIndex"]; }
            set { this["DeviceToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool DeviceToolBar_IsVisible
        {
            get { return (bool)this["DeviceToolBar_IsVisible"]; }
            set { this["DeviceToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int HelpToolBar_Band
        {
            get { return (int)this["HelpToolBar_Band"]; }
            set { this["HelpToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int HelpToolBar_BandIndex
        {
            get { return (int)this["HelpToolBar_BandIndex"]; }
            set { this["HelpToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool HelpToolBar_IsVisible
        {
            get { return (bool)this["HelpToolBar_IsVisible"]; }
            set { this["HelpToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LoggingToolBar_Band
        {
            get { return (int)this["LoggingToolBar_Band"]; }
            set { this["LoggingToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("4")]
        public int LoggingToolBar_BandIndex
        {
            get { return (int)this["LoggingToolBar_BandIndex"]; }
            set { this["LoggingToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool LoggingToolBar_IsVisible
        {
            get { return (bool)this["LoggingToolBar_IsVisible"]; }
            set { this["LoggingToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int NavigationToolBar_Band
        {
            get { return (int)this["NavigationToolBar_Band"]; }
            set { this["NavigationToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int NavigationToolBar_BandIndex
        {
            get { return (int)this["NavigationToolBar_BandIndex"]; }
            set { this["NavigationToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool NavigationToolBar_IsVisible
        {
            get { return (bool)this["NavigationToolBar_IsVisible"]; }
            set { this["NavigationToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int SearchToolBar_Band
        {
            get { return (int)this["SearchToolBar_Band"]; }
            set { this["SearchToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int SearchToolBar_BandIndex
        {
            get { return (int)this["SearchToolBar_BandIndex"]; }
            set { this["SearchToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool SearchToolBar_IsVisible
        {
            get { return (bool)this["SearchToolBar_IsVisible"]; }
            set { this["SearchToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int UserLevelsToolBar_Band
        {
            get { return (int)this["UserLevelsToolBar_Band"]; }
            set { this["UserLevelsToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public int UserLevelsToolBar_BandIndex
        {
            get { return (int)this["UserLevelsToolBar_BandIndex"]; }
            set { this["UserLevelsToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UserLevelsToolBar_IsVisible
        {
            get { return (bool)this["UserLevelsToolBar_IsVisible"]; }
            set { this["UserLevelsToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int ViewToolBar_Band
        {
            get { return (int)this["ViewToolBar_Band"]; }
            set { this["ViewToolBar_Band"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("3")]
        public int ViewToolBar_BandIndex
        {
            get { return (int)this["ViewToolBar_BandIndex"]; }
            set { this["ViewToolBar_BandIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ViewToolBar_IsVisible
        {
            get { return (bool)this["ViewToolBar_IsVisible"]; }
            set { this["ViewToolBar_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("250")]
        public double UdoTreeView_Width
        {
            get { return (double)this["UdoTreeView_Width"]; }
            set { this["UdoTreeView_Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UdoTreeView_IsVisible
        {
            get { return (bool)this["UdoTreeView_IsVisible"]; }
            set { this["UdoTreeView_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("250")]
        public double UdoListView_NameGridViewColumn_Width
        {
            get { return (double)this["UdoListView_NameGridViewColumn_Width"]; }
            set { this["UdoListView_NameGridViewColumn_Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public double UdoListView_ValueStateGridViewColumn_Width
        {
            get { return (double)this["UdoListView_ValueStateGridViewColumn_Width"]; }
            set { this["UdoListView_ValueStateGridViewColumn_Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("150")]
        public double UdoListView_ValueGridViewColumn_Width
        {
            get { return (double)this["UdoListView_ValueGridViewColumn_Width"]; }
            set { this["UdoListView_ValueGridViewColumn_Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public double UdoListView_UnitGridViewColumn_Width
        {
            get { return (double)this["UdoListView_UnitGridViewColumn_Width"]; }
            set { this["UdoListView_UnitGridViewColumn_Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("250")]
        public double UdoListView_CommentGridViewColumn_Width
        {
            get { return (double)this["UdoListView_CommentGridViewColumn_Width"]; }
            set { this["UdoListView_CommentGridViewColumn_Width"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AreToolTipsEnabled
        {
            get { return (bool)this["AreToolTipsEnabled"]; }
            set { this["AreToolTipsEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5000")]
        public int ToolTipDuration
        {
            get { return (int)this["ToolTipDuration"]; }
            set { this["ToolTipDuration"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ArePrivateDialogsEnabled
        {
            get { return (bool)this["ArePrivateDialogsEnabled"]; }
            set { this["ArePrivateDialogsEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool InfoArea_IsVisible
        {
            get { return (bool)this["InfoArea_IsVisible"]; }
            set { this["InfoArea_IsVisible"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Left")]
        public System.Windows.HorizontalAlignment ComboBoxTextAlignment
        {
            get { return (System.Windows.HorizontalAlignment)this["ComboBoxTextAlignment"]; }
            set { this["ComboBoxTextAlignment"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsAdvancedGroupingEnabled
        {
            get { return (bool)this["IsAdvancedGroupingEnabled"]; }
            set { this["IsAdvancedGroupingEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsCommunicationCompatibilityModeEnabled
        {
            get { return (bool)this["IsCommunicationCompatibilityModeEnabled"]; }
            set { this["IsCommunicationCompatibilityModeEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsLastReadWriteDateTimeEnabled
        {
            get { return (bool)this["IsLastReadWriteDateTimeEnabled"]; }
            set { this["IsLastReadWriteDateTimeEnabled"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DirectoryStateInfo
        {
            get { return (string)this["DirectoryStateInfo"]; }
            set { this["DirectoryStateInfo"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool IsSettingsUpdateNeeded
        {
            get { return (bool)this["IsSettingsUpdateNeeded"]; }
            set { this["IsSettingsUpdateNeeded"] = value; }
        }
    }
}
