/*
 * Builds an in-memory, two-column lookup table in which every row pairs an integer code with a
 * name resolver, all created once in the constructor. The "Value" column holds CIntLinkResolver
 * cells for 132 distinct codes, listed in ascending order from 0 to 4000. The "Name" column holds
 * a CLStringLinkResolver built from a numeric index in all rows but one, which carries a literal
 * string instead. Columns are found by name through the column dictionary, and rows by their
 * position in the list. After the rows, the constructor allocates twenty per-row arrays for
 * visible, locked, read, write and invalid conditions, sized to the same 132 rows but with no
 * inner arrays filled in.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	
	using IXRIRIO.Common;
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;
	

	#region Table Result_Last_Function
	/// <summary>
	/// Concrete table type that adds no methods or fields of its own and only fills members
	/// inherited from CBaseUserTable, so any reading or searching of these rows is done by
	/// base-class code.
	/// </summary>
	public class CResult_Last_FunctionUserTable : CBaseUserTable {
		/// <summary>
		/// base(a_database) runs before this body, and the body never uses a_database again. Every
		/// resolver is handed m_database, the inherited field, so each cell is bound to whatever
		/// the base constructor left in that field.
		/// </summary>
		public CResult_Last_FunctionUserTable(CBaseDatabase a_database) : base(a_database) {
			// Capacity 2 matches the two columns added next. The Int32 stored for each name equals
			// the slot that column occupies in every row array below: slot 0 always holds a
			// CIntLinkResolver and slot 1 a name resolver. Reordering only the dictionary or only
			// the row arrays would make "Value" point at name cells. Keys use the default,
			// case-sensitive string comparer, so "value" or "NAME" would not be found.
			m_ColumnNames = new Dictionary<String, Int32>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// Initial capacity 132 equals the exact number of Add calls that follow, so the list
			// never has to grow. It is only a starting capacity: the list would accept extra rows,
			// but the fixed-length arrays allocated at the end of the constructor would not.
			m_rows = new List<CBaseLinkResolver[]>(132);
			// Row position and code coincide only for the first eleven rows, codes 0 to 10. From
			// code 1000 on the codes have gaps, so code 1000 sits at row 11 and code 4000 at row
			// 131, and finding a code means scanning the Value column rather than indexing m_rows
			// by it. The two integers in a row belong to separate number spaces: code 2000 carries
			// name index 2020, while code 2020 carries name index 2039.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)0, m_database), new CLStringLinkResolver((Int32)1728, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1, m_database), new CLStringLinkResolver((Int32)1871, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2, m_database), new CLStringLinkResolver((Int32)1729, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3, m_database), new CLStringLinkResolver((Int32)1730, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)4, m_database), new CLStringLinkResolver((Int32)1604, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)5, m_database), new CLStringLinkResolver((Int32)1020, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)6, m_database), new CLStringLinkResolver((Int32)1676, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)7, m_database), new CLStringLinkResolver((Int32)1865, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)8, m_database), new CLStringLinkResolver((Int32)1734, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)9, m_database), new CLStringLinkResolver((Int32)1735, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)10, m_database), new CLStringLinkResolver((Int32)2060, m_database) });
			// Name index 1530 appears again for codes 2017 and 3008. Names are not unique across
			// rows, so going from a name back to a code can match several rows.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1000, m_database), new CLStringLinkResolver((Int32)1530, m_database) });
			// Codes come in blocks such as 1050–1054, 1070–1072 and 1090–1094, and many blocks
			// open with name index 1737. That index appears in eleven rows: codes 1050, 1053,
			// 1070, 1090, 1110, 1170, 1180, 1183, 1271, 1310 and 1800.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1050, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1051, m_database), new CLStringLinkResolver((Int32)2224, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1052, m_database), new CLStringLinkResolver((Int32)2223, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1053, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1054, m_database), new CLStringLinkResolver((Int32)2220, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1070, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1071, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1072, m_database), new CLStringLinkResolver((Int32)2220, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1090, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1091, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1092, m_database), new CLStringLinkResolver((Int32)1795, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1093, m_database), new CLStringLinkResolver((Int32)2220, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1094, m_database), new CLStringLinkResolver((Int32)2271, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1110, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1111, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1112, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			// Name index 1752 is the most repeated in the table and appears in seventeen rows,
			// from code 1113 up to code 1281.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1113, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1114, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1130, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1131, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1132, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1133, m_database), new CLStringLinkResolver((Int32)1755, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1140, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1141, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1142, m_database), new CLStringLinkResolver((Int32)1755, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1150, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1151, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1152, m_database), new CLStringLinkResolver((Int32)1755, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1153, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1154, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1155, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1156, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1157, m_database), new CLStringLinkResolver((Int32)1755, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1160, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1161, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1162, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1165, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1166, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1167, m_database), new CLStringLinkResolver((Int32)2223, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1170, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1171, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1180, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			// Here the code and the name index are both 1181, but the equal numbers do not make
			// the columns interchangeable. The same name index 1181 also belongs to codes 1071,
			// 1091, 1111, 1112, 1132, 1141, 1151, 1156, 1161, 1166, 1171 and 1311.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1181, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1182, m_database), new CLStringLinkResolver((Int32)1795, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1183, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			// Three consecutive codes, 1184 to 1186, share name index 887, so their Name cells
			// cannot tell them apart.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1184, m_database), new CLStringLinkResolver((Int32)887, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1185, m_database), new CLStringLinkResolver((Int32)887, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1186, m_database), new CLStringLinkResolver((Int32)887, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1250, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1260, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1270, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1271, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1272, m_database), new CLStringLinkResolver((Int32)1755, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1280, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1281, m_database), new CLStringLinkResolver((Int32)1752, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1310, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1311, m_database), new CLStringLinkResolver((Int32)1181, m_database) });
			// The blocks 1320–1327 and 1900–1903 open with the same sequence of name indices, 888,
			// 1792 and 1793. A name alone therefore cannot show which of the two blocks a row
			// belongs to.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1320, m_database), new CLStringLinkResolver((Int32)888, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1321, m_database), new CLStringLinkResolver((Int32)1792, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1322, m_database), new CLStringLinkResolver((Int32)1793, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1323, m_database), new CLStringLinkResolver((Int32)1794, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1324, m_database), new CLStringLinkResolver((Int32)1795, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1325, m_database), new CLStringLinkResolver((Int32)1796, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1326, m_database), new CLStringLinkResolver((Int32)1844, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1327, m_database), new CLStringLinkResolver((Int32)1833, m_database) });
			// Ten codes between 1400 and 1422 all use name index 351. Codes in the gaps of this
			// range, such as 1406 to 1409 and 1411 to 1419, have no row in this table at all.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1400, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1401, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1402, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1403, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1404, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1405, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1410, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1420, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1421, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1422, m_database), new CLStringLinkResolver((Int32)351, m_database) });
			// Codes 1800 to 1803 reuse indices from earlier blocks: 1737 as at code 1050, 2224 as
			// at code 1051, and 1853, which appears again at code 3000.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1800, m_database), new CLStringLinkResolver((Int32)1737, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1801, m_database), new CLStringLinkResolver((Int32)2224, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1802, m_database), new CLStringLinkResolver((Int32)1853, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1803, m_database), new CLStringLinkResolver((Int32)2311, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1900, m_database), new CLStringLinkResolver((Int32)888, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1901, m_database), new CLStringLinkResolver((Int32)1792, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1902, m_database), new CLStringLinkResolver((Int32)1793, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)1903, m_database), new CLStringLinkResolver((Int32)1852, m_database) });
			// The longest unbroken run starts here: twenty-six consecutive codes, 2000 to 2025, at
			// rows 95 to 120, each with its own name index except code 2017, which reuses 1530.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2000, m_database), new CLStringLinkResolver((Int32)2020, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2001, m_database), new CLStringLinkResolver((Int32)2021, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2002, m_database), new CLStringLinkResolver((Int32)2022, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2003, m_database), new CLStringLinkResolver((Int32)2023, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2004, m_database), new CLStringLinkResolver((Int32)2024, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2005, m_database), new CLStringLinkResolver((Int32)2025, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2006, m_database), new CLStringLinkResolver((Int32)2028, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2007, m_database), new CLStringLinkResolver((Int32)2026, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2008, m_database), new CLStringLinkResolver((Int32)2027, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2009, m_database), new CLStringLinkResolver((Int32)2036, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2010, m_database), new CLStringLinkResolver((Int32)2035, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2011, m_database), new CLStringLinkResolver((Int32)2034, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2012, m_database), new CLStringLinkResolver((Int32)2041, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2013, m_database), new CLStringLinkResolver((Int32)2042, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2014, m_database), new CLStringLinkResolver((Int32)2053, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2015, m_database), new CLStringLinkResolver((Int32)2038, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2016, m_database), new CLStringLinkResolver((Int32)2037, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2017, m_database), new CLStringLinkResolver((Int32)1530, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2018, m_database), new CLStringLinkResolver((Int32)2051, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2019, m_database), new CLStringLinkResolver((Int32)2063, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2020, m_database), new CLStringLinkResolver((Int32)2039, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2021, m_database), new CLStringLinkResolver((Int32)2076, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2022, m_database), new CLStringLinkResolver((Int32)2069, m_database) });
			// Only row whose Name cell is a CStringLinkResolver built from an inline string, with
			// an extra true argument, instead of a CLStringLinkResolver with a numeric index. Both
			// types go into the same CBaseLinkResolver array, so code that reads the Name column
			// meets two resolver types in it, and this row sits at position 118.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2023, m_database), new CStringLinkResolver("Tote Zone konnte nicht gemessen werden", m_database, true) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2024, m_database), new CLStringLinkResolver((Int32)2291, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)2025, m_database), new CLStringLinkResolver((Int32)2292, m_database) });
			// The 3000 block reuses indices found elsewhere: 1853 as for code 1802, 1795 as for
			// codes 1092, 1182 and 1324, and 1530 as for codes 1000 and 2017.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3000, m_database), new CLStringLinkResolver((Int32)1853, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3001, m_database), new CLStringLinkResolver((Int32)1795, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3002, m_database), new CLStringLinkResolver((Int32)1855, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3003, m_database), new CLStringLinkResolver((Int32)1856, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3004, m_database), new CLStringLinkResolver((Int32)1857, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3005, m_database), new CLStringLinkResolver((Int32)1858, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3006, m_database), new CLStringLinkResolver((Int32)1859, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3007, m_database), new CLStringLinkResolver((Int32)1860, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3008, m_database), new CLStringLinkResolver((Int32)1530, m_database) });
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)3009, m_database), new CLStringLinkResolver((Int32)2064, m_database) });
			// Last row, code 4000 at position 131, the only code in the 4000 range. After this Add
			// the list holds 132 rows, which matches both the capacity given above and the outer
			// length of every array allocated next.
			m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver((Int32)4000, m_database), new CLStringLinkResolver((Int32)2261, m_database) });

			// Twenty jagged arrays are allocated in five groups of four: visible, locked, read,
			// write and invalid. Each group has tree IDs, parameter IDs, and a Boolean array for
			// tree and for parameter. Their outer length 132 is written out, not taken from
			// m_rows.Count, so adding or removing a row above means changing all twenty sizes and
			// the list capacity together, or slot i stops matching row i. Only the outer arrays
			// are created, so every slot starts as null.
			m_nVisibleTreeIDs = new Int32[132][];
			m_nVisibleParameterIDs = new Int32[132][];
			// The Boolean arrays get the same outer length as the Int32 arrays. Slot i of any of
			// the twenty arrays therefore lines up by position with row i of m_rows, for example
			// slot 0 with code 0.
			m_bVisibleTreeNegativLink = new Boolean[132][];
			m_bVisibleParameterNegativLink = new Boolean[132][];
			// The locked group has the same 132-slot shape as the visible group; slot 131 lines up
			// with the row for code 4000.
			m_nLockedTreeIDs = new Int32[132][];
			m_nLockedParameterIDs = new Int32[132][];
			m_bLockedTreeNegativLink = new Boolean[132][];
			m_bLockedParameterNegativLink = new Boolean[132][];
			// The read group follows the same pattern; slot 118 here lines up with the
			// literal-string row for code 2023.
			m_nReadTreeIDs = new Int32[132][];
			m_nReadParameterIDs = new Int32[132][];
			m_bReadTreeNegativLink = new Boolean[132][];
			m_bReadParameterNegativLink = new Boolean[132][];
			// In the write group, as in every group, slot 11 lines up with code 1000, the first
			// row whose position differs from its code.
			m_nWriteTreeIDs = new Int32[132][];
			m_nWriteParameterIDs = new Int32[132][];
			m_bWriteTreeNegativLink = new Boolean[132][];
			m_bWriteParameterNegativLink = new Boolean[132][];
			// The invalid group is the last allocation. When the constructor returns, every one of
			// the twenty arrays holds 132 slots, all still null.
			m_nInvalidTreeIDs = new Int32[132][];
			m_nInvalidParameterIDs = new Int32[132][];
			m_bInvalidTreeNegativLink = new Boolean[132][];
			m_bInvalidParameterNegativLink = new Boolean[132][];
		}
	}
}
	#endregion
