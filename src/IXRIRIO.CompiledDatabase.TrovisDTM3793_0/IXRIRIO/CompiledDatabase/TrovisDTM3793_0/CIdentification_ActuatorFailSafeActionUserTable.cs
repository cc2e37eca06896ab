/*
 * Builds a four-row lookup table with three columns: an integer Value, a Name and a DeviceName,
 * with the last two resolved by ID through the given database. Row arrays are positional, so the
 * order of the m_ColumnNames entries must match the order of the resolvers in each row. The twenty
 * per-row condition arrays hold only null entries, one per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_ActuatorFailSafeActionUserTable : CBaseUserTable
    {
        public CIdentification_ActuatorFailSafeActionUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);

            // Rows 0 and 1 use different IDs for Name and DeviceName (1153 and 2067, 1154 and
            // 2068). Rows 2 and 3 reuse one ID for both columns, 1094 and 1095, and other tables
            // in this namespace also use those IDs for their last two rows.
            m_rows = new List<CBaseLinkResolver[]>(4);

            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1153, m_database), new CLStringLinkResolver(2067, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1154, m_database), new CLStringLinkResolver(2068, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1094, m_database), new CLStringLinkResolver(1094, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1095, m_database), new CLStringLinkResolver(1095, m_database)
			});
            // Length 4 must equal m_rows.Count, so that the row at index n finds its entry at
            // position n in every one of these arrays.
            m_nVisibleTreeIDs = new int[4][] { null, null, null, null };
            m_nVisibleParameterIDs = new int[4][] { null, null, null, null };
            m_bVisibleTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bVisibleParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nLockedTreeIDs = new int[4][] { null, null, null, null };
            m_nLockedParameterIDs = new int[4][] { null, null, null, null };
            m_bLockedTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bLockedParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nReadTreeIDs = new int[4][] { null, null, null, null };
            m_nReadParameterIDs = new int[4][] { null, null, null, null };
            m_bReadTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bReadParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nWriteTreeIDs = new int[4][] { null, null, null, null };
            m_nWriteParameterIDs = new int[4][] { null, null, null, null };
            m_bWriteTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bWriteParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nInvalidTreeIDs = new int[4][] { null, null, null, null };
            m_nInvalidParameterIDs = new int[4][] { null, null, null, null };
            m_bInvalidTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bInvalidParameterNegativLink = new bool[4][] { null, null, null, null };
        }
    }
}
