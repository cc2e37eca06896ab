/*
 * Sets up a six-row table that maps integer codes to reset names, filled once in the constructor
 * over CBaseUserTable for the given database. The column map, the row list and twenty per-row
 * arrays are built in that order, and each per-row array has one slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CResetPersistentMemorySegmentMainUserTable : CBaseUserTable
    {
        public CResetPersistentMemorySegmentMainUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Index 0 for "Value" and 1 for "Name" match where the integer and string resolvers
            // sit in each row array.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_rows = new List<CBaseLinkResolver[]>(6);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("NO_RESET", m_database, true) });
            // One name string can list several reset kinds separated by commas, as it does for
            // value 1 here.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("FACTORY_RESET, PRIMARY_RESET, SECONDARY_RESET", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CStringLinkResolver("PRIMARY_RESET, SECONDARY_RESET", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CStringLinkResolver("SECONDARY_RESET", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database), new CStringLinkResolver("LOG_EVENT_RESET", m_database, true) });
            // Rows are not sorted by value: -1 comes last, so it sits at row index 5, while codes
            // 0 to 4 sit at indexes equal to their value.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(-1, m_database), new CStringLinkResolver("ALL_RESET", m_database, true) });
            // Six matches the row count above, and the inner arrays are not filled here, so they
            // remain null.
            m_nVisibleTreeIDs  = new int[6][];
            m_nVisibleParameterIDs  = new int[6][];
            m_bVisibleTreeNegativLink  = new bool[6][];
            m_bVisibleParameterNegativLink  = new bool[6][];
            m_nLockedTreeIDs  = new int[6][];
            m_nLockedParameterIDs  = new int[6][];
            m_bLockedTreeNegativLink  = new bool[6][];
            m_bLockedParameterNegativLink  = new bool[6][];
            m_nReadTreeIDs  = new int[6][];
            m_nReadParameterIDs  = new int[6][];
            m_bReadTreeNegativLink  = new bool[6][];
            m_bReadParameterNegativLink  = new bool[6][];
            m_nWriteTreeIDs  = new int[6][];
            m_nWriteParameterIDs  = new int[6][];
            m_bWriteTreeNegativLink  = new bool[6][];
            m_bWriteParameterNegativLink  = new bool[6][];
            m_nInvalidTreeIDs  = new int[6][];
            m_nInvalidParameterIDs  = new int[6][];
            m_bInvalidTreeNegativLink  = new bool[6][];
            m_bInvalidParameterNegativLink  = new bool[6][];

        }

    }


}
