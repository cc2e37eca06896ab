/*
 * Defines ten fixed lookup tables, one class per table, each derived from CBaseUserTable. Every
 * row pairs an integer Value with a Name, and one table also carries three integer columns for a
 * default and a range. Each constructor first passes the database to the base constructor. It then
 * fills three kinds of inherited state in order: the map from column name to index, the list of
 * rows whose resolver arrays follow those indices, and twenty jagged arrays sized to the row count
 * whose inner arrays are left null. A Name cell is either a CLStringLinkResolver built from a
 * number or a CStringLinkResolver holding literal text with the flag true.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Five-column table: after Value and Name, each row holds ParameterDefault, SetRangeMin and
	/// SetRangeMax, all wrapped in CIntLinkResolver.
	/// </summary>
	public class CInitialization_Pin_Position_DistanceUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// The base constructor runs with a_database before this body does, and every resolver
		/// below is built from the inherited m_database rather than from the a_database parameter.
		/// </summary>
		public CInitialization_Pin_Position_DistanceUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			// The capacity of 5 only presizes the dictionary to the five names added below; a
			// larger count would still work, it would just grow the dictionary.
			m_ColumnNames = new Dictionary<string, int>
			(
				5
			);

					{
					// The index given to each name must equal the position of the matching
					// resolver inside every row array, so "Value" reads cell 0 and "SetRangeMax"
					// reads cell 4. Dictionary.Add throws ArgumentException on a repeated key, so
					// each column name can appear only once.
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					m_ColumnNames.Add("ParameterDefault", 2);
					m_ColumnNames.Add("SetRangeMin", 3);
					m_ColumnNames.Add("SetRangeMax", 4);
					}

			// Position 0 holds the no-measurement row, with zeros in all three numeric columns,
			// which gives an empty 0..0 range. Positions 1 to 8 hold "17 mm" to "300 mm", and
			// Value equals the list position. In every shown row the default lies inside its
			// range: "17 mm" has 750 within 360..1770, and "300 mm" has 20000 within 6000..30000.
			m_rows = new List<CBaseLinkResolver[]>
			(
				9
			);

					{
// {Value:0, Name:"- No pin measurement -", ParameterDefault:0, SetRangeMin:0, SetRangeMax:0}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1025, m_database), new CIntLinkResolver(0, m_database), new CIntLinkResolver(0, m_database), new CIntLinkResolver(0, m_database) } );
					}

					{
// {Value:1, Name:"17 mm", ParameterDefault:750, SetRangeMin:360, SetRangeMax:1770}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("17 mm", m_database, true), new CIntLinkResolver(750, m_database), new CIntLinkResolver(360, m_database), new CIntLinkResolver(1770, m_database) } );
					}

					{
// {Value:2, Name:"25 mm", ParameterDefault:750, SetRangeMin:500, SetRangeMax:2500}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CStringLinkResolver("25 mm", m_database, true), new CIntLinkResolver(750, m_database), new CIntLinkResolver(500, m_database), new CIntLinkResolver(2500, m_database) } );
					}

					{
// {Value:3, Name:"35 mm", ParameterDefault:1500, SetRangeMin:700, SetRangeMax:3540}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CStringLinkResolver("35 mm", m_database, true), new CIntLinkResolver(1500, m_database), new CIntLinkResolver(700, m_database), new CIntLinkResolver(3540, m_database) } );
					}

					{
// {Value:4, Name:"50 mm", ParameterDefault:3000, SetRangeMin:1000, SetRangeMax:5000}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database), new CStringLinkResolver("50 mm", m_database, true), new CIntLinkResolver(3000, m_database), new CIntLinkResolver(1000, m_database), new CIntLinkResolver(5000, m_database) } );
					}

					{
// {Value:5, Name:"70 mm", ParameterDefault:4000, SetRangeMin:1400, SetRangeMax:7070}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CStringLinkResolver("70 mm", m_database, true), new CIntLinkResolver(4000, m_database), new CIntLinkResolver(1400, m_database), new CIntLinkResolver(7070, m_database) } );
					}

					{
// {Value:6, Name:"100 mm", ParameterDefault:6000, SetRangeMin:2000, SetRangeMax:10000}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(6, m_database), new CStringLinkResolver("100 mm", m_database, true), new CIntLinkResolver(6000, m_database), new CIntLinkResolver(2000, m_database), new CIntLinkResolver(10000, m_database) } );
					}

					{
// {Value:7, Name:"200 mm", ParameterDefault:12000, SetRangeMin:4000, SetRangeMax:20000}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(7, m_database), new CStringLinkResolver("200 mm", m_database, true), new CIntLinkResolver(12000, m_database), new CIntLinkResolver(4000, m_database), new CIntLinkResolver(20000, m_database) } );
					}

					{
// {Value:8, Name:"300 mm", ParameterDefault:20000, SetRangeMin:6000, SetRangeMax:30000}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(8, m_database), new CStringLinkResolver("300 mm", m_database, true), new CIntLinkResolver(20000, m_database), new CIntLinkResolver(6000, m_database), new CIntLinkResolver(30000, m_database) } );
					}


			// Each outer array gets one slot per row, so this 9 has to match the nine rows added
			// above; a mismatch would leave a row without a slot or add an empty extra one. Only
			// the outer arrays are created here; every inner int[] or bool[] stays null.
			m_nVisibleTreeIDs = new int[ 9 ][];
			m_nVisibleParameterIDs = new int[ 9 ][];

			// These bool arrays are created with the same row count as the int arrays beside them,
			// so a row index reaches matching entries in the Visible, Locked, Read, Write and
			// Invalid groups.
			m_bVisibleTreeNegativLink = new bool[ 9 ][];
			m_bVisibleParameterNegativLink = new bool[ 9 ][];

			m_nLockedTreeIDs = new int[ 9 ][];
			m_nLockedParameterIDs = new int[ 9 ][];

			m_bLockedTreeNegativLink = new bool[ 9 ][];
			m_bLockedParameterNegativLink = new bool[ 9 ][];

			m_nReadTreeIDs = new int[ 9 ][];
			m_nReadParameterIDs = new int[ 9 ][];

			m_bReadTreeNegativLink = new bool[ 9 ][];
			m_bReadParameterNegativLink = new bool[ 9 ][];

			m_nWriteTreeIDs = new int[ 9 ][];
			m_nWriteParameterIDs = new int[ 9 ][];

			m_bWriteTreeNegativLink = new bool[ 9 ][];
			m_bWriteParameterNegativLink = new bool[ 9 ][];

			m_nInvalidTreeIDs = new int[ 9 ][];
			m_nInvalidParameterIDs = new int[ 9 ][];

			m_bInvalidTreeNegativLink = new bool[ 9 ][];
			m_bInvalidParameterNegativLink = new bool[ 9 ][];

		}
	}
	/// <summary>
	/// Two-row table that maps Value 0 and 1 to Names built from the numbers 1346 and 1347 through
	/// CLStringLinkResolver, not from literal text.
	/// </summary>
	public class CInitialization_PrimaryPneumaticOutputUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CInitialization_PrimaryPneumaticOutputUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			// The capacity matches the two columns; with no extra columns, each row array holds
			// exactly two resolvers.
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					// The same two-column layout is used by every table in this namespace except
					// the first: the integer at index 0 and the name resolver at index 1.
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// The capacity of 2 matches the two rows added below, whose Values 0 and 1 equal their
			// list positions.
			m_rows = new List<CBaseLinkResolver[]>
			(
				2
			);

					{
// {Value:0, Name:"No conversion"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1346, m_database) } );
					}

					{
// {Value:1, Name:"Conversion on"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1347, m_database) } );
					}


			// All twenty outer arrays are sized 2 so that they line up with the two rows.
			m_nVisibleTreeIDs = new int[ 2 ][];
			m_nVisibleParameterIDs = new int[ 2 ][];

			m_bVisibleTreeNegativLink = new bool[ 2 ][];
			m_bVisibleParameterNegativLink = new bool[ 2 ][];

			m_nLockedTreeIDs = new int[ 2 ][];
			m_nLockedParameterIDs = new int[ 2 ][];

			m_bLockedTreeNegativLink = new bool[ 2 ][];
			m_bLockedParameterNegativLink = new bool[ 2 ][];

			m_nReadTreeIDs = new int[ 2 ][];
			m_nReadParameterIDs = new int[ 2 ][];

			m_bReadTreeNegativLink = new bool[ 2 ][];
			m_bReadParameterNegativLink = new bool[ 2 ][];

			m_nWriteTreeIDs = new int[ 2 ][];
			m_nWriteParameterIDs = new int[ 2 ][];

			m_bWriteTreeNegativLink = new bool[ 2 ][];
			m_bWriteParameterNegativLink = new bool[ 2 ][];

			m_nInvalidTreeIDs = new int[ 2 ][];
			m_nInvalidParameterIDs = new int[ 2 ][];

			m_bInvalidTreeNegativLink = new bool[ 2 ][];
			m_bInvalidParameterNegativLink = new bool[ 2 ][];

		}
	}
	/// <summary>
	/// Two-row table: Value 0 and 1 with Names from CLStringLinkResolver numbers 1055 and 1056.
	/// </summary>
	public class CInitialization_Regulation_Mode_Second_ModuleUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CInitialization_Regulation_Mode_Second_ModuleUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// The rows are added in Value order, so position 0 is Value 0 and position 1 is Value
			// 1; inserting a row between them would shift that match.
			m_rows = new List<CBaseLinkResolver[]>
			(
				2
			);

					{
// {Value:0, Name:"No reaction"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1055, m_database) } );
					}

					{
// {Value:1, Name:"Secondary control closes slowly"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1056, m_database) } );
					}


			// The outer size 2 has to follow the row count if a row is added or removed above.
			m_nVisibleTreeIDs = new int[ 2 ][];
			m_nVisibleParameterIDs = new int[ 2 ][];

			m_bVisibleTreeNegativLink = new bool[ 2 ][];
			m_bVisibleParameterNegativLink = new bool[ 2 ][];

			m_nLockedTreeIDs = new int[ 2 ][];
			m_nLockedParameterIDs = new int[ 2 ][];

			m_bLockedTreeNegativLink = new bool[ 2 ][];
			m_bLockedParameterNegativLink = new bool[ 2 ][];

			m_nReadTreeIDs = new int[ 2 ][];
			m_nReadParameterIDs = new int[ 2 ][];

			m_bReadTreeNegativLink = new bool[ 2 ][];
			m_bReadParameterNegativLink = new bool[ 2 ][];

			m_nWriteTreeIDs = new int[ 2 ][];
			m_nWriteParameterIDs = new int[ 2 ][];

			m_bWriteTreeNegativLink = new bool[ 2 ][];
			m_bWriteParameterNegativLink = new bool[ 2 ][];

			m_nInvalidTreeIDs = new int[ 2 ][];
			m_nInvalidParameterIDs = new int[ 2 ][];

			m_bInvalidTreeNegativLink = new bool[ 2 ][];
			m_bInvalidParameterNegativLink = new bool[ 2 ][];

		}
	}
	/// <summary>
	/// Unlike the tables before it, both Names here are literal uppercase strings held in
	/// CStringLinkResolver with the flag true instead of numbered text.
	/// </summary>
	public class CInitialization_Regulator_InitializedUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CInitialization_Regulator_InitializedUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// Two rows, Value 0 then Value 1, each with a literal Name.
			m_rows = new List<CBaseLinkResolver[]>
			(
				2
			);

					{
// {Value:0, Name:"NOT_INITIALIZED"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("NOT_INITIALIZED", m_database, true) } );
					}

					{
// {Value:1, Name:"INITIALIZED"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("INITIALIZED", m_database, true) } );
					}


			// Outer arrays are sized to the two rows; their inner arrays stay null.
			m_nVisibleTreeIDs = new int[ 2 ][];
			m_nVisibleParameterIDs = new int[ 2 ][];

			m_bVisibleTreeNegativLink = new bool[ 2 ][];
			m_bVisibleParameterNegativLink = new bool[ 2 ][];

			m_nLockedTreeIDs = new int[ 2 ][];
			m_nLockedParameterIDs = new int[ 2 ][];

			m_bLockedTreeNegativLink = new bool[ 2 ][];
			m_bLockedParameterNegativLink = new bool[ 2 ][];

			m_nReadTreeIDs = new int[ 2 ][];
			m_nReadParameterIDs = new int[ 2 ][];

			m_bReadTreeNegativLink = new bool[ 2 ][];
			m_bReadParameterNegativLink = new bool[ 2 ][];

			m_nWriteTreeIDs = new int[ 2 ][];
			m_nWriteParameterIDs = new int[ 2 ][];

			m_bWriteTreeNegativLink = new bool[ 2 ][];
			m_bWriteParameterNegativLink = new bool[ 2 ][];

			m_nInvalidTreeIDs = new int[ 2 ][];
			m_nInvalidParameterIDs = new int[ 2 ][];

			m_bInvalidTreeNegativLink = new bool[ 2 ][];
			m_bInvalidParameterNegativLink = new bool[ 2 ][];

		}
	}
	/// <summary>
	/// Three-row table whose Values start at -1, so Value and list position differ by one
	/// throughout.
	/// </summary>
	public class CInitialization_StepUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CInitialization_StepUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// The mapping is Value -1 at position 0, Value 0 at position 1 and Value 1 at position
			// 2. Using Value directly as a list index would land Value 0 on the "---" row and make
			// Value -1 throw ArgumentOutOfRangeException, so a row has to be found by comparing
			// its Value cell. The first Name is literal text and the other two are numbered text.
			m_rows = new List<CBaseLinkResolver[]>
			(
				3
			);

					{
// {Value:-1, Name:"---"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(-1, m_database), new CStringLinkResolver("---", m_database, true) } );
					}

					{
// {Value:0, Name:"Height profile"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1702, m_database) } );
					}

					{
// {Value:1, Name:"Linear"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1555, m_database) } );
					}


			// Sized 3 to cover all rows, including the -1 row at position 0.
			m_nVisibleTreeIDs = new int[ 3 ][];
			m_nVisibleParameterIDs = new int[ 3 ][];

			m_bVisibleTreeNegativLink = new bool[ 3 ][];
			m_bVisibleParameterNegativLink = new bool[ 3 ][];

			m_nLockedTreeIDs = new int[ 3 ][];
			m_nLockedParameterIDs = new int[ 3 ][];

			m_bLockedTreeNegativLink = new bool[ 3 ][];
			m_bLockedParameterNegativLink = new bool[ 3 ][];

			m_nReadTreeIDs = new int[ 3 ][];
			m_nReadParameterIDs = new int[ 3 ][];

			m_bReadTreeNegativLink = new bool[ 3 ][];
			m_bReadParameterNegativLink = new bool[ 3 ][];

			m_nWriteTreeIDs = new int[ 3 ][];
			m_nWriteParameterIDs = new int[ 3 ][];

			m_bWriteTreeNegativLink = new bool[ 3 ][];
			m_bWriteParameterNegativLink = new bool[ 3 ][];

			m_nInvalidTreeIDs = new int[ 3 ][];
			m_nInvalidParameterIDs = new int[ 3 ][];

			m_bInvalidTreeNegativLink = new bool[ 3 ][];
			m_bInvalidParameterNegativLink = new bool[ 3 ][];

		}
	}
	/// <summary>
	/// Three-row table with Values 0 to 2 and Names from CLStringLinkResolver numbers 1022, 1023
	/// and 1024 in the same order.
	/// </summary>
	public class CInitialization_Valve_TypeUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CInitialization_Valve_TypeUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// The capacity of 3 matches the three rows; the inline notes in each row are comments
			// only and do not reach the resolvers.
			m_rows = new List<CBaseLinkResolver[]>
			(
				3
			);

					{
// {Value:0, Name:"Globe valve", /* Globe globe */
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1022, m_database) } );
					}

					{
// {Value:1, Name:"Rotary valve", /* Rotary valve Drehschieber */
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1023, m_database) } );
					}

					{
// {Value:2, Name:"Rod-guided control valve", /* Rod-guided control valve Regelgerät mit Hubantrieb */
//																	}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1024, m_database) } );
					}


			// The outer arrays are sized 3 to match the rows, and their inner arrays are not
			// created here.
			m_nVisibleTreeIDs = new int[ 3 ][];
			m_nVisibleParameterIDs = new int[ 3 ][];

			m_bVisibleTreeNegativLink = new bool[ 3 ][];
			m_bVisibleParameterNegativLink = new bool[ 3 ][];

			m_nLockedTreeIDs = new int[ 3 ][];
			m_nLockedParameterIDs = new int[ 3 ][];

			m_bLockedTreeNegativLink = new bool[ 3 ][];
			m_bLockedParameterNegativLink = new bool[ 3 ][];

			m_nReadTreeIDs = new int[ 3 ][];
			m_nReadParameterIDs = new int[ 3 ][];

			m_bReadTreeNegativLink = new bool[ 3 ][];
			m_bReadParameterNegativLink = new bool[ 3 ][];

			m_nWriteTreeIDs = new int[ 3 ][];
			m_nWriteParameterIDs = new int[ 3 ][];

			m_bWriteTreeNegativLink = new bool[ 3 ][];
			m_bWriteParameterNegativLink = new bool[ 3 ][];

			m_nInvalidTreeIDs = new int[ 3 ][];
			m_nInvalidParameterIDs = new int[ 3 ][];

			m_bInvalidTreeNegativLink = new bool[ 3 ][];
			m_bInvalidParameterNegativLink = new bool[ 3 ][];

		}
	}
	/// <summary>
	/// Two-row table, Value 0 and 1, with Names from CLStringLinkResolver numbers 1167 and 1168.
	/// </summary>
	public class CJaNeinUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CJaNeinUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// Position and Value agree here: position 0 is Value 0 and position 1 is Value 1.
			m_rows = new List<CBaseLinkResolver[]>
			(
				2
			);

					{
// {Value:0, Name:"No"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1167, m_database) } );
					}

					{
// {Value:1, Name:"Yes"}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1168, m_database) } );
					}


			// Size 2 matches the two rows above.
			m_nVisibleTreeIDs = new int[ 2 ][];
			m_nVisibleParameterIDs = new int[ 2 ][];

			m_bVisibleTreeNegativLink = new bool[ 2 ][];
			m_bVisibleParameterNegativLink = new bool[ 2 ][];

			m_nLockedTreeIDs = new int[ 2 ][];
			m_nLockedParameterIDs = new int[ 2 ][];

			m_bLockedTreeNegativLink = new bool[ 2 ][];
			m_bLockedParameterNegativLink = new bool[ 2 ][];

			m_nReadTreeIDs = new int[ 2 ][];
			m_nReadParameterIDs = new int[ 2 ][];

			m_bReadTreeNegativLink = new bool[ 2 ][];
			m_bReadParameterNegativLink = new bool[ 2 ][];

			m_nWriteTreeIDs = new int[ 2 ][];
			m_nWriteParameterIDs = new int[ 2 ][];

			m_bWriteTreeNegativLink = new bool[ 2 ][];
			m_bWriteParameterNegativLink = new bool[ 2 ][];

			m_nInvalidTreeIDs = new int[ 2 ][];
			m_nInvalidParameterIDs = new int[ 2 ][];

			m_bInvalidTreeNegativLink = new bool[ 2 ][];
			m_bInvalidParameterNegativLink = new bool[ 2 ][];

		}
	}
	/// <summary>
	/// Two-row table whose Values are 162 and 163 rather than 0 and 1, with literal Names passed to
	/// CStringLinkResolver.
	/// </summary>
	public class CLcd_BiasUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CLcd_BiasUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// Since the Values are not list positions, a row can only be matched through its Value
			// cell; position 0 holds 162 and position 1 holds 163.
			m_rows = new List<CBaseLinkResolver[]>
			(
				2
			);

					{
// {Value:162, Name:"Bias0 (großes Display)", /* 162 DRAM_Data_H  												*/
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(162, m_database), new CStringLinkResolver("Bias0 (großes Display)", m_database, true) } );
					}

					{
// {Value:163, Name:"Bias1 (kleines Display)", /* 163 DRAM_Data_L */
//						}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(163, m_database), new CStringLinkResolver("Bias1 (kleines Display)", m_database, true) } );
					}


			// The outer arrays follow the row count of 2, not the Values, so their indices are 0
			// and 1 even though the Values start at 162.
			m_nVisibleTreeIDs = new int[ 2 ][];
			m_nVisibleParameterIDs = new int[ 2 ][];

			m_bVisibleTreeNegativLink = new bool[ 2 ][];
			m_bVisibleParameterNegativLink = new bool[ 2 ][];

			m_nLockedTreeIDs = new int[ 2 ][];
			m_nLockedParameterIDs = new int[ 2 ][];

			m_bLockedTreeNegativLink = new bool[ 2 ][];
			m_bLockedParameterNegativLink = new bool[ 2 ][];

			m_nReadTreeIDs = new int[ 2 ][];
			m_nReadParameterIDs = new int[ 2 ][];

			m_bReadTreeNegativLink = new bool[ 2 ][];
			m_bReadParameterNegativLink = new bool[ 2 ][];

			m_nWriteTreeIDs = new int[ 2 ][];
			m_nWriteParameterIDs = new int[ 2 ][];

			m_bWriteTreeNegativLink = new bool[ 2 ][];
			m_bWriteParameterNegativLink = new bool[ 2 ][];

			m_nInvalidTreeIDs = new int[ 2 ][];
			m_nInvalidParameterIDs = new int[ 2 ][];

			m_bInvalidTreeNegativLink = new bool[ 2 ][];
			m_bInvalidParameterNegativLink = new bool[ 2 ][];

		}
	}
	/// <summary>
	/// Four-row table with ascending Values 32, 36, 40 and 50 and literal Names.
	/// </summary>
	public class CLcd_ElectronicVolumeUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CLcd_ElectronicVolumeUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// The capacity of 4 matches the rows below. Three of the Name strings end in runs of
			// spaces, and CStringLinkResolver receives that exact text, trailing spaces included,
			// so a comparison against a trimmed string would not match.
			m_rows = new List<CBaseLinkResolver[]>
			(
				4
			);

					{
// {Value:32, Name:"0°C bis 60°C    (kleines Display)", /* 32 TCON_0   												*/
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(32, m_database), new CStringLinkResolver("0°C bis 60°C    (kleines Display)", m_database, true) } );
					}

					{
// {Value:36, Name:"60°C bis 70°C    ", /* 36 TCON_60 */
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(36, m_database), new CStringLinkResolver("60°C bis 70°C    ", m_database, true) } );
					}

					{
// {Value:40, Name:"70°C bis 80°C    ", /* 40 TCON_70 */
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(40, m_database), new CStringLinkResolver("70°C bis 80°C    ", m_database, true) } );
					}

					{
// {Value:50, Name:"größer 80°C    (großes Display)", /* 50 TCON_Max 												*/
//												}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(50, m_database), new CStringLinkResolver("größer 80°C    (großes Display)", m_database, true) } );
					}


			// Sized 4 so that each of the four rows, from Value 32 at position 0 to Value 50 at
			// position 3, has a slot.
			m_nVisibleTreeIDs = new int[ 4 ][];
			m_nVisibleParameterIDs = new int[ 4 ][];

			m_bVisibleTreeNegativLink = new bool[ 4 ][];
			m_bVisibleParameterNegativLink = new bool[ 4 ][];

			m_nLockedTreeIDs = new int[ 4 ][];
			m_nLockedParameterIDs = new int[ 4 ][];

			m_bLockedTreeNegativLink = new bool[ 4 ][];
			m_bLockedParameterNegativLink = new bool[ 4 ][];

			m_nReadTreeIDs = new int[ 4 ][];
			m_nReadParameterIDs = new int[ 4 ][];

			m_bReadTreeNegativLink = new bool[ 4 ][];
			m_bReadParameterNegativLink = new bool[ 4 ][];

			m_nWriteTreeIDs = new int[ 4 ][];
			m_nWriteParameterIDs = new int[ 4 ][];

			m_bWriteTreeNegativLink = new bool[ 4 ][];
			m_bWriteParameterNegativLink = new bool[ 4 ][];

			m_nInvalidTreeIDs = new int[ 4 ][];
			m_nInvalidParameterIDs = new int[ 4 ][];

			m_bInvalidTreeNegativLink = new bool[ 4 ][];
			m_bInvalidParameterNegativLink = new bool[ 4 ][];

		}
	}
	/// <summary>
	/// Two-row table with Values 166 and 167 and literal Names; Value again differs from list
	/// position.
	/// </summary>
	public class CLcd_NormalReverseUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CLcd_NormalReverseUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>
			(
				2
			);

					{
					m_ColumnNames.Add("Value", 0);
					m_ColumnNames.Add("Name", 1);
					}

			// Position 0 holds Value 166 and position 1 holds Value 167, so the row has to be
			// matched by its Value cell rather than by index.
			m_rows = new List<CBaseLinkResolver[]>
			(
				2
			);

					{
// {Value:166, Name:"RamDataH (schwarze Schrift auf grün/gelben Hintergrund)", /* 166 DRAM_Data */
//										}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(166, m_database), new CStringLinkResolver("RamDataH (schwarze Schrift auf grün/gelben Hintergrund)", m_database, true) } );
					}

					{
// {Value:167, Name:"RamDataL (grün/gelbe Schrift auf schwarzem Hintergrund)", /* 167 DRAM_Data_L */
//																	}
//
					m_rows.Add( new CBaseLinkResolver[] { new CIntLinkResolver(167, m_database), new CStringLinkResolver("RamDataL (grün/gelbe Schrift auf schwarzem Hintergrund)", m_database, true) } );
					}


			// Outer arrays are sized to the two rows; their inner arrays are left null by this
			// constructor.
			m_nVisibleTreeIDs = new int[ 2 ][];
			m_nVisibleParameterIDs = new int[ 2 ][];

			m_bVisibleTreeNegativLink = new bool[ 2 ][];
			m_bVisibleParameterNegativLink = new bool[ 2 ][];

			m_nLockedTreeIDs = new int[ 2 ][];
			m_nLockedParameterIDs = new int[ 2 ][];

			m_bLockedTreeNegativLink = new bool[ 2 ][];
			m_bLockedParameterNegativLink = new bool[ 2 ][];

			m_nReadTreeIDs = new int[ 2 ][];
			m_nReadParameterIDs = new int[ 2 ][];

			m_bReadTreeNegativLink = new bool[ 2 ][];
			m_bReadParameterNegativLink = new bool[ 2 ][];

			m_nWriteTreeIDs = new int[ 2 ][];
			m_nWriteParameterIDs = new int[ 2 ][];

			m_bWriteTreeNegativLink = new bool[ 2 ][];
			m_bWriteParameterNegativLink = new bool[ 2 ][];

			m_nInvalidTreeIDs = new int[ 2 ][];
			m_nInvalidParameterIDs = new int[ 2 ][];

			m_bInvalidTreeNegativLink = new bool[ 2 ][];
			m_bInvalidParameterNegativLink = new bool[ 2 ][];

		}
	}
}
