/*
 * Serializable value identifying a device by type, sub-type and manufacturer IDs plus module keys.
 */
using System;
using System.IO;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	[Serializable]
	public struct TUdoDeviceIdentificationData
	{
		public int deviceTypeId				{ get; private set; }
		public int subDeviceTypeId			{ get; private set; }
		public int manufacturerId			{ get; private set; }
		public string moduleKey				{ get; private set; }
		public string moduleFamilyKey		{ get; private set; }

		/// <summary>
		/// Joined with Path.Combine, so family Fam and key Mod give Fam\Mod on Windows; it throws
		/// ArgumentNullException when either key is null, as in a default instance.
		/// </summary>
		public string moduleFullKey			{ get { return Path.Combine(moduleFamilyKey, moduleKey); } }

		/// <summary>
		/// Chains to this() so a struct constructor may call the property setters.
		/// </summary>
		public TUdoDeviceIdentificationData(
			int a_nDeviceTypeId
			, int a_nSubDeviceTypeId
			, int a_nManufacturerId
			, string a_strModuleKey
			, string a_strModuleFamilyKey
		) : this()
		{
			deviceTypeId = a_nDeviceTypeId;
			subDeviceTypeId = a_nSubDeviceTypeId;
			manufacturerId = a_nManufacturerId;
			moduleKey = a_strModuleKey;
			moduleFamilyKey = a_strModuleFamilyKey;
		}
	}
}
