/*
 * Describes one module family with its devices and builds such lists either from the registry or
 * from a data-set file. loadFromRegistry tries the given main keys in order under HKLM and uses
 * the first whose Modules key, or the requested family below it, exists. It then opens each family
 * subkey and reads every device subkey under it through CUdoDeviceInfo.loadFromRegistry.
 * loadFromFile goes through CUdoDeviceFamiliesInfoFile instead. The constructor is internal, so
 * code outside the assembly gets instances only through these loaders.
 */
namespace IXRIRIO.Udo.Kernel
{
using System.Diagnostics;
using System.IO;

using Microsoft.Win32;

using IXRIRIO.Common.Diagnostics;

  //---------------------------------------------------------------------------

  [System.Serializable]
  public class CUdoDeviceFamilyInfo
  {
    //-------------------------------------------------------------------------
    // constructors
    //-------------------------------------------------------------------------

    #region constructors

    //.........................................................................

    internal CUdoDeviceFamilyInfo(string a_strModuleFamilyKey,
                                  CUdoDeviceInfo[] a_deviceInfos)
    { 
      moduleFamilyKey = a_strModuleFamilyKey;
      deviceInfos     = a_deviceInfos;
    }

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // properties (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................

    public CUdoDeviceInfo[] deviceInfos { get; private set; }

    //.........................................................................

    public string moduleFamilyKey { get; private set; }

    //-------------------------------------------------------------------------
    // methods (documentation see declaration)
    //-------------------------------------------------------------------------

    #region methods

    //.........................................................................

    [DebuggerStepThrough]
    public static CUdoDeviceFamilyInfo[] loadFromRegistry(string[] a_strMainRegistryKeyNames)
    {
      // An empty family key means every family under Modules is loaded.
      return loadFromRegistry(a_strMainRegistryKeyNames, string.Empty);
    }

    //.........................................................................

    public static CUdoDeviceFamilyInfo[] loadFromRegistry(string[] a_strMainRegistryKeyNames,
                                                          string   a_strModuleFamilyKey)
    {
      string[] t_deviceFamilyKeys = null;
      string   t_strModulesPath   = string.Empty;

      // The first match wins. The loop breaks once family keys are found, so t_strModulesPath
      // still names that main key's Modules path when the devices are read below.
      foreach (string t_strMainRegistryKey in a_strMainRegistryKeyNames)
      {
        t_strModulesPath = Path.Combine(t_strMainRegistryKey, "Modules");

        // Are we looking for any module family or for a specific one?
        if (string.IsNullOrEmpty(a_strModuleFamilyKey))
        {
          // Collect all families available.
          using (RegistryKey t_strModulesKey = Registry.LocalMachine.OpenSubKey(t_strModulesPath))
          {
            if (t_strModulesKey == null)
            {
              continue;
            }

            // An existing Modules key with no subkeys gives an empty, non-null array, which ends
            // the search and yields an empty result rather than an exception.
            t_deviceFamilyKeys = t_strModulesKey.GetSubKeyNames();
          }
        }
        else
        {
          // Get specific module family.
          using (RegistryKey t_familyKey = Registry.LocalMachine.OpenSubKey(Path.Combine(t_strModulesPath, a_strModuleFamilyKey)))
          {
            if (t_familyKey == null)
            {
              continue;
            }
          }

          // The family key only has to exist here; its contents are read in the second phase.
          t_deviceFamilyKeys = new string[] { a_strModuleFamilyKey };
        }

        if (t_deviceFamilyKeys != null)
        {
          break;
        }
      }

      if (t_deviceFamilyKeys == null)
      {
        // Reached only when no main key had a Modules key, or none had the requested family.
        throw new System.Exception("Missing module family key! At least one must be available!");
      }

      CUdoDeviceFamilyInfo[] t_deviceFamilyInfos = new CUdoDeviceFamilyInfo[t_deviceFamilyKeys.Length];

      // for every device family get all device types
      string[] t_deviceKeys = null;
      string t_strModuleFamilyKey;

      for (int t_nModuleFamilyIndex = 0; t_nModuleFamilyIndex < t_deviceFamilyKeys.Length; t_nModuleFamilyIndex++)
      {
        // For example, modules path "Root\Modules" and family "FamA" give "Root\Modules\FamA". The
        // device loader appends the device key to this, so device "Dev1" is read from
        // "Root\Modules\FamA\Dev1".
        t_strModuleFamilyKey = Path.Combine(t_strModulesPath, t_deviceFamilyKeys[t_nModuleFamilyIndex]);
        using (RegistryKey t_strModuleFamilyKeyRegistry = Registry.LocalMachine.OpenSubKey(t_strModuleFamilyKey))
        {
          if (t_strModuleFamilyKeyRegistry != null)
          {
            t_deviceKeys = t_strModuleFamilyKeyRegistry.GetSubKeyNames();
          }
        }

        // A family without any device subkey aborts the whole load instead of yielding an empty
        // family.
        if (t_deviceKeys == null || t_deviceKeys.Length < 1)
        {
          throw new System.Exception("Could not find module key informations!");
        }

        CUdoDeviceInfo[] t_deviceInfos = new CUdoDeviceInfo[t_deviceKeys.Length];

        for (int t_nModuleIndex = 0; t_nModuleIndex < t_deviceKeys.Length; t_nModuleIndex++)
        {
          // Any failure reading a device, such as a missing key or a value of the wrong type,
          // propagates out, and no partial result is returned.
          t_deviceInfos[t_nModuleIndex] = CUdoDeviceInfo.loadFromRegistry(t_strModuleFamilyKey, t_deviceFamilyKeys[t_nModuleFamilyIndex], t_deviceKeys[t_nModuleIndex]);
        }

        t_deviceFamilyInfos[t_nModuleFamilyIndex] = new CUdoDeviceFamilyInfo(t_deviceFamilyKeys[t_nModuleFamilyIndex], t_deviceInfos);
      }

      return t_deviceFamilyInfos;
    }

    //.........................................................................

    public static CUdoDeviceFamilyInfo[] loadFromFile(string a_strFileName)
    {
      // deviceFamiliesInfo has a private setter, so its value is the one assigned by that class's
      // load override from the "_Main" table.
      return CUdoDeviceFamiliesInfoFile.loadFromXml(a_strFileName).deviceFamiliesInfo;
    }

    //-------------------------------------------------------------------------
    #endregion
  }
}
