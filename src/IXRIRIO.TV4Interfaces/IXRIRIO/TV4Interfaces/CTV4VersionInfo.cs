/*
 * Immutable holder for application and module version data: display texts, parsed Version objects,
 * beta flags and whether the database was modified. The constructor sets every value once, and no
 * setter is public.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CTV4VersionInfo
  {
    public string tv4VersionText { get; private set; }
    public Version tv4Version { get; private set; }
    public bool isTV4Beta { get; private set; }
    public bool isDatabaseModified { get; private set; }
    public string moduleVersionText { get; private set; }
    public Version moduleVersion { get; private set; }
    public bool isModuleBeta { get; private set; }

    public CTV4VersionInfo(string a_strTV4VersionText, Version a_tv4Version, bool a_bTV4Beta, string a_strModuleVersionText, Version a_ModuleVersion, bool a_bModuleBeta, bool a_bIsDatabaseModified)
    {
      tv4VersionText = a_strTV4VersionText;
      tv4Version = a_tv4Version;
      isTV4Beta = a_bTV4Beta;
      moduleVersionText = a_strModuleVersionText;
      moduleVersion = a_ModuleVersion;
      isModuleBeta = a_bModuleBeta;
      isDatabaseModified = a_bIsDatabaseModified;
    }

    /// <summary>
    /// Returns only the TV4 version text, so string conversion and list display show that text and
    /// never the module version.
    /// </summary>
    public override string ToString()
    {
      return tv4VersionText;
    }
  }
}
