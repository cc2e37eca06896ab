/*
 * Three table classes build a fixed grid of link resolvers for the database passed to their
 * constructors. Each constructor first maps column names to indexes. It then adds one resolver
 * array per row, in that same column order, and sizes twenty jagged arrays of tree and parameter
 * links to the row count. The order of the m_rows.Add calls sets each row's index, so reordering
 * them renumbers the rows. The first table takes six of its seven columns from parameter links,
 * while the other two tables hold integer resolvers beside a CLStringLinkResolver column.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Five-row, seven-column table. In each row the Value column and the five columns after Name
	/// come from one parameter number, and only the Name column uses a CLStringLinkResolver.
	/// </summary>
	public class CDataLogger_TriggerParameter_SelectionUserTable : CBaseUserTable
	{
		/// <summary>
		/// All state is set here and inherited from CBaseUserTable, so the grid is complete once
		/// the constructor returns; the base constructor runs first, and its m_database is passed
		/// to every resolver below.
		/// </summary>
		public CDataLogger_TriggerParameter_SelectionUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// The value is a column index into every row array, so each row must place its
			// resolvers in this order; for example, "RangeMin" maps to 4, so m_rows[r][4] is
			// always the Range.Min resolver. Dictionary.Add throws on a repeated key, so each
			// column name can appear only once.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>( 7 );
			m_ColumnNames.Add( "Value", 0);
			m_ColumnNames.Add( "Name", 1);
			m_ColumnNames.Add( "ParameterUnit", 2);
			m_ColumnNames.Add( "ParameterConversion", 3);
			m_ColumnNames.Add( "RangeMin", 4);
			m_ColumnNames.Add( "RangeMax", 5);
			m_ColumnNames.Add( "ParameterDefault", 6);
			// The capacity 5 matches the five Add calls below and the outer length of the link
			// arrays further down; adding a row means raising all of these together.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>( 5 );
			// Row 0 gives the number 150995008 to six CParameterLinkLinkResolver instances, one
			// per field name ("ID", "Unit", "ConversionFactor", "Range.Min", "Range.Max",
			// "Default"). Each one's linkSource pairs the row index 0 with the column name it
			// fills, and the Name column takes the string number 1925.
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[7] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995008, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 0,new string[] {"Value"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1925, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995008, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 0,new string[] {"ParameterUnit"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995008, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 0,new string[] {"ParameterConversion"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995008, "Range.Min", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 0,new string[] {"RangeMin"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995008, "Range.Max", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 0,new string[] {"RangeMax"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995008, "Default", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 0,new string[] {"ParameterDefault"} } } } } );
			// Same layout as row 0, but with the number 134283271, string 1926 and linkSource key
			// 1, so the key in each linkSource tracks the row's position in m_rows.
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[7] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 134283271, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 1,new string[] {"Value"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1926, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 134283271, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 1,new string[] {"ParameterUnit"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 134283271, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 1,new string[] {"ParameterConversion"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 134283271, "Range.Min", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 1,new string[] {"RangeMin"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 134283271, "Range.Max", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 1,new string[] {"RangeMax"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 134283271, "Default", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 1,new string[] {"ParameterDefault"} } } } } );
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[7] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995009, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 2,new string[] {"Value"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1927, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995009, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 2,new string[] {"ParameterUnit"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995009, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 2,new string[] {"ParameterConversion"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995009, "Range.Min", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 2,new string[] {"RangeMin"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995009, "Range.Max", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 2,new string[] {"RangeMax"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 150995009, "Default", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 2,new string[] {"ParameterDefault"} } } } } );
			// Unlike rows 0 to 2, this row gives the ID column one number (335544353) and its five
			// other parameter columns another (335544360), so Value and the remaining fields come
			// from two separate parameter links.
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[7] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544353, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 3,new string[] {"Value"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1550, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544360, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 3,new string[] {"ParameterUnit"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544360, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 3,new string[] {"ParameterConversion"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544360, "Range.Min", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 3,new string[] {"RangeMin"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544360, "Range.Max", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 3,new string[] {"RangeMax"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544360, "Default", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 3,new string[] {"ParameterDefault"} } } } } );
			// Row 4 follows the same split as row 3, with 335544355 for ID and 335544361 for the
			// other parameter columns, and linkSource key 4.
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[7] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544355, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 4,new string[] {"Value"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1551, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544361, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 4,new string[] {"ParameterUnit"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544361, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 4,new string[] {"ParameterConversion"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544361, "Range.Min", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 4,new string[] {"RangeMin"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544361, "Range.Max", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 4,new string[] {"RangeMax"} } } },new IXRIRIO.CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver( 335544361, "Default", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]> { { 4,new string[] {"ParameterDefault"} } } } } );
			// Each of the twenty arrays has one outer slot per row (5 here), and this constructor
			// leaves every inner array null. Each condition kind (visible, locked, read, write,
			// invalid) gets four arrays: tree IDs, parameter IDs, and a matching bool array for
			// each telling whether that link is negated.
			m_nVisibleTreeIDs = new int[ 5 ][];
			m_nVisibleParameterIDs = new int[ 5 ][];
			m_bVisibleTreeNegativLink = new bool[ 5 ][];
			m_bVisibleParameterNegativLink = new bool[ 5 ][];
			m_nLockedTreeIDs = new int[ 5 ][];
			m_nLockedParameterIDs = new int[ 5 ][];
			m_bLockedTreeNegativLink = new bool[ 5 ][];
			m_bLockedParameterNegativLink = new bool[ 5 ][];
			m_nReadTreeIDs = new int[ 5 ][];
			m_nReadParameterIDs = new int[ 5 ][];
			m_bReadTreeNegativLink = new bool[ 5 ][];
			m_bReadParameterNegativLink = new bool[ 5 ][];
			m_nWriteTreeIDs = new int[ 5 ][];
			m_nWriteParameterIDs = new int[ 5 ][];
			m_bWriteTreeNegativLink = new bool[ 5 ][];
			m_bWriteParameterNegativLink = new bool[ 5 ][];
			m_nInvalidTreeIDs = new int[ 5 ][];
			m_nInvalidParameterIDs = new int[ 5 ][];
			m_bInvalidTreeNegativLink = new bool[ 5 ][];
			m_bInvalidParameterNegativLink = new bool[ 5 ][];

		}
	}

	/// <summary>
	/// Three-row lookup table that pairs an integer value with a string resource number and an
	/// integer in the ICON column.
	/// </summary>
	public class CDesiredOperatingModeUserTable : CBaseUserTable
	{
		public CDesiredOperatingModeUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// Three columns, so every row array below has length 3; for example,
			// m_ColumnNames["ICON"] gives 2, which picks the CIntLinkResolver holding 5, 6 or 7.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>( 3 );
			m_ColumnNames.Add( "Value", 0);
			m_ColumnNames.Add( "Name", 1);
			m_ColumnNames.Add( "ICON", 2);
			// Row order here matches the Value column, so the row index equals the stored value:
			// rows 0, 1 and 2 hold 0, 1 and 2.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>( 3 );
			// Each row keeps a fixed offset between its columns: Value n sits with string number
			// 992 + n and ICON 5 + n, as rows 1 and 2 below show (993/6 and 994/7).
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 992, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 5, m_database) } );
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 993, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 6, m_database) } );
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 2, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 994, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 7, m_database) } );
			// The outer length 3 must equal the number of rows added above. Inner arrays stay null
			// here, as in the other tables.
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
	/// Two-row table with only Value and Name columns, holding the values 0 and 1.
	/// </summary>
	public class CDiagnostic_Enable_Auto_ResetUserTable : CBaseUserTable
	{
		public CDiagnostic_Enable_Auto_ResetUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// Only two columns, so each row array below has length 2, with the integer at index 0
			// and the string resolver at index 1.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>( 2 );
			m_ColumnNames.Add( "Value", 0);
			m_ColumnNames.Add( "Name", 1);
			// Capacity 2 matches the two rows added next. The list can still grow if more rows are
			// added, but the link arrays below would then need the same new length.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>( 2 );
			// Value 0 is paired with string number 1168 - 1 = 1167, and the next row pairs value 1
			// with 1168, so the row index again equals the stored value.
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1167, m_database) } );
			m_rows.Add( new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2] {new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver( 1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver( 1168, m_database) } );
			// All twenty link arrays get outer length 2, one slot per row, and their inner arrays
			// stay null in this constructor.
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
