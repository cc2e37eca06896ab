/*
 * Builds seven fixed lookup tables, each a subclass of CBaseUserTable whose constructor fills only
 * inherited fields. Every constructor runs the same three steps: it maps column names to column
 * positions, adds one array of link resolvers per row in that column order, and then allocates
 * twenty jagged arrays of tree and parameter links for visible, locked, read, write and invalid
 * conditions, each with one slot per row. In every table the first column holds an integer
 * resolver equal to the row's position, so Value 0 is row 0. Every cell resolver receives
 * m_database.
 */
using System.Collections.Generic;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Two-row table whose Name and DeviceName cells are resolved by numeric id through
	/// CLStringLinkResolver rather than from literal text.
	/// </summary>
	public class COption_Digital_Out_FunctionUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_Digital_Out_FunctionUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// The index stored for each name is the position of that cell in every row array
			// below, so the names and the array order must change together. Dictionary.Add throws
			// ArgumentException on a repeated name, and the capacity 3 matches the three columns.
			m_ColumnNames = new Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("DeviceName", 2);

			// Capacity 2 is only an initial size hint for the list. The row count that matters is
			// the number of Add calls, and the outer length of every condition array below must
			// match it.
			m_rows = new List<CBaseLinkResolver[]>(2);

			// Row 0 holds Value 0, then its Name and DeviceName given as numeric ids, in the
			// column order set above.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CLStringLinkResolver(1624, m_database), 
				new CLStringLinkResolver(1872, m_database) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CLStringLinkResolver(1625, m_database), 
				new CLStringLinkResolver(1625, m_database) });

			// Each array gets one outer slot per row, here 2, and the inner arrays stay null. If a
			// row is added above without raising these sizes, any lookup by that row's index into
			// these arrays throws IndexOutOfRangeException.
			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];

			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];

			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];

			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];

			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}

	/// <summary>
	/// Two-column variant of the same pattern, with only Value and Name, so each row array holds
	/// two resolvers.
	/// </summary>
	public class COption_Digital_Out_Limit_Switch_ModeUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_Digital_Out_Limit_Switch_ModeUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// Capacity 2 matches the two columns, and the row arrays below must keep Value at
			// position 0 and Name at position 1.
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			m_rows = new List<CBaseLinkResolver[]>(2);

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CLStringLinkResolver(1303, m_database) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CLStringLinkResolver(1304, m_database) });

			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];

			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];

			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];

			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];

			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}

	/// <summary>
	/// Table whose ICON column mixes resolver types by row, so code reading that column cannot
	/// assume one resolver class.
	/// </summary>
	public class COption_Inactive_ActiveUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_Inactive_ActiveUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("ICON", 2);

			m_rows = new List<CBaseLinkResolver[]>(2);

			// Row 0's ICON cell is a string resolver over an empty literal with the flag true, the
			// same form other tables use for literal text.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CLStringLinkResolver(1088, m_database), 
				new CStringLinkResolver("", m_database, true) });

			// Row 1's ICON cell is an integer resolver holding 11 instead of a string resolver.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CLStringLinkResolver(1087, m_database), 
				new CIntLinkResolver(11, m_database) });

			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];

			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];

			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];

			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];

			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}

	/// <summary>
	/// Same columns and row 0 as COption_Inactive_ActiveUserTable. Only row 1's ICON cell differs,
	/// because a function resolver computes it instead of a fixed value.
	/// </summary>
	public class COption_Inactive_Active_ExtendedUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_Inactive_Active_ExtendedUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("ICON", 2);

			m_rows = new List<CBaseLinkResolver[]>(2);

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CLStringLinkResolver(1088, m_database), 
				new CStringLinkResolver("", m_database, true) });

			// Row 1's ICON is a CFunctionLinkResolver with function id 101 and fifteen argument
			// resolvers: a caller-link resolver, the integer 6, six pairs of a string literal and
			// an integer (14, 14, 15, 15, 16, 16), and a closing empty string. Both the function
			// resolver and its caller-link argument get a linkSource through an object initializer
			// after construction. That linkSource is a SortedList with one entry mapping key 1 to
			// the single column name ICON.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CLStringLinkResolver(1087, m_database), 
				new CFunctionLinkResolver(101, new CBaseLinkResolver[] { 
					new CCallerLinkLinkResolver("", m_database){linkSource = new SortedList<int, string[]>(1){{1, new string[]{"ICON"}}}},
					new CIntLinkResolver(6, m_database),
					new CStringLinkResolver("0x0e20010f", m_database, true),
					new CIntLinkResolver(14, m_database),
					new CStringLinkResolver("0x0e25010f", m_database, true),
					new CIntLinkResolver(14, m_database),
					new CStringLinkResolver("0x0e21010f", m_database, true),
					new CIntLinkResolver(15, m_database),
					new CStringLinkResolver("0x0e26010f", m_database, true),
					new CIntLinkResolver(15, m_database),
					new CStringLinkResolver("0x0e22010f", m_database, true),
					new CIntLinkResolver(16, m_database),
					new CStringLinkResolver("0x0e27010f", m_database, true),
					new CIntLinkResolver(16, m_database),
					new CStringLinkResolver("", m_database, true) }, m_database){linkSource = new SortedList<int, string[]>(1){{1, new string[]{"ICON"}}}} });

			// The extra resolvers in row 1 do not change these sizes, which count rows, not cells,
			// so they stay at 2.
			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];

			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];

			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];

			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];

			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}

	/// <summary>
	/// Two-row, two-column table whose Name cells are given by numeric ids.
	/// </summary>
	public class COption_No_YesUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_No_YesUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// Value at index 0 and Name at index 1, the same layout as the other two-column table.
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			m_rows = new List<CBaseLinkResolver[]>(2);

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CLStringLinkResolver(1167, m_database) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CLStringLinkResolver(1168, m_database) });

			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];

			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];

			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];

			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];

			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}

	/// <summary>
	/// Three-row table whose Name cells are literal text passed to CStringLinkResolver with the
	/// flag true, rather than numeric ids, so changing a label means editing the literal here.
	/// </summary>
	public class COption_StateUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_StateUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// Capacity 3 and every condition array below use three because three rows follow, with
			// Value 0 to 2.
			m_rows = new List<CBaseLinkResolver[]>(3);

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CStringLinkResolver("Nicht vorhanden", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CStringLinkResolver("Z3799: Falsche Konfig.", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(2, m_database), 
				new CStringLinkResolver("Option aktiv", m_database, true) });

			// Outer length 3 matches the three rows added above.
			m_nVisibleTreeIDs = new int[3][];
			m_nVisibleParameterIDs = new int[3][];
			m_bVisibleTreeNegativLink = new bool[3][];
			m_bVisibleParameterNegativLink = new bool[3][];

			m_nLockedTreeIDs = new int[3][];
			m_nLockedParameterIDs = new int[3][];
			m_bLockedTreeNegativLink = new bool[3][];
			m_bLockedParameterNegativLink = new bool[3][];

			m_nReadTreeIDs = new int[3][];
			m_nReadParameterIDs = new int[3][];
			m_bReadTreeNegativLink = new bool[3][];
			m_bReadParameterNegativLink = new bool[3][];

			m_nWriteTreeIDs = new int[3][];
			m_nWriteParameterIDs = new int[3][];
			m_bWriteTreeNegativLink = new bool[3][];
			m_bWriteParameterNegativLink = new bool[3][];

			m_nInvalidTreeIDs = new int[3][];
			m_nInvalidParameterIDs = new int[3][];
			m_bInvalidTreeNegativLink = new bool[3][];
			m_bInvalidParameterNegativLink = new bool[3][];
		}
	}

	/// <summary>
	/// Largest table, with 21 rows and Value 0 to 20. Name holds terminal labels and Description
	/// holds literal text for each row.
	/// </summary>
	public class COption_Terminal_AssignmentUserTable :
		CBaseUserTable
	{
		/// <summary>
		/// Constructor filling the lookup table
		/// </summary>
		public COption_Terminal_AssignmentUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// Name stays at index 1 as in the other tables, and Description takes index 2.
			m_ColumnNames = new Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("Description", 2);

			// 21 matches the rows added below and the outer size of every condition array at the
			// end.
			m_rows = new List<CBaseLinkResolver[]>(21);

			// Row 0 has an empty Name literal, unlike every other row, which carries a terminal
			// label.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(0, m_database), 
				new CStringLinkResolver("", m_database, true), 
				new CStringLinkResolver("Default (ohne Beschriftung)", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(1, m_database), 
				new CStringLinkResolver("+11 / -12", m_database, true), 
				new CStringLinkResolver("Eingangssignal (4..20mA)", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(2, m_database), 
				new CStringLinkResolver("+17 / -18", m_database, true), 
				new CStringLinkResolver("Analogeingang (0..10V)", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(3, m_database), 
				new CStringLinkResolver("+15 / -16", m_database, true), 
				new CStringLinkResolver("Analogeingang (4..20mA)", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(4, m_database), 
				new CStringLinkResolver("+31 / -32", m_database, true), 
				new CStringLinkResolver("Analogausgang (4..20mA)", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(5, m_database), 
				new CStringLinkResolver("+13 / -14", m_database, true), 
				new CStringLinkResolver("4.4mA Abschaltung", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(6, m_database), 
				new CStringLinkResolver("+81 / -82", m_database, true), 
				new CStringLinkResolver("Zwangsentlüftung", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(7, m_database), 
				new CStringLinkResolver("+87 / -88", m_database, true), 
				new CStringLinkResolver("Binäreingang (24V)", m_database, true) });

			// Name is a free literal and this table keeps no fixed format. Most rows hold a signed
			// pair such as +11 / -12, but this row and row 20 hold an unsigned pair.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(8, m_database), 
				new CStringLinkResolver("85 / 86", m_database, true), 
				new CStringLinkResolver("Binäreingang (Kontakt)", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(9, m_database), 
				new CStringLinkResolver("+45 / -46", m_database, true), 
				new CStringLinkResolver("Binärausgang Software NAMUR A1", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(10, m_database), 
				new CStringLinkResolver("+55 / -56", m_database, true), 
				new CStringLinkResolver("Binärausgang Software NAMUR A2", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(11, m_database), 
				new CStringLinkResolver("+83 / -84", m_database, true), 
				new CStringLinkResolver("Binärausgang Software NAMUR A3", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(12, m_database), 
				new CStringLinkResolver("+91 / -92", m_database, true), 
				new CStringLinkResolver("Binärausgang Software SPS A1", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(13, m_database), 
				new CStringLinkResolver("+93 / -94", m_database, true), 
				new CStringLinkResolver("Binärausgang Software SPS A2", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(14, m_database), 
				new CStringLinkResolver("+95 / -96", m_database, true), 
				new CStringLinkResolver("Binärausgang Software SPS A3", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(15, m_database), 
				new CStringLinkResolver("+41 / -42", m_database, true), 
				new CStringLinkResolver("Induktiver Grenzkontakt NAMUR A1", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(16, m_database), 
				new CStringLinkResolver("+51 / -52", m_database, true), 
				new CStringLinkResolver("Induktiver Grenzkontakt NAMUR A2", m_database, true) });

			// Rows 17 to 19 hold three or four unsigned numbers in Name instead of a pair.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(17, m_database), 
				new CStringLinkResolver("47 / 48 / 49", m_database, true), 
				new CStringLinkResolver("Mechanischer Grenzkontakt A1", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(18, m_database), 
				new CStringLinkResolver("57 / 58 / 59", m_database, true), 
				new CStringLinkResolver("Mechanischer Grenzkontakt A2", m_database, true) });

			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(19, m_database), 
				new CStringLinkResolver("21 / 22 / 23 / 24", m_database, true), 
				new CStringLinkResolver("Externer Positionssensor potentiometrisch", m_database, true) });

			// Last row, Value 20, which is index 20 of the 21 slots allocated below.
			m_rows.Add(new CBaseLinkResolver[] { 
				new CIntLinkResolver(20, m_database), 
				new CStringLinkResolver("89 / 90", m_database, true), 
				new CStringLinkResolver("Leckagesensor", m_database, true) });

			// All twenty condition arrays use 21 outer slots, one per row, and this constructor
			// leaves every inner array null.
			m_nVisibleTreeIDs = new int[21][];
			m_nVisibleParameterIDs = new int[21][];
			m_bVisibleTreeNegativLink = new bool[21][];
			m_bVisibleParameterNegativLink = new bool[21][];

			m_nLockedTreeIDs = new int[21][];
			m_nLockedParameterIDs = new int[21][];
			m_bLockedTreeNegativLink = new bool[21][];
			m_bLockedParameterNegativLink = new bool[21][];

			m_nReadTreeIDs = new int[21][];
			m_nReadParameterIDs = new int[21][];
			m_bReadTreeNegativLink = new bool[21][];
			m_bReadParameterNegativLink = new bool[21][];

			m_nWriteTreeIDs = new int[21][];
			m_nWriteParameterIDs = new int[21][];
			m_bWriteTreeNegativLink = new bool[21][];
			m_bWriteParameterNegativLink = new bool[21][];

			m_nInvalidTreeIDs = new int[21][];
			m_nInvalidParameterIDs = new int[21][];
			m_bInvalidTreeNegativLink = new bool[21][];
			m_bInvalidParameterNegativLink = new bool[21][];
		}
	}
}
