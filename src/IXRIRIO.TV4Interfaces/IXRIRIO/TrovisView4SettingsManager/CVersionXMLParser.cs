/*
 * Reads a module's version XML and a language XML from the module directory and derives a
 * translated module name, the mismatch-loading flag and message, and a list of CVersionInfo
 * entries. All of this work happens in the constructor, which resolves file names through
 * CSettingsManager, so its provider must be set before construction. The _STATIC table supplies
 * module-level settings and _VERSION supplies one row per version. Any Name text starting with "$"
 * is treated as an ID and looked up in the _LANGUAGE table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TurboDataSet;
//=======================================================================
namespace IXRIRIO.TrovisView4SettingsManager
{
  public class CVersionXMLParser
  {
    public bool loadFileWithMissmatchVersion { get; private set; }
    public string loadFileMissmatchVersionMessage { get; private set; }
    public bool languageSupported { get; private set; }
    public string translatedModuleName { get; private set; }
    /// <summary>
    /// Names the boolean column that decides whether a _VERSION row is kept; the two-argument
    /// constructor uses IncludeInTV.
    /// </summary>
    string m_strIncludeInColumnName;

    //---------------------------------------------------------------------
    public IList<CVersionInfo> versionInfos { get; private set; }

    //---------------------------------------------------------------------
    public CVersionXMLParser(string a_strModuleFullKey, string a_strLanguage) : this(a_strModuleFullKey, a_strLanguage, "IncludeInTV")
    {
    }
    //---------------------------------------------------------------------
    public CVersionXMLParser(string a_strModuleFullKey, string a_strLanguage, string a_strIncludeInColumnName)
    {
      m_strIncludeInColumnName = a_strIncludeInColumnName;
      // The file name is the module's database name plus "_version.xml", placed in the module
      // directory found with the current-user search enabled.
      string strVersionProjectionFilename = Path.Combine(CSettingsManager.getModuleDirectory(a_strModuleFullKey, true), CSettingsManager.getModuleDatabaseName(a_strModuleFullKey) + "_version.xml");

      // The language code goes into the file name, so language "deu" gives the database name plus
      // "_deu.xml".
      string strLanguageProjectionFilename = Path.Combine(CSettingsManager.getModuleDirectory(a_strModuleFullKey, true), CSettingsManager.getModuleDatabaseName(a_strModuleFullKey) + "_" + a_strLanguage + ".xml");

      // collect module name and version information

      CTurboDataSet versionProjectionSet = new CTurboDataSet();
      CTurboDataSet languageProjectionSet = new CTurboDataSet();
      versionProjectionSet.readXml(strVersionProjectionFilename);
      // When the requested language file is missing, languageSupported becomes false and the
      // "_eng.xml" file is loaded instead, so "$" IDs can still be resolved.
      if (File.Exists(strLanguageProjectionFilename))
      {
        languageSupported = true;
        languageProjectionSet.readXml(strLanguageProjectionFilename);
      }
      else
      {
        languageSupported = false;
        languageProjectionSet.readXml(Path.Combine(CSettingsManager.getModuleDirectory(a_strModuleFullKey, true), CSettingsManager.getModuleDatabaseName(a_strModuleFullKey) + "_eng.xml"));
      }
      // The tables are taken only after both files are loaded. staticTable and languageTable feed
      // the name and message helpers, and versionTable with languageTable feeds the version list.
      CTurboDataTable staticTable = versionProjectionSet.getTable("_STATIC");
      CTurboDataTable versionTable = versionProjectionSet.getTable("_VERSION");
      CTurboDataTable languageTable = languageProjectionSet.getTable("_LANGUAGE");
      translatedModuleName = getDeviceName(staticTable, languageTable);
      loadFileWithMissmatchVersion = getLoadFileWithMissmatchVersion(staticTable);
      loadFileMissmatchVersionMessage = getLoadFileWithMissmatchVersionMessage(staticTable, languageTable);
      versionInfos = getVersionInfos(versionTable, languageTable);

    }

    //---------------------------------------------------------------------
    private bool getLoadFileWithMissmatchVersion(CTurboDataTable a_StaticTable)
    {
      // A missing LOAD_FILE_WITH_MISSMATCH_VERSION row defaults to true. Otherwise the flag comes
      // from the row's Name column through bool.Parse, which throws on text other than true or
      // false.
      int nRowIndex = a_StaticTable.findRowIndex("Type", "LOAD_FILE_WITH_MISSMATCH_VERSION");
      if (nRowIndex < 0)
        return true;

      return bool.Parse(a_StaticTable.getItem("Name", nRowIndex));
    }

        //---------------------------------------------------------------------
        private string getLoadFileWithMissmatchVersionMessage(CTurboDataTable a_StaticTable, CTurboDataTable a_LanguageTable)
    {
      // Returns an empty string when no message row exists; the message text itself is stored in
      // the Name column.
      int nRowIndex = a_StaticTable.findRowIndex("Type", "LOAD_FILE_WITH_MISSMATCH_VERSION_MESSAGE");
      if (nRowIndex < 0)
        return string.Empty;

      string name = a_StaticTable.getItem("Name", nRowIndex);
      // A leading "$" marks a language ID. For example, "$12" is stripped to "12", and the Name of
      // the _LANGUAGE row whose ID is "12" is returned.
      if (name.StartsWith("$", StringComparison.Ordinal))
      {
        name = name.Remove(0, 1);

        nRowIndex = a_LanguageTable.findRowIndex("ID", name);
        name = a_LanguageTable.getItem("Name", nRowIndex);

        return name;
      }

      return name;
    }

    //---------------------------------------------------------------------
    private string getDeviceName(CTurboDataTable a_StaticTable, CTurboDataTable a_LanguageTable)
    {
      // The NAME row is looked up without a default, and its value is translated through _LANGUAGE
      // in the same way when it starts with "$".
      int nRowIndex = a_StaticTable.findRowIndex("Type", "NAME");
      string strRes = a_StaticTable.getItem("Name", nRowIndex);
      if (strRes.StartsWith("$", StringComparison.Ordinal))
      {
        strRes = strRes.Remove(0, 1);

        nRowIndex = a_LanguageTable.findRowIndex("ID", strRes);
        strRes = a_LanguageTable.getItem("Name", nRowIndex);

        return strRes;
      }

      return strRes;
    }

        //---------------------------------------------------------------------
        private List<CVersionInfo> getVersionInfos(CTurboDataTable a_VersionTable, CTurboDataTable a_LanguageTable)
    {
      List<CVersionInfo> res = new List<CVersionInfo>();
      for (int i = 0, iend = a_VersionTable.rowCount; i < iend; i++)
      {
        // A row is kept when the include column is absent from the table, or when its value parses
        // as true; bool.Parse throws on any other text.
        if (false == a_VersionTable.containsColumn(m_strIncludeInColumnName) || true == bool.Parse(a_VersionTable.getItem(m_strIncludeInColumnName, i)))
        {
          int nVersion = 0;
          CMathHelper.tryParseInt(a_VersionTable.getItem("VER", i), out nVersion);

          string versionName = a_VersionTable.getItem("Name", i);
          // A "$" name is translated when its ID exists in _LANGUAGE. When the ID is not found,
          // the "$" is put back so the result shows the untranslated ID.
          if (versionName.StartsWith("$", StringComparison.Ordinal))
          {
            versionName = versionName.Remove(0, 1);
                        int rowIndex = -1;
            rowIndex = a_LanguageTable.findRowIndex("ID", versionName);
            if (rowIndex >= 0)
              versionName = a_LanguageTable.getItem("Name", rowIndex);
            else
              versionName = "$" + versionName;
          }

          string range = a_VersionTable.getItem("Range", i);
          // Range has the form "min..max", so "0 .. 15" splits into "0" and "15" after Trim. Text
          // without ".." makes IndexOf return -1, and Substring then throws.
          string minRange = range.Substring(0, range.IndexOf("..", StringComparison.Ordinal)).Trim();
          string maxRange = range.Substring(range.IndexOf("..", StringComparison.Ordinal) + 2).Trim();

          bool bIsReleased = true;
          // Released defaults to true. Only the text "false", in any letter case, marks a row
          // unreleased, so blank or any other text counts as released.
          if (a_VersionTable.containsColumn("Released"))
            bIsReleased = !(a_VersionTable.getItem("Released", i).ToLower() == "false");

          string strNotReleased = " (Not Released)";
          // When isNightlyBuildAppDomain() is true, the suffix is empty, so unreleased versions
          // show their plain name.
          if (BetaVersionAttribute.isNightlyBuildAppDomain())
            strNotReleased = "";

          // For example, name "V2", Released "False" and Range "10..20" outside a nightly build
          // give "V2 (Not Released)" with minRange 10 and maxRange 20. int.Parse throws if either
          // end is not an integer.
          res.Add(new CVersionInfo()
          {
            translatedVersionName = versionName + (bIsReleased ? "" : strNotReleased),
            version = nVersion,
            minRange = int.Parse(minRange),
            maxRange = int.Parse(maxRange),
            isReleased = bIsReleased
          });
        }
      }

      return res;
    }
  }
}
