/*
 * Builds a six-row lookup table that maps integer Values 0 to 5 to Name resolvers given by ID
 * through the given database. Row arrays follow the column indexes in m_ColumnNames, and every row
 * gets a null slot in each of twenty condition arrays.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_NoiseReductionUserTable : CBaseUserTable
    {
        public CIdentification_NoiseReductionUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // There are two entries, matching the two resolvers in each row: index 0 for Value and
            // index 1 for Name.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Capacity 6 equals the six rows added below, one for each Value from 0 to 5 in order.
            m_rows = new List<CBaseLinkResolver[]>(6);

            // Value 0 uses ID 1025, which lies outside the run 1138 to 1140 used by Values 1 to 3,
            // so IDs cannot be computed from Values here.
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1025, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1138, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1139, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1140, m_database)
			});
            // Values 4 and 5 reuse 1094 and 1095, the same IDs passed for the last two rows of the
            // actuator type, actuator motion and other tables here.
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1094, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1095, m_database)
			});
            // Each array has one entry per row. Null is stored for all six, and the length must
            // track m_rows.Count.
            m_nVisibleTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nVisibleParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bVisibleTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bVisibleParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nLockedTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nLockedParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bLockedTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bLockedParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nReadTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nReadParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bReadTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bReadParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nWriteTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nWriteParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bWriteTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bWriteParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nInvalidTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nInvalidParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bInvalidTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bInvalidParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
        }
    }
}
