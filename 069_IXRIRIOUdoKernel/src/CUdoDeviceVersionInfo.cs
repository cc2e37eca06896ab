namespace IXRIRIO.Udo.Kernel
{
  //---------------------------------------------------------------------------
  /// <summary>
  /// Collect all informations which are typically used by the framework to customize
  /// the DTM-Version
  /// </summary>
  [System.Serializable]
  public class CUdoDeviceVersionInfo
  {
    //.........................................................................
    /// <summary>
    /// Do not call this constructor directly! The specific device version info can only be stored in the registry or 
    /// be loaded out of the serialized data model.
    /// </summary>
    public CUdoDeviceVersionInfo(string a_strDeviceName, string a_strDeviceId, int a_nDeviceTypeId, int a_nSubDeviceTypeId, string a_strDeviceTypeInfo, int a_nDeviceTagParamId, int a_nCondensedStateParamId, string a_strDeviceImageFileName, string a_strSplashScreenImageFileName)
    {
      // Nothing is validated here: nulls, empty names and negative IDs are stored exactly as
      // passed. Every property has a private setter, so after construction values change only
      // through deserialization of the data model.
      deviceName                = a_strDeviceName;
      deviceId                  = a_strDeviceId;
      // deviceTypeId and subDeviceTypeId are adjacent int parameters. Swapped arguments at a call
      // site still compile, so check the order against the signature.
      deviceTypeId              = a_nDeviceTypeId;
      subDeviceTypeId           = a_nSubDeviceTypeId;
      deviceTypeInfo            = a_strDeviceTypeInfo;
      // deviceTagParamId and condensedStateParamId are also adjacent ints and are equally easy to
      // swap without a compiler error.
      deviceTagParamId          = a_nDeviceTagParamId;
      condensedStateParamId     = a_nCondensedStateParamId;
      // The class is [Serializable], so its fields are stored by name. Renaming or removing one of
      // these properties changes the backing field and breaks loading of data models serialized
      // earlier.
      deviceImageFileName       = a_strDeviceImageFileName;
      splashScreenImageFileName = a_strSplashScreenImageFileName;
    }
    //.........................................................................
    /// <summary>
    /// Parameter id of the state parameter.
    /// </summary>
    public int                condensedStateParamId     { get; private set; }
    //.........................................................................
    /// <summary>
    /// Unique id of the specific device which can be matched to the type(s) in the item nodes (type and subtype).
    /// </summary>
    public string             deviceId                  { get; private set; }
    //.........................................................................
    /// <summary>
    /// Internal name of the device which can be shown in the header line of the device without any version number.
    /// </summary>
    public string             deviceName                { get; private set; }
    //.........................................................................
    /// <summary>
    /// Name of the device image which can be shown on the udo dialog.
    /// This string shuold not contain any path, since this information is provided for the udo dialog only.
    /// It is not intended to be used on the dtm side.
    /// </summary>
    public string             deviceImageFileName       { get; private set; }
    //.........................................................................
    /// <summary>
    /// Parameter id of the communication parameter, which is affected by the device tag on the panel.
    /// </summary>
    public int                deviceTagParamId         { get; private set; }
    //.........................................................................
    /// <summary>
    /// ID of the device type (e.g. 513)
    /// </summary>
    public int                deviceTypeId              { get; private set; }
    //.........................................................................
    /// <summary>
    /// General device type information which will will be shown on the UDO dialog.
    /// This information should also be shown on the udo dialog and in the document info, if
    /// the device will be recognized online.
    /// </summary>
    public string            deviceTypeInfo            { get; private set; }
    //.........................................................................
    /// <summary>
    /// Name of the splash screen image which should be shown as long as the device dtm will be loaded.
    /// This image will not be shown on the UDO dialog.
    /// Typically, the same image as for the device image will be specified.
    /// </summary>
    public string             splashScreenImageFileName { get; private set; }
    //.........................................................................
    /// <summary>
    /// ID of the sub device type (e.g. 101)
    /// </summary>
    public int                subDeviceTypeId           { get; private set; }
  }
}
