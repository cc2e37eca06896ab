/*
 * Defines the one version of this device database for the base version-table machinery. The
 * constructor fills one-element per-version arrays (version number, version ranges, compatibility
 * list, release flag, parameter table type name) and a 1-by-17 grid of user-column resolvers, with
 * a dictionary that maps column names to grid columns. Each create override is keyed by the same
 * version index, so index 0 lines up across the arrays, the grid row and every switch. For any
 * other index the factories return null, while getVersionName throws.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CVersionTable :  CUdoVersionTable
	{
		public CVersionTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_nVersionNrs = new int[1];
			m_nVersionRangeMin = new int[1];
			m_nVersionRangeMax = new int[1];
      m_nVersionCompatibilityRangeMin = new int[1];
      m_nVersionCompatibilityRangeMax = new int[1];
      m_bReleasedVersion = new bool[1];
      m_strParameterTableTypeNames = new string[1];
      
      m_userColumnNames = new Dictionary<string, int>(16);
      // Rows are version indices and columns are the user-column numbers registered in
      // m_userColumnNames, so adding a column needs both a larger second dimension and a new name
      // entry.
      m_userColumns = new CBaseLinkResolver[1, 17];
      m_convertFunctionParameters = new CBaseLinkResolver[1][];
			m_nCompatibility = new int[1][];
			// The same number is repeated as user column 16 (VER), so changing one without the
			// other makes them disagree.
			m_nVersionNrs[0] = 3010000;
			m_nVersionRangeMin[0] = 10003;
			m_nVersionRangeMax[0] = 10099;
      m_nVersionCompatibilityRangeMin[0] = 10003;
      m_nVersionCompatibilityRangeMax[0] = 10099;
      m_bReleasedVersion[0] = true;
      // Version 0 gets its own jagged row listing one compatible version number.
      m_nCompatibility[0] = new int[] { 3010100};
			// Full type name of the class that createParameterTable builds for index 0, so keep
			// the two in step if that class is renamed or moved.
			m_strParameterTableTypeNames[0] = "IXRIRIO.CompiledDatabase.TrovisDTM3793_0.C_OBJECT_PARAMETER_3793_0";
			m_userColumns[0,0] = new CLStringLinkResolver(8, m_database);
			m_userColumns[0,1] = new CStringLinkResolver("IXRIRIO TROVIS 3793", m_database, true);
			m_userColumns[0,2] = new CStringLinkResolver("3793_0", m_database, true);
			m_userColumns[0,3] = new CIntLinkResolver(17133, m_database);
			m_userColumns[0,4] = new CIntLinkResolver(0, m_database);
			m_userColumns[0,5] = new CStringLinkResolver("IXRIRIO TROVIS 3793 HART positioner - DD-Vers.:66-237-1-1", m_database, true);
			m_userColumns[0,6] = new CStringLinkResolver("3793_0.png", m_database, true);
			m_userColumns[0,7] = new CStringLinkResolver("Splashscreen_DTM_3793.jpg", m_database, true);
			m_userColumns[0,8] = new CIntLinkResolver(-1, m_database);
			m_userColumns[0,9] = new CIntLinkResolver(1155, m_database);
			m_userColumns[0,10] = new CStringLinkResolver("0x1D003A00", m_database, true);
      m_userColumns[0,11] = new CStringLinkResolver("vorfilter_3793_0.xaml", m_database, true);
			// Columns 12 and 13 are parameter links. Each linkSource maps key -1 to a one-element
			// array holding the same text as that column's registered name.
			m_userColumns[0,12] = new CParameterLinkLinkResolver(202637650, "", m_database) { linkSource = new SortedList<int, string[]>(1){ {-1, new string[]{"NumberXValuesRefCurve"}}}};
			m_userColumns[0,13] = new CParameterLinkLinkResolver(202637649, "", m_database) { linkSource = new SortedList<int, string[]>(1){ {-1, new string[]{"NumberXValuesFriction"}}}};
			m_userColumns[0,14] = new CIntLinkResolver(100, m_database);
			m_userColumns[0,15] = new CIntLinkResolver(9900, m_database);
			m_userColumns[0,16] = new CIntLinkResolver(3010000, m_database);
			// Version 0 has no convert-function parameters, so its row is an empty array rather
			// than null.
			m_convertFunctionParameters[0] = new CBaseLinkResolver[0] {  };
			// Dictionary.Add throws ArgumentException on a repeated key, so each name must be
			// unique. The value is the column index into m_userColumns.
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
		
		//
		// Create parameter tables
		//
		
		protected override CBaseParameterTable createParameterTable(int a_nVersionIndex)
		{
			// Every factory here follows one pattern: case 0 builds that version's table and any
			// other index returns null.
			switch (a_nVersionIndex)
			{
			case 0:
				return new C_OBJECT_PARAMETER_3793_0(m_database);
			default:
				return null;
			}
		}



		protected override CBaseObjectParameterTable createObjectParameterTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
			case 0:
				// Unlike the other factories, this table is built without m_database.
				return new C_OBJECT_PARAMETER_3793_0Data();
			default:
				return null;
			}
		}

		//
		// Create tree tables
		//
		
		protected override CBaseTreeTable createTreeTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
			case 0:
				return new C_TREE_3010000(m_database);
			default:
				return null;
			}
		}

		//
		// Create function tables
		//
    
		protected override CBaseFunctionTable createFunctionTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
			case 0:
				return new C_FUNCTION(m_database);
			default:
				return null;
			}
		}

		//
		// create main table
		//
    
		protected override CBaseMainTable createMainTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
			case 0:
				return new C_MAIN_3793_0(m_database);
			default:
				return null;
			}
		}

		//
		// create level info table
		//
    
		protected override CBaseLevelTable createLevelTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
			case 0:
				return new C_LEVEL(m_database);
			default:
				return null;
			}
		}
		 
		protected override CBaseMenuTable createMenuTable(int a_nVersionIndex)
		{
			switch (a_nVersionIndex)
			{
			case 0:
				return new C_MENU(m_database);
			default:
				return null;
			}
		}
		
		//
		// Additional functions
		//

    /// <summary>
    /// Returns the version name
    /// </summary>
    /// <param name="a_nIndex">version index</param>
    public override string getVersionName(int a_nIndex)
    {
      string strReturn;
      // Only index 0 has a name, taken from translated string 33; any other index throws
      // ArgumentException instead of returning null.
      switch (a_nIndex)
      {
          case 0:
          strReturn = m_database.translateString(33);
        break;
        default:
          throw new ArgumentException();
      }
      return strReturn;
    }
  }
}
