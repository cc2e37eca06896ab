/*
 * Holds the type, subtype and manufacturer IDs of a device together with its module and module
 * family keys. The struct is serializable and set only through its constructor.
 */
using System;
using System.IO;
using System.Security.Permissions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    [Serializable]
    public struct TUdoDeviceIdentificationData
    {
        public int deviceTypeId { get; private set; }

        public int subDeviceTypeId { get; private set; }

        public int manufacturerId { get; private set; }


        public string moduleKey { get; private set; }

        public string moduleFamilyKey { get; private set; }

        /// <summary>
        /// Joins the two keys as a path, so family F and key K give F\K on Windows. Path.Combine
        /// throws if either key is null.
        /// </summary>
        public string moduleFullKey { get => Path.Combine(moduleFamilyKey, moduleKey); }


        public TUdoDeviceIdentificationData(
            int a_nDeviceTypeId, 
            int a_nSubDeviceTypeId, 
            int a_nManufacturerId,
            string a_strModuleKey,
            string a_strModuleFamilyKey)
        {
            // Assigning this first initializes every field, which a struct constructor must do
            // before it can call auto-property setters.
            this = new TUdoDeviceIdentificationData();

            this.deviceTypeId = a_nDeviceTypeId;
            this.subDeviceTypeId = a_nSubDeviceTypeId;
            this.manufacturerId = a_nManufacturerId;
            this.moduleKey = a_strModuleKey;
            this.moduleFamilyKey = a_strModuleFamilyKey;
        }
    }
}
