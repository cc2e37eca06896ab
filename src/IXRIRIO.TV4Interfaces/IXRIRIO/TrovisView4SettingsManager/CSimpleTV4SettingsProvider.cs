/*
 * Minimal provider built from a fixed array of module keys. It reports no add-ons, uses the key
 * itself as the database name, and uses the key's last backslash-separated segment as the
 * directory.
 */
using System;
using System.Linq;
using System.Collections.Generic;


using IXRIRIO.PureBaseTools;
using IXRIRIO.TurboDataSet;
namespace IXRIRIO.TrovisView4SettingsManager
{
  public class CSimpleTV4SettingsProvider : ITV4SettingsProvider
  {
    string[] m_strFullModuleKeys;

    public CSimpleTV4SettingsProvider(string[] a_strModuleFullKeys)
    {
      m_strFullModuleKeys =  a_strModuleFullKeys;
    }

    public IList<CAddOnDesc> getInstalledAddOns(string a_strModuleFullKey)
    {
      return new CAddOnDesc[0];
    }

    public string[] getInstalledModulesFullKeys()
    {
      return m_strFullModuleKeys;
    }

    public string getModuleDatabaseName(string a_strModuleFullKey)
    {
      return a_strModuleFullKey;
    }

    public string getModuleDirectory(string a_strModuleFullKey, bool a_bSearchCurrentUserAlso)
    {
      // For example, "A\B\Mod" gives "Mod", and a key with no backslash is returned whole.
      // a_bSearchCurrentUserAlso is not consulted.
      return a_strModuleFullKey.Split('\\').Last();
    }
  }
}
