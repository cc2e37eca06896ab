using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
	/// <summary>
	/// Represents the Compiled Database version table for Database IXRIRIO.Udo.Fdt.3793_1
	/// </summary>
	public class CVersionTable : IXRIRIO.Udo.Kernel.DataModel.CUdoVersionTable
	{
		/// <summary>
		/// Creates a new instance of CVersionTable
		/// </summary>
		public CVersionTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// Every per-version array holds one slot, so index 0 is the only valid version index;
			// adding a version means growing each array and adding a case to every create method.
			m_nVersionNrs = new int[1];
			m_nVersionRangeMin = new int[1];
			m_nVersionRangeMax = new int[1];
			m_nVersionCompatibilityRangeMin = new int[1];
			m_nVersionCompatibilityRangeMax = new int[1];
			m_bReleasedVersion = new bool[1];
			m_strParameterTableTypeNames = new string[1];
			m_userColumnNames = new Dictionary<string, int>(16);
			// 17 columns per version; the second dimension must match the count of names
			// registered in m_userColumnNames (0..16).
			m_userColumns = new CBaseLinkResolver[1, 17];
            m_convertFunctionParameters = new CBaseLinkResolver[1][];
			m_nCompatibility = new int[1][];

			// 0 TrovisDTM3793_1 
			m_nVersionNrs[0] = 3110000; // Make changes to parameter table of current version after changing this number!
			// Supported range 10003..10099; the compatibility range below uses the same bounds.
			m_nVersionRangeMin[0] = 10003;
			m_nVersionRangeMax[0] = 10099;
			m_nVersionCompatibilityRangeMin[0] = 10003;
			m_nVersionCompatibilityRangeMax[0] = 10099;
			m_bReleasedVersion[0] = true;
			// Only version number 3110100 is listed as compatible with this version.
			m_nCompatibility[0] = new int[] { 3110100 };
			// Fully qualified type name; it must name the class that createParameterTable returns
			// for index 0.
			m_strParameterTableTypeNames[0] = "IXRIRIO.CompiledDatabase.TrovisDTM3793_1.C_OBJECT_PARAMETER_3793_1";
			// Column 0 (RootName) takes text by number from the database's string table rather
			// than a literal.
			m_userColumns[0, 0] = new CLStringLinkResolver(9, m_database);
			m_userColumns[0, 1] = new CStringLinkResolver("IXRIRIO TROVIS SAFE 3793", m_database, true);
			m_userColumns[0, 2] = new CStringLinkResolver("3793_1", m_database, true);
			m_userColumns[0, 3] = new CIntLinkResolver(17132, m_database);
			m_userColumns[0, 4] = new CIntLinkResolver(1, m_database);
			m_userColumns[0, 5] = new CStringLinkResolver("IXRIRIO TROVIS SAFE 3793 HART positioner - DD-Vers.:66-236-1-1", m_database, true);
			m_userColumns[0, 6] = new CStringLinkResolver("3793_1.png", m_database, true);
			m_userColumns[0, 7] = new CStringLinkResolver("Splashscreen_DTM_3793-1.jpg", m_database, true);
			// Column 8 (UdoDeviceTagParamId) is -1.
			m_userColumns[0, 8] = new CIntLinkResolver(-1, m_database);
			m_userColumns[0, 9] = new CIntLinkResolver(1155, m_database);
			// Column 10 (UdoCondensedStateParamId) is a hexadecimal string; its upper half 0x1D00
			// matches the NAMUR_CondensedState area 0x1D000000 in the object parameter links.
			m_userColumns[0, 10] = new CStringLinkResolver("0x1D003A00", m_database, true);
			m_userColumns[0, 11] = new CStringLinkResolver("vorfilter_3793_1.xaml", m_database, true);
			m_userColumns[0, 12] = new CIntLinkResolver(28, m_database);
			m_userColumns[0, 13] = new CIntLinkResolver(12, m_database);
			// Default values come from parameter 0x0906001F, which falls in the PreFilterOpenClose
			// area 0x09060000; the key -1 in linkSource carries the column name.
			m_userColumns[0, 14] = new CParameterLinkLinkResolver(0x0906001F, "Default", m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "TightCloseLowerLimitDefault" } } } };
			// Same as column 14, but linked to parameter 0x0906001E for the upper limit.
			m_userColumns[0, 15] = new CParameterLinkLinkResolver(0x0906001E, "Default", m_database) { linkSource = new SortedList<int, string[]>(1) { { -1, new string[] { "TightCloseUpperLimitDefault" } } } };
            m_userColumns[0, 16] = new CIntLinkResolver(3110000, m_database);
			// V3.110000

			m_convertFunctionParameters[0] = new CBaseLinkResolver[0];

			// Names map to the second index of m_userColumns; each name must be unique, since
			// Dictionary.Add throws on a duplicate key.
			m_userColumnNames.Add("RootName", 0);
			m_userColumnNames.Add("UdoDeviceName", 1);
			m_userColumnNames.Add("UdoDeviceId", 2);
			m_userColumnNames.Add("UdoDeviceTypeId", 3);
			m_userColumnNames.Add("UdoSubDeviceTypeId", 4);
			m_userColumnNames.Add("UdoDeviceTypeInfo", 5);
			m_userColumnNames.Add("UdoDeviceImage", 6);
			m_userColumnNames.Add("UdoSplashScreenImage", 7);
			m_userColumnNames.Add("UdoDeviceTagParamId", 8);
			m_userColumnNames.Add("UdoCondensedStateLinkTarget", 9);
			m_userColumnNames.Add("UdoCondensedStateParamId", 10);
			m_userColumnNames.Add("PreFilterImage", 11);
			m_userColumnNames.Add("NumberXValuesRefCurve", 12);
			m_userColumnNames.Add("NumberXValuesFriction", 13);
			m_userColumnNames.Add("TightCloseLowerLimitDefault", 14);
			m_userColumnNames.Add("TightCloseUpperLimitDefault", 15);
			m_userColumnNames.Add("VER", 16);
		}

		/// <summary>
		///   <para>creates the CompiledDatabase's Database  for the selected Version</para>
		/// </summary>
		/// <param name="a_nVersionIndex">index of the version to use</param>
		protected override CBaseParameterTable createParameterTable(int a_nVersionIndex)
		{
			// Each factory below returns null for any index except 0.
			switch (a_nVersionIndex)
			{
				case 0: return new C_OBJECT_PARAMETER_3793_1(m_database);
			}
			return null;
		}

		/// <summary>
		///   <para>creates the CompiledDatabase's ObjectDataBase  for the selected Version</para>
		/// </summary>
		/// <param name="a_nVersionIndex">index of the version to use</param>
		protected override CBaseObjectParameterTable createObjectParameterTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
				case 0: return new C_OBJECT_PARAMETER_3793_1Data();
			}
			return null;
		}

		/// <summary>
		///   <para>creates the CompiledDatabase's TreeTable parameter for the selected version</para>
		/// </summary>
		/// <param name="a_nVersionIndex">the index of the version for which the treetable should be created</param>
		protected override CBaseTreeTable createTreeTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
				case 0: return new C_TREE_3110000(m_database);
			}
			return null;
		}

		/// <summary>
		///   <para>creates the CompiledDatabase's Function parameter for the selected version</para>
		/// </summary>
		/// <param name="a_nVersionIndex">the index of the version for which the FunctionTable should be created</param>
		protected override CBaseFunctionTable createFunctionTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
				case 0: return new C_FUNCTION(m_database);
			}
			return null;
		}

		/// <summary>
		///   <para>creates the CompiledDatabase's MainTable parameter for the selected version</para>
		/// </summary>
		/// <param name="a_nVersionIndex">the index of the version for which the MainTable should be created</param>
		protected override CBaseMainTable createMainTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
				case 0: return new C_MAIN_3793_1(m_database);
			}
			return null;
		}

		///   <summary>
		///   creates the CompiledDatabase's Level Table for the selected version
		///   </summary>
		///   <param name="a_nVersionIndex"> The index of the version </param>
		protected override CBaseLevelTable createLevelTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
				case 0: return new C_LEVEL(m_database);
			}
			return null;
		}

		/// <summary>
		///   <para>creates the CompiledDatabase's menue Table for the selected Version</para>
		/// </summary>
		/// <param name="a_nVersionIndex">the index of the version for which the MenuTable should be created</param>
		protected override CBaseMenuTable createMenuTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
				case 0: return new C_MENU(m_database);
			}
			return null;
		}

		/// <summary>
		///   <para>Extract the Version name for a given Version</para>
		/// </summary>
		/// <param name="a_nIndex">the Version Index, whose name shall be extracted</param>
		public override String getVersionName(int a_nIndex)
		{
			// Version 0's display name is string 33 of the database's string table; any other
			// index throws.
			if (a_nIndex == 0) return m_database.translateString(33);
			throw new System.ArgumentException();
		}
	}
}
