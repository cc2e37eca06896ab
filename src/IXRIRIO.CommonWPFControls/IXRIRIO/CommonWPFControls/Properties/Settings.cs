namespace IXRIRIO.CommonWPFControls.Properties
{
  /// <summary>
  /// The user settings of the library (the designer-generated class, written again): CWindowManager keeps the
  /// size and position of every managed window in WindowsInfo.
  /// </summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
  {
    private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

    public static Settings Default
    {
      get { return defaultInstance; }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("")]
    public string WindowsInfo
    {
      get { return ((string)(this["WindowsInfo"])); }
      set { this["WindowsInfo"] = value; }
    }
  }
}
