/*
 * Reads the DeviceTypes table of a turbo data set into a map from integer device type ID to its
 * string value; saving throws NotSupportedException, so the file is read-only.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public class CUdoDeviceTypesFile : CTurboDataSetFileBase<CUdoDeviceTypesFile>
	{
		private const string DEVICE_TYPES_TABLE_NAME = "DeviceTypes";
		private const string ID_COLUMN_NAME = "ID";
		private const string VALUE_COLUMN_NAME = "Value";
		
		public IDictionary<int,String> deviceTypeIdentifiers { get; private set; }

		protected override void load(CTurboDataSet a_turboDataSet)
		{
			CTurboDataTable turboDataTable = a_turboDataSet.getTable(DEVICE_TYPES_TABLE_NAME);
			// The ID column supplies the keys and the Value column the values; the property stays
			// null until load runs.
			deviceTypeIdentifiers = turboDataTable.loadContentToDictionary<int, String>(ID_COLUMN_NAME, VALUE_COLUMN_NAME);
		}

		protected override void save(CTurboDataSet a_turboDataSet)
		{
			throw new NotSupportedException();
		}
	}
}
