/*
 * Builds a five-row table of integer reset codes and their names, set up wholly in the constructor
 * over CBaseUserTable with the given database. It uses the same layout as the other tables: a
 * column map, rows of two resolvers, then twenty per-row arrays sized to the row count.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CResetPersistentMemorySegmentPneumaticModuleUserTable : CBaseUserTable
    {
        public CResetPersistentMemorySegmentPneumaticModuleUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Column indexes pair with resolver positions in every row: the integer is at 0 and
            // the name at 1.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_rows = new List<CBaseLinkResolver[]>(5);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("NO_RESET", m_database, true) });
            // The name for value 1 joins two reset kinds in one comma-separated string.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("FACTORY_RESET, DATA_RESET", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database), new CStringLinkResolver("DATA_RESET", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(3, m_database), new CStringLinkResolver("LOG_EVENT_RESET", m_database, true) });
            // Value -1 is the last row, at index 4, so a row's position equals its code only for
            // values 0 to 3.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(-1, m_database), new CStringLinkResolver("ALL_RESET", m_database, true) });
            // Each outer length of 5 must follow the row count if rows change, and the inner
            // arrays are left null.
            m_nVisibleTreeIDs  = new int[5][];
            m_nVisibleParameterIDs  = new int[5][];
            m_bVisibleTreeNegativLink  = new bool[5][];
            m_bVisibleParameterNegativLink  = new bool[5][];
            m_nLockedTreeIDs  = new int[5][];
            m_nLockedParameterIDs  = new int[5][];
            m_bLockedTreeNegativLink  = new bool[5][];
            m_bLockedParameterNegativLink  = new bool[5][];
            m_nReadTreeIDs  = new int[5][];
            m_nReadParameterIDs  = new int[5][];
            m_bReadTreeNegativLink  = new bool[5][];
            m_bReadParameterNegativLink  = new bool[5][];
            m_nWriteTreeIDs  = new int[5][];
            m_nWriteParameterIDs  = new int[5][];
            m_bWriteTreeNegativLink  = new bool[5][];
            m_bWriteParameterNegativLink  = new bool[5][];
            m_nInvalidTreeIDs  = new int[5][];
            m_nInvalidParameterIDs  = new int[5][];
            m_bInvalidTreeNegativLink  = new bool[5][];
            m_bInvalidParameterNegativLink  = new bool[5][];

        }

    }


}
