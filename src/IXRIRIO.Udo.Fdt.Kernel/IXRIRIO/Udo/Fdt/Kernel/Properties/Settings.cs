using System.Configuration;

namespace IXRIRIO.Udo.Fdt.Kernel.Properties
{
    /// <summary>
    /// The DTM kernel's user settings: the language the user chose in the DTM (three-letter ISO name; empty = the frame's).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings s_defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return s_defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UserDefinedLanguage
        {
            get { return (string)this["UserDefinedLanguage"]; }
            set { this["UserDefinedLanguage"] = value; }
        }
    }
}
