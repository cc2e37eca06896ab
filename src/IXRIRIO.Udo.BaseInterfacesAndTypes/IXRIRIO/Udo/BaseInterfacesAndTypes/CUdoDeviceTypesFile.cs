/*
 * Loads a map from integer device type IDs to their text values out of the DeviceTypes table of a
 * turbo data set. The file is read-only: saving throws NotSupportedException.
 */
using System;

using IXRIRIO.TurboDataSet;
using IXRIRIO.Common;

using System.Collections.Generic;
using IXRIRIO.Common.TypeExtensions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public class CUdoDeviceTypesFile : TurboDataSetFileBase<CUdoDeviceTypesFile>
    {
        private const string DEVICE_TYPES_TABLE_NAME = "DeviceTypes";

        private const string ID_COLUMN_NAME = "ID";

        private const string VALUE_COLUMN_NAME = "Value";


        /// <summary>
        /// Stays null until Load runs. Each load replaces it with a new dictionary built from the
        /// ID and Value columns.
        /// </summary>
        public IDictionary<int, string> deviceTypeIdentifiers { get; private set; }


        //******************************************************************************

        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            CTurboDataTable turboDataTable = a_turboDataSet.getTable(DEVICE_TYPES_TABLE_NAME);

            deviceTypeIdentifiers = turboDataTable.loadContentToDictionary<int,string>(ID_COLUMN_NAME, VALUE_COLUMN_NAME);
        }

        protected override void Save(CTurboDataSet a_turboDataSet)
        {
            throw new NotSupportedException();
        }
    }
}
