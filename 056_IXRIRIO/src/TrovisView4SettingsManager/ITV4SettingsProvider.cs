/*
 * Declares the queries a settings source must answer: installed module keys, add-ons per module, a
 * module's database name and its directory. CSettingsManager forwards each of its static calls to
 * one implementation of this interface.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TrovisView4SettingsManager
{
  public interface ITV4SettingsProvider
  {
    string[] getInstalledModulesFullKeys();
    IList<CAddOnDesc> getInstalledAddOns(string a_strModuleFullKey);
    string getModuleDatabaseName(string a_strModuleFullKey);
    string getModuleDirectory(string a_strModuleFullKey, bool a_bSearchCurrentUserAlso);
  }
}
