/*
 * Describes one version of this device's database to the version-table base class. The constructor
 * fills parallel one-element arrays with the version number, version and compatibility ranges,
 * release flag and parameter-table type name. It also fills a one-row grid of user-column
 * resolvers and a name-to-column index. The create overrides return the concrete table objects for
 * version index 0 and null for any other index, while getVersionName throws for any other index.
 * Every per-version array has length 1, so index 0 is the only version index these members accept.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using System;
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	public class CVersionTable : CUdoVersionTable
	{
		public CVersionTable ( CBaseDatabase a_database ) : base ( a_database )
		{
			// All per-version arrays are allocated with length 1, and slot 0 in each one describes
			// the same version; adding a version means growing all of them together and extending
			// every create method.
			m_nVersionNrs = new int [ 1 ];
			m_nVersionRangeMin = new int [ 1 ];
			m_nVersionRangeMax = new int [ 1 ];
			m_nVersionCompatibilityRangeMin = new int [ 1 ];
			m_nVersionCompatibilityRangeMax = new int [ 1 ];
			m_bReleasedVersion = new bool [ 1 ];
			m_strParameterTableTypeNames = new string [ 1 ];
			// Capacity 13 is only the initial size: 14 names are added below, and the second
			// dimension of m_userColumns (14) covers the column indices 0 to 13 that those names
			// use.
			m_userColumnNames = new Dictionary < string , int > ( 13 );
			m_userColumns = new CBaseLinkResolver [ 1 , 14 ];
			// Both jagged arrays get one row per version; their inner arrays are assigned further
			// down.
			m_convertFunctionParameters = new CBaseLinkResolver [ 1 ] [] ;
			m_nCompatibility = new int [ 1 ] [] ;

			// Version 3730_3_v2
			m_nVersionNrs [ 0 ] = 3020000;
			// The version range 20011–20099 lies inside the wider compatibility range 20011–20999,
			// which shares the same minimum.
			m_nVersionRangeMin [ 0 ] = 20011;
			m_nVersionRangeMax [ 0 ] = 20099;
			m_nVersionCompatibilityRangeMin [ 0 ] = 20011;
			m_nVersionCompatibilityRangeMax [ 0 ] = 20999;
			m_bReleasedVersion [ 0 ] = true;
			// Version 0 lists no compatibility entries; an empty array is stored rather than null.
			m_nCompatibility [ 0 ] = new int [ 0 ];

			// This is the fully qualified name of the class that createParameterTable returns for
			// index 0, so the string must follow any rename of that class.
			m_strParameterTableTypeNames [ 0 ] = "IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2.C_OBJECT_PARAMETER_3730_3_v2";

			// Column 0 is built from the number 8 through CLStringLinkResolver, while every other
			// column holds a literal string or int.
			m_userColumns [ 0 , 0 ] = new CLStringLinkResolver ( 8 , m_database ) ;
			m_userColumns [ 0 , 1 ] = new CStringLinkResolver ( "IXRIRIO TROVIS 3730-3" , m_database , true ) ;
			m_userColumns [ 0 , 2 ] = new CStringLinkResolver ( "3730_3_v2" , m_database , true ) ;
			m_userColumns [ 0 , 3 ] = new CIntLinkResolver ( 17131 , m_database ) ;
			m_userColumns [ 0 , 4 ] = new CIntLinkResolver ( 0 , m_database ) ;
			m_userColumns [ 0 , 5 ] = new CStringLinkResolver ( "IXRIRIO TROVIS 3730-3 HART positioner - DD-Vers.:66-235-2-2" , m_database , true ) ;
			m_userColumns [ 0 , 6 ] = new CStringLinkResolver ( "3730_3_v2.png" , m_database , true ) ;
			m_userColumns [ 0 , 7 ] = new CStringLinkResolver ( "Splashscreen_DTM_3730-3.jpg" , m_database , true ) ;
			m_userColumns [ 0 , 8 ] = new CIntLinkResolver ( -1 , m_database ) ;
			m_userColumns [ 0 , 9 ] = new CStringLinkResolver ( "0x1D003A00" , m_database , true ) ;
			m_userColumns [ 0 , 10 ] = new CStringLinkResolver ( "vorfilter_3730_3_v2.xaml" , m_database , true ) ;
			m_userColumns [ 0 , 11 ] = new CStringLinkResolver ( "Trovis3730_3_v2_DiagramReportsPST.xml" , m_database , true ) ;
			m_userColumns [ 0 , 12 ] = new CStringLinkResolver ( "Trovis3730_3_v2_DiagramReportsFST.xml" , m_database , true ) ;
			// Column 13 ("VER") holds the same number as m_nVersionNrs[0].
			m_userColumns [ 0 , 13 ] = new CIntLinkResolver ( 3020000 , m_database ) ;

			// Version 0 has no convert-function parameters; an empty array is stored instead of
			// null.
			m_convertFunctionParameters [ 0 ] = new CBaseLinkResolver [ 0 ] ;

			// Each name maps to the second index of m_userColumns; Dictionary.Add throws
			// ArgumentException on a duplicate name.
			m_userColumnNames.Add ( "RootName" , 0 ) ;
			m_userColumnNames.Add ( "UdoDeviceName" , 1 ) ;
			m_userColumnNames.Add ( "UdoDeviceId" , 2 ) ;
			m_userColumnNames.Add ( "UdoDeviceTypeId" , 3 ) ;
			m_userColumnNames.Add ( "UdoSubDeviceTypeId" , 4 ) ;
			m_userColumnNames.Add ( "UdoDeviceTypeInfo" , 5 ) ;
			m_userColumnNames.Add ( "UdoDeviceImage" , 6 ) ;
			m_userColumnNames.Add ( "UdoSplashScreenImage" , 7 ) ;
			m_userColumnNames.Add ( "UdoDeviceTagParamId" , 8 ) ;
			m_userColumnNames.Add ( "UdoCondensedStateParamId" , 9 ) ;
			m_userColumnNames.Add ( "PreFilterImage" , 10 ) ;
			m_userColumnNames.Add ( "DiagramReportsPST" , 11 ) ;
			m_userColumnNames.Add ( "DiagramReportsFST" , 12 ) ;
			m_userColumnNames.Add ( "VER" , 13 ) ;
		}

		/// <summary>
		/// Each create method builds a new instance on every call for index 0 and returns null for
		/// any other index.
		/// </summary>
		protected override CBaseParameterTable createParameterTable ( int a_nVersionIndex )
		{
			if ( a_nVersionIndex == 0 )
				return new C_OBJECT_PARAMETER_3730_3_v2 ( m_database ) ;

			return null;
		}

		protected override CBaseObjectParameterTable createObjectParameterTable ( int a_nVersionIndex )
		{
			// Unlike the other tables, this one is constructed without the database.
			if (a_nVersionIndex == 0)
				return new C_OBJECT_PARAMETER_3730_3_v2Data();

			return null;
		}

		protected override CBaseTreeTable createTreeTable ( int a_nVersionIndex )
		{
			if ( a_nVersionIndex == 0 )
				return new C_TREE_3020000 ( m_database ) ;

			return null;
		}

		protected override CBaseFunctionTable createFunctionTable ( int a_nVersionIndex )
		{
			if ( a_nVersionIndex == 0 )
				return new C_FUNCTION ( m_database ) ;

			return null;
		}

		protected override CBaseMainTable createMainTable ( int a_nVersionIndex )
		{
			if ( a_nVersionIndex == 0 )
				return new C_MAIN_3730_3_v2 ( m_database ) ;

			return null;
		}

		protected override CBaseLevelTable createLevelTable ( int a_nVersionIndex )
		{
			if ( a_nVersionIndex == 0 )
				return new C_LEVEL ( m_database ) ;

			return null;
		}

		protected override CBaseMenuTable createMenuTable ( int a_nVersionIndex )
		{
			if ( a_nVersionIndex == 0 )
				return new C_MENU ( m_database ) ;

			return null;
		}

		public override string getVersionName ( int a_nIndex )
		{
			if ( a_nIndex == 0 )
				return m_database.translateString ( 33 ) ;

			// Unlike the create methods, which return null, an unknown index here throws
			// ArgumentException.
			throw new ArgumentException();
		}
	}
}
