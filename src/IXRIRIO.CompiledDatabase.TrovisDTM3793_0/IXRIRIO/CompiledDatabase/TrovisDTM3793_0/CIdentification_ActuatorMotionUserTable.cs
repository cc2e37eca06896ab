/*
 * Builds a four-row lookup table that pairs integer Values 0 to 3 with Name resolvers given by ID
 * through the given database. Each row array follows the column indexes set in m_ColumnNames. All
 * twenty per-row condition arrays hold only null entries.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_ActuatorMotionUserTable : CBaseUserTable
    {
        public CIdentification_ActuatorMotionUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // The column map turns a name such as "Name" into index 1 of a row array. Its capacity
            // of 2 equals the number of resolvers in each row.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(4);

            // Name IDs run from 1092 to 1095 in step with Values 0 to 3, so Value 2 pairs with
            // 1094. The last two IDs are the same ones used for the last two rows of other tables
            // here.
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1092, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1093, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1094, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1095, m_database)
			});
            // Every one of these arrays has length 4, one slot per row.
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
