/*
 * Defines five lookup tables, each a CBaseUserTable subclass whose constructor does all the work.
 * Each constructor maps column names to positions, fills m_rows with one array of link resolvers
 * per row, and allocates the twenty per-row visible, locked, read, write and invalid arrays at the
 * row count. Column names and resolver arrays are tied by position, so the resolver at index n of
 * every row belongs to the column mapped to n. Column 0 holds an integer Value and column 1 a
 * Name, given as a literal string in the lock table and as a CLStringLinkResolver id in the
 * histogram tables; the type table adds three columns built from CParameterLinkLinkResolver.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// Four-row table whose Value codes 0 to 3 carry their names as literal strings instead of
    /// CLStringLinkResolver ids.
    /// </summary>
    public class CHART_Status_Device_LockUserTable : CBaseUserTable
    {

        #region Properties

        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor runs before this body, so it completes before any resolver below
        /// reads m_database; the rows are fixed and take no other input.
        /// </summary>
        public CHART_Status_Device_LockUserTable(CBaseDatabase a_database)
            :base(a_database)
        {
            // Names map to positions within each row array: "Value" reads index 0 and "Name" reads
            // index 1. The capacity 2 is only an initial size, and Dictionary.Add throws
            // ArgumentException on a repeated name, so each column name must be unique.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // One CBaseLinkResolver array per row, in ascending Value order; here list position
            // and Value coincide (row 2 has Value 2), which the type table does not follow.
            m_rows = new List<CBaseLinkResolver[]>(4);
            // CIntLinkResolver holds the code and CStringLinkResolver the label, in the same order
            // as the column indexes above.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("Kein Gerätesperre", m_database, true), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("Gerätesperre temporär (Master auswählen)", m_database, true), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CStringLinkResolver("Gerätesperre permanent (Master auswählen)", m_database, true), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CStringLinkResolver("Gerätesperre permanent für beide Master", m_database, true), });
            // Twenty jagged arrays, one outer slot per row, sized 4 to match the four rows; only
            // the outer arrays are created, so every inner entry stays null. Adding or removing a
            // row means changing all twenty sizes together with the row list.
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

        #endregion

    }
    /// <summary>
    /// Eight-row table, Values 0 through 7, whose names come from CLStringLinkResolver ids 1204 to
    /// 1211.
    /// </summary>
    public class CHistogram_Archive_DayUserTable : CBaseUserTable
    {

        #region Properties

        #endregion

        #region Constructor

        /// <summary>
        /// Same construction order as the lock table: columns, then rows, then per-row arrays sized
        /// to the row count.
        /// </summary>
        public CHistogram_Archive_DayUserTable(CBaseDatabase a_database)
            :base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Each row pairs Value n with id 1204 + n, for example Value 3 with 1207; the ids step
            // by one with no gaps.
            m_rows = new List<CBaseLinkResolver[]>(8);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1204, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1205, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1206, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1207, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1208, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1209, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(6, m_database), new CLStringLinkResolver(1210, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(7, m_database), new CLStringLinkResolver(1211, m_database), });
            // All twenty sized 8, one slot per row above, with inner arrays left null.
            m_nVisibleTreeIDs = new int[8][];
            m_nVisibleParameterIDs = new int[8][];
            m_bVisibleTreeNegativLink = new bool[8][];
            m_bVisibleParameterNegativLink = new bool[8][];
            m_nLockedTreeIDs = new int[8][];
            m_nLockedParameterIDs = new int[8][];
            m_bLockedTreeNegativLink = new bool[8][];
            m_bLockedParameterNegativLink = new bool[8][];
            m_nReadTreeIDs = new int[8][];
            m_nReadParameterIDs = new int[8][];
            m_bReadTreeNegativLink = new bool[8][];
            m_bReadParameterNegativLink = new bool[8][];
            m_nWriteTreeIDs = new int[8][];
            m_nWriteParameterIDs = new int[8][];
            m_bWriteTreeNegativLink = new bool[8][];
            m_bWriteParameterNegativLink = new bool[8][];
            m_nInvalidTreeIDs = new int[8][];
            m_nInvalidParameterIDs = new int[8][];
            m_bInvalidTreeNegativLink = new bool[8][];
            m_bInvalidParameterNegativLink = new bool[8][];
        }

        #endregion

    }
    /// <summary>
    /// Thirteen-row table, Values 0 through 12, whose name ids 1217 to 1229 follow directly after
    /// the week table's 1212 to 1216.
    /// </summary>
    public class CHistogram_Archive_MonthUserTable : CBaseUserTable
    {

        #region Properties

        #endregion

        #region Constructor

        public CHistogram_Archive_MonthUserTable(CBaseDatabase a_database)
            :base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Value n pairs with id 1217 + n, so Value 12 gives 1229; the list capacity 13 equals
            // the number of Add calls.
            m_rows = new List<CBaseLinkResolver[]>(13);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1217, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1218, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1219, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1220, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1221, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1222, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(6, m_database), new CLStringLinkResolver(1223, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(7, m_database), new CLStringLinkResolver(1224, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(8, m_database), new CLStringLinkResolver(1225, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(9, m_database), new CLStringLinkResolver(1226, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(10, m_database), new CLStringLinkResolver(1227, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(11, m_database), new CLStringLinkResolver(1228, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(12, m_database), new CLStringLinkResolver(1229, m_database), });
            // Sized 13 to match the rows; a change in row count must be made in each of these
            // twenty lines.
            m_nVisibleTreeIDs = new int[13][];
            m_nVisibleParameterIDs = new int[13][];
            m_bVisibleTreeNegativLink = new bool[13][];
            m_bVisibleParameterNegativLink = new bool[13][];
            m_nLockedTreeIDs = new int[13][];
            m_nLockedParameterIDs = new int[13][];
            m_bLockedTreeNegativLink = new bool[13][];
            m_bLockedParameterNegativLink = new bool[13][];
            m_nReadTreeIDs = new int[13][];
            m_nReadParameterIDs = new int[13][];
            m_bReadTreeNegativLink = new bool[13][];
            m_bReadParameterNegativLink = new bool[13][];
            m_nWriteTreeIDs = new int[13][];
            m_nWriteParameterIDs = new int[13][];
            m_bWriteTreeNegativLink = new bool[13][];
            m_bWriteParameterNegativLink = new bool[13][];
            m_nInvalidTreeIDs = new int[13][];
            m_nInvalidParameterIDs = new int[13][];
            m_bInvalidTreeNegativLink = new bool[13][];
            m_bInvalidParameterNegativLink = new bool[13][];
        }

        #endregion

    }
    /// <summary>
    /// Five-row table whose Values run 1 to 5 rather than from 0, with three extra columns that
    /// link each row to parameters.
    /// </summary>
    public class CHistogram_Archive_TypeUserTable : CBaseUserTable
    {

        #region Properties

        #endregion

        #region Constructor

        public CHistogram_Archive_TypeUserTable(CBaseDatabase a_database)
            :base(a_database)
        {
            // Five columns; indexes 2 to 4 name the three link columns and must stay aligned with
            // resolver positions 2 to 4 in every row array below.
            m_ColumnNames = new Dictionary<string, int>(5);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("CurrentArchiveValvePosition", 2);
            m_ColumnNames.Add("CurrentArchiveControlDeviation", 3);
            m_ColumnNames.Add("CurrentArchiveCycleCount", 4);

            m_rows = new List<CBaseLinkResolver[]>(5);
            // Value 1 has no parameter links: its three extra columns repeat the same id 1236 used
            // for its Name, so every row still has five resolvers and a lookup at index 2 to 4
            // finds an entry.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1236, m_database), new CLStringLinkResolver(1236, m_database), new CLStringLinkResolver(1236, m_database), new CLStringLinkResolver(1236, m_database), });
            // From Value 2 on, columns 2 to 4 hold CParameterLinkLinkResolver entries with the
            // "proc" argument and a one-entry linkSource keyed by Value minus one, here key 1,
            // whose string array names the column the resolver sits in. Each of the three numeric
            // ids rises by one per row, so Value 3 uses the next id in each column.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1237, m_database), new CParameterLinkLinkResolver(201457921, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{1, new string[]{"CurrentArchiveValvePosition"} }}}, new CParameterLinkLinkResolver(201392385, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{1, new string[]{"CurrentArchiveControlDeviation"} }}}, new CParameterLinkLinkResolver(201326849, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{1, new string[]{"CurrentArchiveCycleCount"} }}}, });
            // Value 3 follows the pattern: linkSource key 2 and each column id one above the Value
            // 2 row.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1238, m_database), new CParameterLinkLinkResolver(201457922, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{2, new string[]{"CurrentArchiveValvePosition"} }}}, new CParameterLinkLinkResolver(201392386, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{2, new string[]{"CurrentArchiveControlDeviation"} }}}, new CParameterLinkLinkResolver(201326850, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{2, new string[]{"CurrentArchiveCycleCount"} }}}, });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1239, m_database), new CParameterLinkLinkResolver(201457923, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{3, new string[]{"CurrentArchiveValvePosition"} }}}, new CParameterLinkLinkResolver(201392387, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{3, new string[]{"CurrentArchiveControlDeviation"} }}}, new CParameterLinkLinkResolver(201326851, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{3, new string[]{"CurrentArchiveCycleCount"} }}}, });
            // Last row, Value 5: key 4, and each column id four above its Value 2 counterpart.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1240, m_database), new CParameterLinkLinkResolver(201457924, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{4, new string[]{"CurrentArchiveValvePosition"} }}}, new CParameterLinkLinkResolver(201392388, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{4, new string[]{"CurrentArchiveControlDeviation"} }}}, new CParameterLinkLinkResolver(201326852, "proc", m_database){ linkSource = new SortedList<int, string[]>(1){{4, new string[]{"CurrentArchiveCycleCount"} }}}, });
            // Sized 5, counting the link-free Value 1 row along with the four linked rows.
            m_nVisibleTreeIDs = new int[5][];
            m_nVisibleParameterIDs = new int[5][];
            m_bVisibleTreeNegativLink = new bool[5][];
            m_bVisibleParameterNegativLink = new bool[5][];
            m_nLockedTreeIDs = new int[5][];
            m_nLockedParameterIDs = new int[5][];
            m_bLockedTreeNegativLink = new bool[5][];
            m_bLockedParameterNegativLink = new bool[5][];
            m_nReadTreeIDs = new int[5][];
            m_nReadParameterIDs = new int[5][];
            m_bReadTreeNegativLink = new bool[5][];
            m_bReadParameterNegativLink = new bool[5][];
            m_nWriteTreeIDs = new int[5][];
            m_nWriteParameterIDs = new int[5][];
            m_bWriteTreeNegativLink = new bool[5][];
            m_bWriteParameterNegativLink = new bool[5][];
            m_nInvalidTreeIDs = new int[5][];
            m_nInvalidParameterIDs = new int[5][];
            m_bInvalidTreeNegativLink = new bool[5][];
            m_bInvalidParameterNegativLink = new bool[5][];
        }

        #endregion

    }
    /// <summary>
    /// Five-row table, Values 0 to 4, whose names come from CLStringLinkResolver ids 1212 to 1216.
    /// </summary>
    public class CHistogram_Archive_WeekUserTable : CBaseUserTable
    {

        #region Properties

        #endregion

        #region Constructor

        /// <summary>
        /// Built like the day and month tables, differing only in row count and id range.
        /// </summary>
        public CHistogram_Archive_WeekUserTable(CBaseDatabase a_database)
            :base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Value n pairs with id 1212 + n, so Value 4 gives 1216.
            m_rows = new List<CBaseLinkResolver[]>(5);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1212, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1213, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1214, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1215, m_database), });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1216, m_database), });
            // Sized 5 for the five rows, with the same null inner entries as the other tables.
            m_nVisibleTreeIDs = new int[5][];
            m_nVisibleParameterIDs = new int[5][];
            m_bVisibleTreeNegativLink = new bool[5][];
            m_bVisibleParameterNegativLink = new bool[5][];
            m_nLockedTreeIDs = new int[5][];
            m_nLockedParameterIDs = new int[5][];
            m_bLockedTreeNegativLink = new bool[5][];
            m_bLockedParameterNegativLink = new bool[5][];
            m_nReadTreeIDs = new int[5][];
            m_nReadParameterIDs = new int[5][];
            m_bReadTreeNegativLink = new bool[5][];
            m_bReadParameterNegativLink = new bool[5][];
            m_nWriteTreeIDs = new int[5][];
            m_nWriteParameterIDs = new int[5][];
            m_bWriteTreeNegativLink = new bool[5][];
            m_bWriteParameterNegativLink = new bool[5][];
            m_nInvalidTreeIDs = new int[5][];
            m_nInvalidParameterIDs = new int[5][];
            m_bInvalidTreeNegativLink = new bool[5][];
            m_bInvalidParameterNegativLink = new bool[5][];
        }

        #endregion

    }
}
