/*
 * Builds a fixed two-column lookup table on top of CBaseUserTable, tied to the database passed in.
 * The constructor first fills a name-to-index map for the columns. It then appends fourteen rows
 * whose cells are link resolvers. Finally it allocates per-row slots for the visible, locked,
 * read, write and invalid tree and parameter arrays inherited from the base. Row order, column
 * order and array lengths must stay in step, since all these structures are indexed by the same
 * row and column positions.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    /// <summary>
    /// Declares no fields of its own; everything the constructor sets lives in members of
    /// CBaseUserTable.
    /// </summary>
    public class CUserEventLog_TypeUserTable : CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs first, so m_database is already available when the resolvers
        /// below are created with it.
        /// </summary>
        public CUserEventLog_TypeUserTable(IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            : base(a_database)
        {
            // The capacity of 2 matches the two columns added next and only presizes the
            // dictionary; adding a duplicate column name would throw from Dictionary.Add.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            // The index each name maps to is the position of that cell inside every row array, so
            // "Value" reads element 0 and "Name" reads element 1.
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            // Capacity 14 equals the number of rows added below; the list would still grow if more
            // rows were added.
            m_rows = new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(14);
            // Each row is built as a list and copied to an array in the order Value, Name. The
            // second resolver's argument is 10000 plus the first's, so value 0 pairs with 10000.
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10000, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10001, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10002, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10003, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10004, m_database) }.ToArray());
            // Values jump from 4 to 16 here, but the same offset holds: value 16 pairs with 10016.
            // This row sits at index 5, so from here on the row index and the value differ.
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(16, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10016, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(17, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10017, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(18, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10018, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(19, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10019, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(20, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10020, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(21, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10021, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(22, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10022, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(23, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10023, m_database) }.ToArray());
            m_rows.Add(new System.Collections.Generic.List<IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver>() { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(24, m_database), new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(10024, m_database) }.ToArray());
            // Every outer array has length 14, one entry per row in the order added above, and
            // this constructor leaves the inner arrays null. Adding or removing a row means
            // changing all twenty of these lengths along with the rows.
            m_nVisibleTreeIDs = new int[14][];
            m_nVisibleParameterIDs = new int[14][];
            m_bVisibleTreeNegativLink = new bool[14][];
            m_bVisibleParameterNegativLink = new bool[14][];
            m_nLockedTreeIDs = new int[14][];
            m_nLockedParameterIDs = new int[14][];
            m_bLockedTreeNegativLink = new bool[14][];
            m_bLockedParameterNegativLink = new bool[14][];
            // The read, write and invalid groups follow the same layout as visible and locked: an
            // ID array and a bool array per row index, once for tree links and once for parameter
            // links.
            m_nReadTreeIDs = new int[14][];
            m_nReadParameterIDs = new int[14][];
            m_bReadTreeNegativLink = new bool[14][];
            m_bReadParameterNegativLink = new bool[14][];
            m_nWriteTreeIDs = new int[14][];
            m_nWriteParameterIDs = new int[14][];
            m_bWriteTreeNegativLink = new bool[14][];
            m_bWriteParameterNegativLink = new bool[14][];
            m_nInvalidTreeIDs = new int[14][];
            m_nInvalidParameterIDs = new int[14][];
            m_bInvalidTreeNegativLink = new bool[14][];
            m_bInvalidParameterNegativLink = new bool[14][];
        }
    }
}
