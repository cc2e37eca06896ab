/*
 * Builds the device family list from a turbo data set and supports reading only. Load treats the
 * "_Main" table as a map from each module family key to a comma-separated list of table names. It
 * then reads each named table as key/value pairs and copies a fixed set of keys into one
 * CUdoDeviceInfo per table. Each family becomes one CUdoDeviceFamilyInfo in deviceFamiliesInfo,
 * which CUdoDeviceFamilyInfo.loadFromFile returns to callers.
 */
using System.Collections.Generic;

using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoDeviceFamiliesInfoFile : TurboDataSetFileBase<CUdoDeviceFamiliesInfoFile>
    {
        /// <exclude />
        public CUdoDeviceFamilyInfo[] deviceFamiliesInfo
        {
            get;
            private set;
        }

        /// <exclude />
        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            var mainTable = a_turboDataSet.getTable("_Main");

            // get module families
            var moduleFamilyKeyToModuleInfoDictionary =
                CTurboDataTableTypeExtension.loadContentToDictionary(mainTable, "ModuleFamily", "ModuleTableName");
            // Only presizes the list from the row count of the main table; the real number of
            // families comes from the dictionary below.
            var deviceFamilyInfosList = new List<CUdoDeviceFamilyInfo>(mainTable.rowCount);
            List<CUdoDeviceInfo> deviceInfosOfModuleFamilyList;
            IDictionary<string, string> deviceDictionaryOfModuleFamily = null;

            // for each module family
            foreach (var deviceFamilyKeyToInfoPair in moduleFamilyKeyToModuleInfoDictionary)
            {
                // Empty entries are dropped, so a value such as "T1,,T2," names exactly the two
                // tables T1 and T2. Spaces are kept, so "T1, T2" asks for a table named " T2".
                var moduleInfoTableNames = deviceFamilyKeyToInfoPair.Value.Split(
                    new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                deviceInfosOfModuleFamilyList = new List<CUdoDeviceInfo>(moduleInfoTableNames.Length);

                // for each module contained in the module family
                foreach (var moduleInfoTableName in moduleInfoTableNames)
                {
                    // Each module table must hold Key and Value columns and every key read below;
                    // int.Parse throws FormatException if DeviceTypeId or ManufacturerId is not an
                    // integer.
                    deviceDictionaryOfModuleFamily = CTurboDataTableTypeExtension.loadContentToDictionary(
                        a_turboDataSet.getTable(moduleInfoTableName), "Key", "Value");
                    // Unlike the registry loader, this path leaves addOns, moduleFamilyKey and
                    // moduleFullRegistryKeyPath unset, so moduleFullKey yields just moduleKey; the
                    // Module value is also taken as given rather than having its extension
                    // stripped.
                    deviceInfosOfModuleFamilyList.Add(new CUdoDeviceInfo()
                    {
                        classification = deviceDictionaryOfModuleFamily["Classification"],
                        deviceIcon = deviceDictionaryOfModuleFamily["DeviceIcon"],
                        deviceTypeId = int.Parse(deviceDictionaryOfModuleFamily["DeviceTypeId"]),
                        manufacturer = deviceDictionaryOfModuleFamily["Manufacturer"],
                        manufacturerId = int.Parse(deviceDictionaryOfModuleFamily["ManufacturerId"]),
                        moduleDirectory = deviceDictionaryOfModuleFamily["ModuleDirectory"],
                        moduleKey = deviceDictionaryOfModuleFamily["ModuleKey"],
                        moduleName = deviceDictionaryOfModuleFamily["Module"]
                    });
                }
                deviceFamilyInfosList.Add(new CUdoDeviceFamilyInfo(deviceFamilyKeyToInfoPair.Key, deviceInfosOfModuleFamilyList.ToArray()));
            }

            deviceFamiliesInfo = deviceFamilyInfosList.ToArray();
        }

        /// <exclude />
        protected override void Save(CTurboDataSet a_turboDataSet)
        {
            // Writing this file back always throws NotSupportedException.
            throw new System.NotSupportedException();
        }
    }
}
