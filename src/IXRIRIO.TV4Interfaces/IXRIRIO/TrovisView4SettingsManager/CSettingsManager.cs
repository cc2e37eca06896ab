/*
 * Static facade that forwards each module query to the provider stored on it. Callers such as
 * CVersionXMLParser can therefore resolve module paths and names without holding a provider
 * reference.
 */
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TurboDataSet;
namespace IXRIRIO.TrovisView4SettingsManager
{
  public class CSettingsManager
  {
    /// <summary>
    /// Must be assigned before any other member is used, because every member dereferences it
    /// directly.
    /// </summary>
    public static ITV4SettingsProvider provider { get; set; }

    public static string[] installedModulesKeys
    {
      get
      {
        return provider.getInstalledModulesFullKeys();
      }
    }

    public static IList<CAddOnDesc> getInstalledAddOns(string a_strModuleFullKey)
    {
      return provider.getInstalledAddOns(a_strModuleFullKey);
    }


    public static string getModuleDirectory(string a_strModuleFullKey, bool a_bSearchCurrentUserAlso)
    {
      return provider.getModuleDirectory(a_strModuleFullKey, a_bSearchCurrentUserAlso);
    }

    public static string getModuleDatabaseName(string a_strModuleFullKey)
    {
      return provider.getModuleDatabaseName(a_strModuleFullKey);
    }

  }

}
