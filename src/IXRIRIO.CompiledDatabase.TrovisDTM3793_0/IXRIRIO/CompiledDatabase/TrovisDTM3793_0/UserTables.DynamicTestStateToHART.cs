/*
 * Builds fixed lookup tables, each pairing a numeric value with a display name for one enumerated
 * device setting or state. Each constructor fills fields of CBaseUserTable with the same steps. It
 * maps the column names "Value" and "Name" to slots 0 and 1. It adds one two-element resolver
 * array per row. It then sizes twenty jagged link arrays (visible, locked, read, write and
 * invalid, each with tree ids, parameter ids and two NegativLink arrays) to one outer slot per
 * row. Names come either from a numeric string id through CLStringLinkResolver or from literal
 * text through CStringLinkResolver. Every resolver is given the table's m_database field.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using global::System;
	using global::System.Linq;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::System.Text;
	using global::System.Xml;
	using global::System.Threading;
	using global::System.Threading.Tasks;
	using global::System.Reflection;
	using global::IXRIRIO.CoreDatabaseLogic;
	using global::IXRIRIO.CoreDatabaseLogic.LinkResolver;
	using global::System.Drawing;
	using global::System.Drawing.Imaging;
	using global::System.Windows;
	using global::System.Windows.Forms;
	using global::System.IO;

	/// <summary>
	/// Five-row table whose values run 0 to 4 in order, so each row's list index equals its Value,
	/// and each name is looked up by string id.
	/// </summary>
	public class CDynamicTestStateUserTable : CBaseUserTable
	{
		#region Constructor
		/// <summary>
		/// The body runs only after base(a_database) has finished, so m_database is read here after
		/// the base constructor has set up the table.
		/// </summary>
		public CDynamicTestStateUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			// The resolvers in every row must follow this map: slot 0 holds the integer resolver
			// for "Value" and slot 1 the name resolver for "Name". A row with the two swapped
			// would put its name under the value column.
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The capacity of 5 is only an initial size for the list. The outer link arrays below
			// have fixed lengths, though, so adding a row also means enlarging all twenty of them
			// to the new count.
			m_rows = new List<CBaseLinkResolver[]>(5);
			// Value 0 is named by string id 1088 and value 1 by 1087.
			// CEnable_Function_BlockUserTable uses the same two ids for its values 0 and 1, so
			// both tables show the same labels for those values.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1088, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1087, m_database)}); 
			// The ids do not follow the values in numeric order: value 2 uses 922, while values 3
			// and 4 use 1202 and 1203. Only the pairing inside each row ties a value to its name.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(2, m_database), new CLStringLinkResolver(922, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1202, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1203, m_database)}); 
			// Each link array gets one outer slot per row, indexed like m_rows. The inner arrays
			// are left null by this constructor, so a row with no links has a null entry in each
			// of these arrays.
			m_nVisibleTreeIDs= new int[5][]; 
			m_nVisibleParameterIDs= new int[5][]; 
			m_bVisibleTreeNegativLink= new bool[5][]; 
			m_bVisibleParameterNegativLink= new bool[5][]; 
			// The locked group repeats the visible group's shape: tree ids, parameter ids and
			// their two NegativLink bool arrays, all with outer length 5.
			m_nLockedTreeIDs= new int[5][]; 
			m_nLockedParameterIDs= new int[5][]; 
			m_bLockedTreeNegativLink= new bool[5][]; 
			m_bLockedParameterNegativLink= new bool[5][]; 
			// Read links use the same four-array layout and the same outer length as the visible
			// and locked groups above.
			m_nReadTreeIDs= new int[5][]; 
			m_nReadParameterIDs= new int[5][]; 
			m_bReadTreeNegativLink= new bool[5][]; 
			m_bReadParameterNegativLink= new bool[5][]; 
			// Write links follow the same layout. Keep the order of the four arrays per group as
			// is when editing, since each group is assigned as a set.
			m_nWriteTreeIDs= new int[5][]; 
			m_nWriteParameterIDs= new int[5][]; 
			m_bWriteTreeNegativLink= new bool[5][]; 
			m_bWriteParameterNegativLink= new bool[5][]; 
			// The invalid group finishes the twenty arrays. With five rows, every outer length in
			// this constructor is 5.
			m_nInvalidTreeIDs= new int[5][]; 
			m_nInvalidParameterIDs= new int[5][]; 
			m_bInvalidTreeNegativLink= new bool[5][]; 
			m_bInvalidParameterNegativLink= new bool[5][]; 
		}
		#endregion
	}
	/// <summary>
	/// Two-row table for values 0 and 1, named by string ids 1920 and 1921. All twenty link arrays
	/// are sized 2 to match the row count.
	/// </summary>
	public class CEmergency_Running_PropertiesUserTable : CBaseUserTable
	{
		#region Constructor
		public CEmergency_Running_PropertiesUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The capacity of 2 equals the two rows added next. Any new row would also need every
			// outer array below raised from 2.
			m_rows = new List<CBaseLinkResolver[]>(2);
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1920, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1921, m_database)}); 
			m_nVisibleTreeIDs= new int[2][]; 
			m_nVisibleParameterIDs= new int[2][]; 
			m_bVisibleTreeNegativLink= new bool[2][]; 
			m_bVisibleParameterNegativLink= new bool[2][]; 
			m_nLockedTreeIDs= new int[2][]; 
			m_nLockedParameterIDs= new int[2][]; 
			m_bLockedTreeNegativLink= new bool[2][]; 
			m_bLockedParameterNegativLink= new bool[2][]; 
			m_nReadTreeIDs= new int[2][]; 
			m_nReadParameterIDs= new int[2][]; 
			m_bReadTreeNegativLink= new bool[2][]; 
			m_bReadParameterNegativLink= new bool[2][]; 
			m_nWriteTreeIDs= new int[2][]; 
			m_nWriteParameterIDs= new int[2][]; 
			m_bWriteTreeNegativLink= new bool[2][]; 
			m_bWriteParameterNegativLink= new bool[2][]; 
			m_nInvalidTreeIDs= new int[2][]; 
			m_nInvalidParameterIDs= new int[2][]; 
			m_bInvalidTreeNegativLink= new bool[2][]; 
			m_bInvalidParameterNegativLink= new bool[2][]; 
		}
		#endregion
	}
	/// <summary>
	/// Same two-row shape as CEmergency_Running_PropertiesUserTable. Its values 0 and 1 reuse
	/// string ids 1088 and 1087, the ids behind the first two rows of CDynamicTestStateUserTable.
	/// </summary>
	public class CEnable_Function_BlockUserTable : CBaseUserTable
	{
		#region Constructor
		public CEnable_Function_BlockUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CBaseLinkResolver[]>(2);
			// Because these ids match the other table, a change to the strings behind 1088 or 1087
			// shows up in both tables at once.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1088, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1087, m_database)}); 
			m_nVisibleTreeIDs= new int[2][]; 
			m_nVisibleParameterIDs= new int[2][]; 
			m_bVisibleTreeNegativLink= new bool[2][]; 
			m_bVisibleParameterNegativLink= new bool[2][]; 
			m_nLockedTreeIDs= new int[2][]; 
			m_nLockedParameterIDs= new int[2][]; 
			m_bLockedTreeNegativLink= new bool[2][]; 
			m_bLockedParameterNegativLink= new bool[2][]; 
			m_nReadTreeIDs= new int[2][]; 
			m_nReadParameterIDs= new int[2][]; 
			m_bReadTreeNegativLink= new bool[2][]; 
			m_bReadParameterNegativLink= new bool[2][]; 
			m_nWriteTreeIDs= new int[2][]; 
			m_nWriteParameterIDs= new int[2][]; 
			m_bWriteTreeNegativLink= new bool[2][]; 
			m_bWriteParameterNegativLink= new bool[2][]; 
			m_nInvalidTreeIDs= new int[2][]; 
			m_nInvalidParameterIDs= new int[2][]; 
			m_bInvalidTreeNegativLink= new bool[2][]; 
			m_bInvalidParameterNegativLink= new bool[2][]; 
		}
		#endregion
	}
	/// <summary>
	/// Two-row table for values 0 and 1, named by string ids 1167 and 1168, with all twenty link
	/// arrays sized 2.
	/// </summary>
	public class CEndPositionShift_No_YesUserTable : CBaseUserTable
	{
		#region Constructor
		public CEndPositionShift_No_YesUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CBaseLinkResolver[]>(2);
			// Value 0 comes first and value 1 second, so list index and Value agree for both rows.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1167, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1168, m_database)}); 
			m_nVisibleTreeIDs= new int[2][]; 
			m_nVisibleParameterIDs= new int[2][]; 
			m_bVisibleTreeNegativLink= new bool[2][]; 
			m_bVisibleParameterNegativLink= new bool[2][]; 
			m_nLockedTreeIDs= new int[2][]; 
			m_nLockedParameterIDs= new int[2][]; 
			m_bLockedTreeNegativLink= new bool[2][]; 
			m_bLockedParameterNegativLink= new bool[2][]; 
			m_nReadTreeIDs= new int[2][]; 
			m_nReadParameterIDs= new int[2][]; 
			m_bReadTreeNegativLink= new bool[2][]; 
			m_bReadParameterNegativLink= new bool[2][]; 
			m_nWriteTreeIDs= new int[2][]; 
			m_nWriteParameterIDs= new int[2][]; 
			m_bWriteTreeNegativLink= new bool[2][]; 
			m_bWriteParameterNegativLink= new bool[2][]; 
			m_nInvalidTreeIDs= new int[2][]; 
			m_nInvalidParameterIDs= new int[2][]; 
			m_bInvalidTreeNegativLink= new bool[2][]; 
			m_bInvalidParameterNegativLink= new bool[2][]; 
		}
		#endregion
	}
	/// <summary>
	/// Seventeen-row table that maps reset-cause values to literal names instead of string ids. Its
	/// values are single bits plus a zero row, not a counting sequence.
	/// </summary>
	public class CEventLog_Reset_CauseUserTable : CBaseUserTable
	{
		#region Constructor
		public CEventLog_Reset_CauseUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// 17 is the sixteen single-bit rows plus the zero row added at the end.
			m_rows = new List<CBaseLinkResolver[]>(17);
			// The values are powers of two, from 1 (bit 0) up to 32768 (bit 15), so each row owns
			// one distinct bit; for example, 16 is 1 shifted left by 4. A combined value such as
			// 24, which is 8 plus 16, matches no single row's Value in this table.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CStringLinkResolver("Power On Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(2, m_database), new CStringLinkResolver("Brown Out Detector Unregulated Domain Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(4, m_database), new CStringLinkResolver("Brown Out Detector Regulated Domain Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(8, m_database), new CStringLinkResolver("External Pin Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(16, m_database), new CStringLinkResolver("Watchdog Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(32, m_database), new CStringLinkResolver("LOCKUP Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(64, m_database), new CStringLinkResolver("System Request Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(128, m_database), new CStringLinkResolver("EM4 Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(256, m_database), new CStringLinkResolver("EM4 Wake-up Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(512, m_database), new CStringLinkResolver("AVDD0 Bod Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1024, m_database), new CStringLinkResolver("AVDD1 Bod Reset", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(2048, m_database), new CStringLinkResolver("Backup Brown Out Detector (VDD_DREG)", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(4096, m_database), new CStringLinkResolver("Backup Brown Out Detector (BU_VIN)", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(8192, m_database), new CStringLinkResolver("Backup Brown Out Detector Unregulated Domain", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(16384, m_database), new CStringLinkResolver("Backup Brown Out Detector Regulated Domain", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(32768, m_database), new CStringLinkResolver("Backup mode reset", m_database, true)}); 
			// The zero row is added last, so its list index is 16 while its Value is 0. A lookup
			// by row index and a lookup by value therefore reach different rows here.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CStringLinkResolver("Kein Grund", m_database, true)}); 
			// The outer length of 17 matches the row count above. Every array in this group must
			// keep that length if rows are added or removed.
			m_nVisibleTreeIDs= new int[17][]; 
			m_nVisibleParameterIDs= new int[17][]; 
			m_bVisibleTreeNegativLink= new bool[17][]; 
			m_bVisibleParameterNegativLink= new bool[17][]; 
			m_nLockedTreeIDs= new int[17][]; 
			m_nLockedParameterIDs= new int[17][]; 
			m_bLockedTreeNegativLink= new bool[17][]; 
			m_bLockedParameterNegativLink= new bool[17][]; 
			m_nReadTreeIDs= new int[17][]; 
			m_nReadParameterIDs= new int[17][]; 
			m_bReadTreeNegativLink= new bool[17][]; 
			m_bReadParameterNegativLink= new bool[17][]; 
			m_nWriteTreeIDs= new int[17][]; 
			m_nWriteParameterIDs= new int[17][]; 
			m_bWriteTreeNegativLink= new bool[17][]; 
			m_bWriteParameterNegativLink= new bool[17][]; 
			m_nInvalidTreeIDs= new int[17][]; 
			m_nInvalidParameterIDs= new int[17][]; 
			m_bInvalidTreeNegativLink= new bool[17][]; 
			m_bInvalidParameterNegativLink= new bool[17][]; 
		}
		#endregion
	}
	/// <summary>
	/// Sixteen-row table with contiguous values 0 to 15 in order, so every row's list index equals
	/// its Value.
	/// </summary>
	public class CHART_Device_VariableUserTable : CBaseUserTable
	{
		#region Constructor
		public CHART_Device_VariableUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CBaseLinkResolver[]>(16);
			// The string ids do not rise with the values: value 5 uses 1709, 6 uses 1712, 7 uses
			// 1710 and 12 uses 1165. Each name is fixed only by the row it sits in, so moving an
			// id between rows changes which label a value shows.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1157, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CLStringLinkResolver(211, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1159, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(3, m_database), new CLStringLinkResolver(205, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1708, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1709, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(6, m_database), new CLStringLinkResolver(1712, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(7, m_database), new CLStringLinkResolver(1710, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(8, m_database), new CLStringLinkResolver(1714, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(9, m_database), new CLStringLinkResolver(1711, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(10, m_database), new CLStringLinkResolver(1716, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(11, m_database), new CLStringLinkResolver(1717, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(12, m_database), new CLStringLinkResolver(1165, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(13, m_database), new CLStringLinkResolver(1719, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(14, m_database), new CLStringLinkResolver(1638, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(15, m_database), new CLStringLinkResolver(1552, m_database)}); 
			// All twenty link arrays get 16 outer slots, one per row, with inner arrays left null.
			m_nVisibleTreeIDs= new int[16][]; 
			m_nVisibleParameterIDs= new int[16][]; 
			m_bVisibleTreeNegativLink= new bool[16][]; 
			m_bVisibleParameterNegativLink= new bool[16][]; 
			m_nLockedTreeIDs= new int[16][]; 
			m_nLockedParameterIDs= new int[16][]; 
			m_bLockedTreeNegativLink= new bool[16][]; 
			m_bLockedParameterNegativLink= new bool[16][]; 
			m_nReadTreeIDs= new int[16][]; 
			m_nReadParameterIDs= new int[16][]; 
			m_bReadTreeNegativLink= new bool[16][]; 
			m_bReadParameterNegativLink= new bool[16][]; 
			m_nWriteTreeIDs= new int[16][]; 
			m_nWriteParameterIDs= new int[16][]; 
			m_bWriteTreeNegativLink= new bool[16][]; 
			m_bWriteParameterNegativLink= new bool[16][]; 
			m_nInvalidTreeIDs= new int[16][]; 
			m_nInvalidParameterIDs= new int[16][]; 
			m_bInvalidTreeNegativLink= new bool[16][]; 
			m_bInvalidParameterNegativLink= new bool[16][]; 
		}
		#endregion
	}
	/// <summary>
	/// Two-row table whose values are 128 and 127, with literal names. The row for 128 is stored
	/// first, so neither row's list index equals its Value.
	/// </summary>
	public class CHART_Device_Variable_MasterUserTable : CBaseUserTable
	{
		#region Constructor
		public CHART_Device_Variable_MasterUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CBaseLinkResolver[]>(2);
			// Both rows pass true as the third CStringLinkResolver argument, as every literal-name
			// row in this document does; a new literal row would follow the same pattern.
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(128, m_database), new CStringLinkResolver("Primary Master", m_database, true)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(127, m_database), new CStringLinkResolver("Secondary Master", m_database, true)}); 
			m_nVisibleTreeIDs= new int[2][]; 
			m_nVisibleParameterIDs= new int[2][]; 
			m_bVisibleTreeNegativLink= new bool[2][]; 
			m_bVisibleParameterNegativLink= new bool[2][]; 
			m_nLockedTreeIDs= new int[2][]; 
			m_nLockedParameterIDs= new int[2][]; 
			m_bLockedTreeNegativLink= new bool[2][]; 
			m_bLockedParameterNegativLink= new bool[2][]; 
			m_nReadTreeIDs= new int[2][]; 
			m_nReadParameterIDs= new int[2][]; 
			m_bReadTreeNegativLink= new bool[2][]; 
			m_bReadParameterNegativLink= new bool[2][]; 
			m_nWriteTreeIDs= new int[2][]; 
			m_nWriteParameterIDs= new int[2][]; 
			m_bWriteTreeNegativLink= new bool[2][]; 
			m_bWriteParameterNegativLink= new bool[2][]; 
			m_nInvalidTreeIDs= new int[2][]; 
			m_nInvalidParameterIDs= new int[2][]; 
			m_bInvalidTreeNegativLink= new bool[2][]; 
			m_bInvalidParameterNegativLink= new bool[2][]; 
		}
		#endregion
	}
	/// <summary>
	/// Three-row table for values 0 to 2, named by the consecutive string ids 2201 to 2203.
	/// </summary>
	public class CHART_Namur_Message_Set_Hart_Device_StatusUserTable : CBaseUserTable
	{
		#region Constructor
		public CHART_Namur_Message_Set_Hart_Device_StatusUserTable(CBaseDatabase a_database)
			: base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			// The capacity of 3 equals the rows added below. List index equals Value for all three
			// rows.
			m_rows = new List<CBaseLinkResolver[]>(3);
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(0, m_database), new CLStringLinkResolver(2201, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(1, m_database), new CLStringLinkResolver(2202, m_database)}); 
			m_rows.Add(new CBaseLinkResolver[2]{ new CIntLinkResolver(2, m_database), new CLStringLinkResolver(2203, m_database)}); 
			// The outer length of 3 matches the three rows. Each inner array stays null until
			// other code fills it.
			m_nVisibleTreeIDs= new int[3][]; 
			m_nVisibleParameterIDs= new int[3][]; 
			m_bVisibleTreeNegativLink= new bool[3][]; 
			m_bVisibleParameterNegativLink= new bool[3][]; 
			m_nLockedTreeIDs= new int[3][]; 
			m_nLockedParameterIDs= new int[3][]; 
			m_bLockedTreeNegativLink= new bool[3][]; 
			m_bLockedParameterNegativLink= new bool[3][]; 
			m_nReadTreeIDs= new int[3][]; 
			m_nReadParameterIDs= new int[3][]; 
			m_bReadTreeNegativLink= new bool[3][]; 
			m_bReadParameterNegativLink= new bool[3][]; 
			m_nWriteTreeIDs= new int[3][]; 
			m_nWriteParameterIDs= new int[3][]; 
			m_bWriteTreeNegativLink= new bool[3][]; 
			m_bWriteParameterNegativLink= new bool[3][]; 
			m_nInvalidTreeIDs= new int[3][]; 
			m_nInvalidParameterIDs= new int[3][]; 
			m_bInvalidTreeNegativLink= new bool[3][]; 
			m_bInvalidParameterNegativLink= new bool[3][]; 
		}
		#endregion
	}
}
