/*
 * Builds add-on descriptions from a CTurboDataSet. The _AddOns table lists add-on names, and each
 * name refers to a table of that name holding Name/Value rows. Known keys fill the fixed
 * properties, and every other key goes into otherSettings. A data set without an _AddOns table
 * yields an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TrovisView4SettingsManager
{
  public class CAddOnDesc
  {
    public string name { get; set; }
    public string assembly { get; set; }
    public string type { get; set; }
    public string versionFilter { get; set; }
    public string userLevelFilter { get; set; }
    public bool? isDisabled { get; set; }
    public Dictionary<string, string> otherSettings { get; } = new Dictionary<string, string>();

    public static IEnumerable<CAddOnDesc> loadAddOnConfigs(CTurboDataSet a_ds)
    {
      var addOns = a_ds.getTable("_AddOns");

      if (addOns == null)
      {
        return new CAddOnDesc[0];
      }

      // The Select is lazy, so each add-on's table is looked up and parsed again every time the
      // result is enumerated, not when this method returns.
      return addOns.rows.Select(row => loadAddOnConfig(row["Name"], a_ds.getTable(row["Name"])));
    }

    private static CAddOnDesc loadAddOnConfig(string a_strAddOnName, CTurboDataTable a_AddOnTable)
    {
      var res = new CAddOnDesc() { name = a_strAddOnName };

      foreach (var row in a_AddOnTable.rows)
      {
        switch (row["Name"])
        {
          case "Assembly":
            res.assembly = row["Value"];
            break;
          case "Type":
            res.type = row["Value"];
            break;
          case "UserLevelFilter":
            res.userLevelFilter = row["Value"];
            break;
          case "VersionFilter":
            res.versionFilter = row["Value"];
            break;
          case "Disabled":
            // bool.Parse accepts only true or false, in any letter case and with surrounding
            // whitespace, and throws on any other text. isDisabled stays null when an add-on has
            // no Disabled row.
            res.isDisabled = bool.Parse(row["Value"]);
            break;
          default:
            // Dictionary.Add throws if the same unrecognised name appears twice in one add-on
            // table.
            res.otherSettings.Add(row["Name"], row["Value"]);
            break;
        }
      }
      return res;

    }

  }

}
