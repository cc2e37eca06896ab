/*
 * Builds the device-family list from a turbo data set. The "_Main" table maps each module family
 * to a comma-separated list of table names, and each named table holds Key/Value rows describing
 * one device. load turns every such table into a CUdoDeviceInfo, groups the devices per family
 * into CUdoDeviceFamilyInfo objects and publishes the array in deviceFamiliesInfo. save is not
 * supported, so the format is read-only here.
 */
namespace IXRIRIO.Udo.Kernel
{
  using System.Collections.Generic;
  using IXRIRIO.TurboDataSet;
  using IXRIRIO.Common.TypeExtensions;
  using IXRIRIO.Common;

  //---------------------------------------------------------------------------

  public class CUdoDeviceFamiliesInfoFile
    : CTurboDataSetFileBase<CUdoDeviceFamiliesInfoFile>
  {
    //-------------------------------------------------------------------------
    // properties (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................
    // CTurboDataSetFileBase overrides
    //

    protected override void load(CTurboDataSet a_turboDataSet)
    {
      CTurboDataTable t_families = a_turboDataSet.getTable("_Main");
      // One entry per family; families are visited in the dictionary's enumeration order, which
      // also sets their order in the result.
      IDictionary<string, string> t_families_to_module_table_names = t_families.loadContentToDictionary("ModuleFamily", "ModuleTableName");

      List<CUdoDeviceFamilyInfo> t_families_info = new List<CUdoDeviceFamilyInfo>(t_families.rowCount);
      List<CUdoDeviceInfo> t_deviceInfos;
      IDictionary<string,string> t_moduleInfo = null;
      foreach (KeyValuePair<string,string> t_family in t_families_to_module_table_names)
      {
        // Entries are split on commas and empty ones are dropped, but nothing is trimmed, so
        // "A,,B" gives two tables while "A, B" looks up " B".
        string[] t_module_names = t_family.Value.Split(new char[] {','}, System.StringSplitOptions.RemoveEmptyEntries);
        t_deviceInfos = new List<CUdoDeviceInfo>(t_module_names.Length);
        foreach (string t_module_name in t_module_names)
        {
          t_moduleInfo = a_turboDataSet.getTable(t_module_name).loadContentToDictionary("Key", "Value");
          // Numeric fields go through int.Parse, so one non-numeric value fails the whole load
          // with a FormatException. Unlike the registry loader, moduleName takes the Module value
          // as stored, and moduleFamilyKey, addOns and the registry path are left unset.
          t_deviceInfos.Add(new CUdoDeviceInfo()
          {
            classification = t_moduleInfo["Classification"],
            deviceIcon = t_moduleInfo["DeviceIcon"],
            deviceTypeId = int.Parse(t_moduleInfo["DeviceTypeId"]),
            manufacturer = t_moduleInfo["Manufacturer"],
            manufacturerId = int.Parse(t_moduleInfo["ManufacturerId"]),
            moduleCrc = int.Parse(t_moduleInfo["ModuleCrc"]),
            moduleDirectory = t_moduleInfo["ModuleDirectory"],
            moduleKey = t_moduleInfo["ModuleKey"],
            moduleName = t_moduleInfo["Module"],
            moduleRevision = int.Parse(t_moduleInfo["ModuleRevision"])
          });
        }
        t_families_info.Add(new CUdoDeviceFamilyInfo(t_family.Key, t_deviceInfos.ToArray()));
      }
      // Assigned only after every table has parsed, so a failing load leaves the previous array in
      // place.
      deviceFamiliesInfo = t_families_info.ToArray();
    }

    //-------------------------------------------------------------------------

    protected override void save (CTurboDataSet a_turboDataSet)
    {
      throw new System.NotSupportedException();
    }

    //-------------------------------------------------------------------------
    // public fields (documentation see declaration)
    //-------------------------------------------------------------------------

    public CUdoDeviceFamilyInfo[] deviceFamiliesInfo { get; private set; }
  }
}
