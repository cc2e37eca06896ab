/*
 * Builds a fixed two-column lookup table of 134 rows, where each row pairs an integer in the
 * "Value" column with a resolver for the "Name" column. The constructor does all the work. It
 * passes the database to the base class, maps each column name to its position in a row, and adds
 * the rows as resolver pairs that share the same m_database. It then allocates twenty jagged
 * arrays, five groups of four (visible, locked, read, write, invalid), each with one outer slot
 * per row. The row count 134 appears in the list capacity and in every array allocation, so these
 * numbers must be changed together.
 */
using System.Collections.Generic;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	/// <summary>
	/// A table whose content is fixed at construction. Beyond the constructor, it only sets fields
	/// it inherits from CoreDatabaseLogic.CBaseUserTable, so any reading or lookup of rows is done
	/// by members of that base class.
	/// </summary>
	public class CResult_Last_FunctionUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// The base constructor runs before this body. Anything it sets up, including m_database if
		/// it assigns it from a_database, is therefore in place before the resolvers below are
		/// created with m_database. The body never touches a_database directly.
		/// </summary>
		public CResult_Last_FunctionUserTable(
			CoreDatabaseLogic.CBaseDatabase a_database) : base(a_database)
		{
			// Maps each column name to the slot that column occupies in every row array. Capacity
			// 2 matches the two names added next. Dictionary.Add throws ArgumentException on a
			// repeated key, so a duplicated column name would stop construction here.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);

			// Slot 0 of every row holds a CIntLinkResolver. For the first row below, looking up
			// "Value" gives index 0, which selects CIntLinkResolver(0, m_database).
			m_ColumnNames.Add("Value", 0);
			// Slot 1 of every row holds a CLStringLinkResolver. This index must agree with the
			// order in which each row array lists its two resolvers. Swapping the order in a row
			// without changing this mapping would pair a name lookup with an integer resolver.
			m_ColumnNames.Add("Name" , 1);

			// The initial capacity of 134 equals the number of Add calls that follow, so the list
			// is filled without regrowing. Adding more rows would still work because List<T> grows
			// on demand, but the jagged arrays further down are fixed at 134 outer slots.
			m_rows = new System.Collections.Generic.List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(134);
			// Row index 0 is the first row. Each row is a new two-element array, with the integer
			// resolver at slot 0 and the string resolver at slot 1, matching m_ColumnNames. Every
			// resolver in the table is given the same m_database reference.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1728,m_database)});
			// Rows for Value 0 through 10 are added in order, so for these rows only, the row
			// index equals the Value. For example, Value 1 sits at index 1, with
			// CLStringLinkResolver(1871, m_database) in slot 1.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1871,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1729,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1730,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1604,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1020,m_database)});
			// Value 6 and Value 7 use Name numbers 844 and 843, which are in descending order even
			// though the Values ascend. Nothing in this constructor requires the Name numbers to
			// follow any order.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(6   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(844 ,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(7   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(843 ,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(8   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1734,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(9   ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1735,m_database)});
			// Value 10 is at index 10, the last row where the index still equals the Value.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(10  ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2060,m_database)});
			// Value 255 comes right after 10, at index 11. From this row on, a row's position in
			// m_rows no longer equals its Value. Anything that needs a row by Value must search
			// the "Value" column rather than index m_rows with it.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(255 ,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2289,m_database)});
			// Value 1000 sits at index 12. The Values keep rising through the rest of the list and
			// none is repeated. A new row placed at its numeric position keeps that ordering.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1000,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1736,m_database)});
			// Name number 1737 appears here and again for several later Values, such as 1053, 1070
			// and 1080. Each of those rows gets its own new CLStringLinkResolver instance, even
			// though the numbers match.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1050,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			// Name number 1181 is reused by many rows as well, starting with Value 1051. As with
			// 1737, repeated numbers in the Name column do not share a resolver object.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1051,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1052,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2223,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1053,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			// Value 1054 uses Name number 2220, which also appears for Values 1082 and 1093.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1054,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2220,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1070,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1071,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1080,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1081,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1082,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2220,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1090,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1091,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			// Value 1092 uses Name number 1795. Values 1182, 1324 and 3001 repeat the same number,
			// so these rows differ only in slot 0.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1092,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1795,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1093,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2220,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1094,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2271,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1110,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1111,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1112,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			// Values 1113 and 1114 both use Name number 1752, which recurs through the 1130s to
			// 1150s and later. Rows that share a Name number are still separate rows at separate
			// indices.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1113,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1114,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1130,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1131,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1132,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			// Value 1133 uses Name number 1755, which recurs for 1142, 1152, 1157 and 1272.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1133,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1755,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1140,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1141,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1142,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1755,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1150,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1151,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1152,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1755,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1153,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1154,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1155,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1156,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1157,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1755,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1160,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1161,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1165,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1166,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			// Value 1167 reuses Name number 2223, which was first used at Value 1052.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1167,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2223,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1170,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1171,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1180,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			// Value 1181 is at index 56, counted as 74 minus the 18 of the first row. Its Name
			// number is also 1181. Nothing in the constructor links the two columns, so the match
			// has no effect here.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1181,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1182,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1795,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1183,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			// Values 1184, 1185 and 1186 share Name number 887 in consecutive rows.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1184,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(887 ,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1185,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(887 ,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1186,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(887 ,m_database)});
			// Value 1250 is at index 62. The Values in this stretch (1250, 1260, 1270) have gaps,
			// which confirms that lookups by Value cannot compute a row position from the number.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1250,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1260,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1270,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1271,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1272,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1755,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1280,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1281,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1310,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1311,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			// Values 1320 through 1327 are consecutive at indices 71 through 78. The Name numbers
			// for 1321 through 1325 are also consecutive, 1792 through 1796.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1320,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1838,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1321,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1792,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1322,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1793,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1323,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1794,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1324,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1795,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1325,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1796,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1326,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1844,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1327,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1752,m_database)});
			// Values 1400 through 1405 mix Name numbers 1743 and 2240. Values 1402, 1403 and 1404
			// all use 2240.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1400,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1743,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1401,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1743,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1402,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2240,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1403,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2240,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1404,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2240,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1405,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1743,m_database)});
			// Values 1410 and 1420 through 1422 all use Name number 1833.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1410,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1833,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1420,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1833,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1421,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1833,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1422,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1833,m_database)});
			// Value 1800 is at index 89 and reuses Name number 1737. Value 1803 on the same run
			// uses 2643.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1800,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1737,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1801,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1181,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1802,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1853,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1803,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2643,m_database)});
			// Values 1900 through 1902 use Name numbers 1838, 1792 and 1793. The same three
			// numbers appear for Values 1320 through 1322, so the Name column alone does not
			// identify a row.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1900,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1838,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1901,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1792,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1902,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1793,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1903,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1852,m_database)});
			// Value 2000 is at index 97. It starts the run 2000 through 2025, where Values are
			// consecutive but Name numbers are not. For example, 2006 uses 2028 while 2007 uses
			// 2026.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2000,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(190 ,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2001,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2021,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2002,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2022,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2003,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2023,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2004,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2024,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2005,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2025,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2006,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2028,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2007,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2026,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2008,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2027,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2009,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2036,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2010,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2035,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2011,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2034,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2012,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2041,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2013,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2042,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2014,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2053,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2015,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2038,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2016,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2037,m_database)});
			// Value 2017 uses Name number 1736, the same number as Value 1000 and Value 3008.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2017,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1736,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2018,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2051,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2019,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2063,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2020,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2039,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2021,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2076,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2022,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2069,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2023,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2531,m_database)});
			// Values 2024 and 2025 pass much larger numbers, 112520 and 112521, to
			// CLStringLinkResolver. The constructor handles them like every other number, and the
			// resolver stores them alongside m_database.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2024,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(112520,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2025,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(112521,m_database)});
			// Value 3000 is at index 123. It starts the run 3000 through 3009, where Name numbers
			// 1855 through 1860 follow each other for Values 3002 through 3007.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3000,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1853,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3001,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1795,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3002,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1855,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3003,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1856,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3004,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1857,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3005,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1858,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3006,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1859,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3007,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1860,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3008,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1736,m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3009,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2064,m_database)});
			// The last row: Value 4000 at index 133, the 134th entry. That count is why 134 is
			// used for the list capacity above and for every array allocated below.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{ new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4000,m_database),new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2261,m_database)});

			// Visibility group. Each of the four arrays has one outer slot per row, 134 in all, to
			// line up with m_rows. As jagged arrays, every outer slot starts as null, and this
			// constructor assigns no inner arrays to any of them.
			m_nVisibleTreeIDs              = new int[134][];
			// Parameter-ID counterpart to m_nVisibleTreeIDs, with the same 134 null outer slots.
			m_nVisibleParameterIDs         = new int[134][];
			// The bool arrays in each group pair with the int arrays of the same group. This
			// constructor fills neither, so each flag array starts as 134 null slots too.
			m_bVisibleTreeNegativLink      = new bool[134][];
			m_bVisibleParameterNegativLink = new bool[134][];

			// Locked group, laid out the same way as the visible group: tree IDs, parameter IDs,
			// and their two bool arrays, each with 134 null outer slots.
			m_nLockedTreeIDs              = new int[134][];
			m_nLockedParameterIDs         = new int[134][];
			m_bLockedTreeNegativLink      = new bool[134][];
			m_bLockedParameterNegativLink = new bool[134][];

			// Read group, with the same four-array layout and the same 134-slot sizing. If rows
			// are added or removed above, these sizes must change with them, or row indices will
			// run past or fall short of the arrays.
			m_nReadTreeIDs              = new int[134][];
			m_nReadParameterIDs         = new int[134][];
			m_bReadTreeNegativLink      = new bool[134][];
			m_bReadParameterNegativLink = new bool[134][];

			// Write group, matching the other groups in layout and size. All of its outer slots
			// start null.
			m_nWriteTreeIDs              = new int[134][];
			m_nWriteParameterIDs         = new int[134][];
			m_bWriteTreeNegativLink      = new bool[134][];
			m_bWriteParameterNegativLink = new bool[134][];

			// Invalid group, the last of the five. Like the others, its four arrays have 134 outer
			// slots that are all left null by this constructor. That completes the twenty per-row
			// arrays the base-class fields expect to be assigned.
			m_nInvalidTreeIDs              = new int[134][];
			m_nInvalidParameterIDs         = new int[134][];
			m_bInvalidTreeNegativLink      = new bool[134][];
			m_bInvalidParameterNegativLink = new bool[134][];
		}
	};
}
