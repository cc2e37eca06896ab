/*
 * Defines five lookup tables, each a CBaseUserTable subclass whose constructor fills inherited
 * fields with fixed data, so a table is complete once it is constructed and has no other members.
 * Each constructor first registers column names with their positions. It then adds one resolver
 * array per row, in column order. Last, it allocates twenty jagged arrays for the visible, locked,
 * read, write and invalid groups, each sized to the row count. Every table has an integer Value
 * column at position 0 and a Name column at position 1, and one table adds a DeviceName column.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Holds exactly two rows, for the codes 0 and 1, each paired with its own Name resolver; no
	/// other code has a row in this table.
	/// </summary>
	public class CSetpoint_Enable_Fixed_ValueUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// The base(a_database) call runs before this body, so the inherited m_database field that
		/// every resolver below receives is read only after the base constructor has finished.
		/// </summary>
		public CSetpoint_Enable_Fixed_ValueUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) :
			base(a_database)
		{
			// The capacity argument only presizes the dictionary. The stored integers are
			// positions within each row array, so Value reads element 0 of a row and Name reads
			// element 1. Adding the same name twice would throw ArgumentException.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// Rows keep their insertion order, and the capacity matches the number of rows added
			// below, here 2.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
			// Each row array must list its resolvers in the same order as the column positions
			// above: first the CIntLinkResolver holding the code, then the Name resolver. The
			// numbers given to CLStringLinkResolver are passed through unchanged and are not
			// interpreted in this file.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1088, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1087, m_database)});
			// Each outer array gets one slot per row, 2 here, matching m_rows.Count. Only the
			// outer arrays are created, so every inner int[] and bool[] is still null after
			// construction.
			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];
			// The locked group repeats the shape of the visible group: tree IDs, parameter IDs,
			// and one NegativLink flag array for each of those two ID kinds.
			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];
			// The read and write groups follow with the same length. Adding or removing a row
			// means changing all twenty of these lengths together with the row list.
			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];
			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];
			// The invalid group completes the twenty arrays, five groups of four.
			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}
	
	
	/// <summary>
	/// Cause of the Fail Safe position.
	/// </summary>
	public class CSignalFlowSwitches_CauseOfFailSafePosition_IDUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// This constructor fills three columns instead of two, and its Value codes are not
		/// consecutive: 0, 1 and 2, then codes from 5417 up to 12493. A code therefore cannot serve
		/// as a row index here, whereas the tables with codes 0 to n do allow that.
		/// </summary>
		public CSignalFlowSwitches_CauseOfFailSafePosition_IDUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) :
			base(a_database)
		{
			// DeviceName is registered at position 2, so every row array below must carry three
			// resolvers. A two-element row would have no entry at that position.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("DeviceName", 2);
			// The list capacity is 23, matching both the 23 rows added below and the length of
			// every access array further down.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(23);
			// In some rows, Name and DeviceName are built from the same argument, such as 995 in
			// this row. In others the two differ, as with 996 and 1660 in the next row.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(995, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(995, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(996, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1660, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2264, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2264, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5417, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(997, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1665, m_database)});
			// Codes 5456, 5459 and 5464 all use 999 for both text columns, so several codes
			// resolve alike. A reverse lookup from Name to code would not give a single answer.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5456, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(999, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(999, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5459, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(999, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(999, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5464, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(999, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(999, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(9513, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(998, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1670, m_database)});
			// The codes 9552, 9555 and 9560 likewise share 1003 in both text columns.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(9552, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1003, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1003, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(9555, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1003, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1003, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(9560, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1003, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1003, m_database)});
			// Codes 12388, 12389 and 12390 are consecutive, and each gets its own argument, 1008,
			// 1009 and 1010, used in both text columns.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12388, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1008, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1008, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12389, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1009, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1009, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12390, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1010, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1010, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12436, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(843, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(843, m_database)});
			// Codes 12446 and 12447 are identical rows apart from the code itself, since both use
			// 887 and 1678.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12445, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(602, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1623, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12446, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(887, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1678, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12447, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(887, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1678, m_database)});
			// Codes 12487, 12490, 12492 and 12493 all use 658 and 1621, while 12489, which lies
			// between them, uses 959 in both columns.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12487, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(658, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1621, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12489, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(959, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(959, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12490, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(658, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1621, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12492, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(658, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1621, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(12493, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(658, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1621, m_database)});
			// All twenty arrays are sized to 23, one slot per row above, and their inner arrays
			// remain null.
			m_nVisibleTreeIDs = new int[23][];
			m_nVisibleParameterIDs = new int[23][];
			m_bVisibleTreeNegativLink = new bool[23][];
			m_bVisibleParameterNegativLink = new bool[23][];
			m_nLockedTreeIDs = new int[23][];
			m_nLockedParameterIDs = new int[23][];
			m_bLockedTreeNegativLink = new bool[23][];
			m_bLockedParameterNegativLink = new bool[23][];
			m_nReadTreeIDs = new int[23][];
			m_nReadParameterIDs = new int[23][];
			m_bReadTreeNegativLink = new bool[23][];
			m_bReadParameterNegativLink = new bool[23][];
			m_nWriteTreeIDs = new int[23][];
			m_nWriteParameterIDs = new int[23][];
			m_bWriteTreeNegativLink = new bool[23][];
			m_bWriteParameterNegativLink = new bool[23][];
			m_nInvalidTreeIDs = new int[23][];
			m_nInvalidParameterIDs = new int[23][];
			m_bInvalidTreeNegativLink = new bool[23][];
			m_bInvalidParameterNegativLink = new bool[23][];
		}
	}
	
	
	/// <summary>
	/// Source selected by superior switches
	/// </summary>
	public class CSignalFlowSwitches_SourceUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// Unlike the numeric Name arguments in the neighbouring tables, this table passes literal
		/// text to its Name column through CStringLinkResolver.
		/// </summary>
		public CSignalFlowSwitches_SourceUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) :
			base(a_database)
		{
			// The column layout is the same as in the two-column tables: Value at 0 and Name at 1.
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The capacity of 2 equals the number of rows added next.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
			// Code 0 is paired with the literal SOURCE_REGULATED, and code 1 with SOURCE_STEERED.
			// Both resolvers also receive the database and the same true flag. Code that compares
			// against these names must match the literals as written.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("SOURCE_REGULATED", m_database, true)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("SOURCE_STEERED", m_database, true)});
			// Two rows, so every access array in this constructor has length 2.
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
	/// Four consecutive codes, 0 to 3, with Name arguments 1071 to 1074 rising in step with the
	/// code. Because the rows are added in order, row i holds code i.
	/// </summary>
	public class CSignalFlowSwitches_Switch_Forced_VentingUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		public CSignalFlowSwitches_Switch_Forced_VentingUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) :
			base(a_database)
		{
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The capacity of 4 matches the four rows added below.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(4);
			// The first row pairs code 0 with argument 1071. Each later row adds one to both
			// numbers, so code 3 ends up with 1074.
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1071, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1072, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1073, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1074, m_database)});
			// All twenty access arrays have length 4, one slot per row.
			m_nVisibleTreeIDs = new int[4][];
			m_nVisibleParameterIDs = new int[4][];
			m_bVisibleTreeNegativLink = new bool[4][];
			m_bVisibleParameterNegativLink = new bool[4][];
			m_nLockedTreeIDs = new int[4][];
			m_nLockedParameterIDs = new int[4][];
			m_bLockedTreeNegativLink = new bool[4][];
			m_bLockedParameterNegativLink = new bool[4][];
			m_nReadTreeIDs = new int[4][];
			m_nReadParameterIDs = new int[4][];
			m_bReadTreeNegativLink = new bool[4][];
			m_bReadParameterNegativLink = new bool[4][];
			m_nWriteTreeIDs = new int[4][];
			m_nWriteParameterIDs = new int[4][];
			m_bWriteTreeNegativLink = new bool[4][];
			m_bWriteParameterNegativLink = new bool[4][];
			m_nInvalidTreeIDs = new int[4][];
			m_nInvalidParameterIDs = new int[4][];
			m_bInvalidTreeNegativLink = new bool[4][];
			m_bInvalidParameterNegativLink = new bool[4][];
		}
	}
	
	
	/// <summary>
	/// State of Supply Pressure.
	/// </summary>
	public class CSupply_Pressure_StateUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// Like the source table, this one stores literal text names, here four of them for the
		/// codes 0 to 3.
		/// </summary>
		public CSupply_Pressure_StateUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) :
			base(a_database)
		{
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The list capacity and the later array lengths are all 4, which must stay equal to
			// the number of rows added.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(4);
			// Codes are added in order from 0 to 3, so row i holds code i. For example, code 3 is
			// the last row and resolves to the literal "Pressure Out of Spec".
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Pressure Ok", m_database, true)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Pressure Low", m_database, true)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Pressure Off", m_database, true)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Pressure Out of Spec", m_database, true)});
			// The access arrays are sized to the four rows, and their inner arrays are left null.
			m_nVisibleTreeIDs = new int[4][];
			m_nVisibleParameterIDs = new int[4][];
			m_bVisibleTreeNegativLink = new bool[4][];
			m_bVisibleParameterNegativLink = new bool[4][];
			m_nLockedTreeIDs = new int[4][];
			m_nLockedParameterIDs = new int[4][];
			m_bLockedTreeNegativLink = new bool[4][];
			m_bLockedParameterNegativLink = new bool[4][];
			m_nReadTreeIDs = new int[4][];
			m_nReadParameterIDs = new int[4][];
			m_bReadTreeNegativLink = new bool[4][];
			m_bReadParameterNegativLink = new bool[4][];
			m_nWriteTreeIDs = new int[4][];
			m_nWriteParameterIDs = new int[4][];
			m_bWriteTreeNegativLink = new bool[4][];
			m_bWriteParameterNegativLink = new bool[4][];
			m_nInvalidTreeIDs = new int[4][];
			m_nInvalidParameterIDs = new int[4][];
			m_bInvalidTreeNegativLink = new bool[4][];
			m_bInvalidParameterNegativLink = new bool[4][];
		}
	}
	
	
	/// <summary>
	/// Position of bucking valve.
	/// </summary>
	public class CSystemSettings_Bucking_Valve_PositionUserTable : IXRIRIO.CoreDatabaseLogic.CBaseUserTable
	{
		/// <summary>
		/// Two rows: code 0 with argument 1352, and code 1 with argument 750. Unlike the forced
		/// venting table, these Name arguments do not rise with the code.
		/// </summary>
		public CSystemSettings_Bucking_Valve_PositionUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) :
			base(a_database)
		{
			m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The capacity of 2 matches the two rows below.
			m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1352, m_database)});
			m_rows.Add(new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database),new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(750, m_database)});
			// The last table repeats the twenty-array layout with length 2. Here too the inner
			// arrays are not created, so any code that reads them must handle null entries.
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
}
