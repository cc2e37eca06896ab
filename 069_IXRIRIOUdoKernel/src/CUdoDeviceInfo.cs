/*
 * Holds the descriptive data of one device module and fills it from HKLM. loadFromRegistry opens
 * the device key below the family path passed in by CUdoDeviceFamilyInfo, reads the add-ons and
 * the named values into a new instance, and brackets the work with tracer begin and end calls.
 * CUdoDeviceFamiliesInfoFile fills the same setters from a data-set table instead, so which
 * members are set depends on the loader. gsdFile and moduleFullKey are computed on each read from
 * moduleDirectory, moduleFamilyKey and moduleKey.
 */
namespace IXRIRIO.Udo.Kernel
{
  using Microsoft.Win32;

  using IXRIRIO.Common.Diagnostics;
  using System.IO;
  using System;

  //---------------------------------------------------------------------------

  [System.Serializable]
  public class CUdoDeviceInfo
  {
    //-------------------------------------------------------------------------
    // properties (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................

    public CUdoAddOnInfo[] addOns { get; internal set; }

    //.........................................................................

    public string classification { get; internal set; }

    //.........................................................................

    public string deviceIcon { get; internal set; }

    //.........................................................................

    public int deviceTypeId { get; internal set; }

    //.........................................................................

    public string gsdFile
    {
      get
      {
        // The file name is fixed and joined to moduleDirectory; when moduleDirectory is null,
        // Path.Combine throws ArgumentNullException.
        return Path.Combine(moduleDirectory, "SAMS071D.gsd");
      }
    }

    //.........................................................................

    public string manufacturer { get; internal set; }

    //.........................................................................

    public int manufacturerId { get; internal set; }

    //.........................................................................

    public int moduleCrc { get; internal set; }

    //.........................................................................

    public string moduleDirectory { get; internal set; }

    //.........................................................................

    public string moduleFamilyKey { get; internal set; }

    //.........................................................................

    public string moduleFullKey
    {
      get
      {
        if (!string.IsNullOrEmpty(this.moduleFamilyKey))
        {
          // For example, family "FamA" and key "Dev1" give "FamA\Dev1".
          return Path.Combine(this.moduleFamilyKey, this.moduleKey);
        }

        // Devices loaded from the data-set file have no family key, so their full key is the
        // module key alone.
        return this.moduleKey;
      }
    }

    //.........................................................................

    public string moduleFullRegistryKeyPath { get; private set; }

    //.........................................................................

    public string moduleKey { get; internal set; }

    //.........................................................................

    public string moduleName { get; internal set; }

    //.........................................................................

    public int moduleRevision { get; internal set; }

    //.........................................................................

    public CUdoDeviceVersionInfo versionInfo { get; set; }

    //-------------------------------------------------------------------------
    // constructors
    //-------------------------------------------------------------------------

    #region constructors

    //.........................................................................

    internal CUdoDeviceInfo()
    {
    }

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // methods
    //-------------------------------------------------------------------------

    #region methods

    //.........................................................................

    internal static CUdoDeviceInfo loadFromRegistry(string    a_strMainRegistryKey,
                                                    string    a_strModuleFamilyKey,
                                                    string    a_strModuleKey)
    {
      CTracer.traceMethodBegin("CUdoDeviceInfo.loadFromRegistry", a_strMainRegistryKey, a_strModuleFamilyKey, a_strModuleKey);

      CUdoDeviceInfo t_deviceInfo = new CUdoDeviceInfo();
      // The main key passed in is the family path, so this is Modules\<family>\<device> below the
      // caller's main key; the path stays on the object after loading.
      t_deviceInfo.moduleFullRegistryKeyPath = Path.Combine(a_strMainRegistryKey, a_strModuleKey);

      // The finally block pairs every traceMethodBegin with a traceMethodEnd, including when the
      // key cannot be opened or a value is missing.
      try
      {
        using (RegistryKey t_strDeviceKey = Registry.LocalMachine.OpenSubKey(t_deviceInfo.moduleFullRegistryKeyPath))
        {
          if (t_strDeviceKey == null)
          {
            throw new Exception("Missing device registry informations!");
          }

          // Add-ons are read from the same open key before it is disposed at the end of the using
          // block.
          t_deviceInfo.addOns = CUdoAddOnInfo.loadFromModuleRegistryKey(t_strDeviceKey);
          t_deviceInfo.classification = (string)t_strDeviceKey.GetValue("Classification");
          t_deviceInfo.deviceIcon = (string)t_strDeviceKey.GetValue("DeviceIcon");
          // Integer values are unboxed directly. A missing value (null) throws
          // NullReferenceException, and a value stored as anything but a DWORD throws
          // InvalidCastException, whereas a missing string value simply becomes null.
          t_deviceInfo.deviceTypeId = (int)t_strDeviceKey.GetValue("DeviceTypeId");
          t_deviceInfo.manufacturer = (string)t_strDeviceKey.GetValue("Manufacturer");
          t_deviceInfo.manufacturerId = (int)t_strDeviceKey.GetValue("ManufacturerId");
          t_deviceInfo.moduleCrc = (int)t_strDeviceKey.GetValue("ModuleCrc");
          t_deviceInfo.moduleDirectory = (string)t_strDeviceKey.GetValue("ModuleDirectory");
          // Unlike the data-set loader, the family key is stored here, so moduleFullKey includes
          // it.
          t_deviceInfo.moduleFamilyKey = a_strModuleFamilyKey;
          t_deviceInfo.moduleKey = a_strModuleKey;
          // Only the bare file name is kept; for example, a stored "C:\Dtm\Dev1.dll" becomes
          // "Dev1".
          t_deviceInfo.moduleName = Path.GetFileNameWithoutExtension((string)t_strDeviceKey.GetValue("Module"));
        }

        return t_deviceInfo;
      }
      finally
      {
        CTracer.traceMethodEnd("CUdoDeviceInfo.loadFromRegistry");
      }
    }

    //-------------------------------------------------------------------------
    #endregion
  }
}
