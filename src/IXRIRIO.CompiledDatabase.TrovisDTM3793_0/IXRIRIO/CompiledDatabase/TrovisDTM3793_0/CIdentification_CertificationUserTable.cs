/*
 * Builds a three-row lookup table that maps integer Values 0, 1 and 2 to Name resolvers with IDs
 * 1089, 1090 and 1091, resolved through the given database. Column positions come from
 * m_ColumnNames, and the twenty per-row condition arrays hold one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_CertificationUserTable : CBaseUserTable
    {
        public CIdentification_CertificationUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // Value sits at index 0 and Name at index 1 in every row array below. Swapping the map
            // entries without also swapping the resolvers would mix up the columns.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Unlike most tables here, this one has no rows using IDs 1094 or 1095. It holds only
            // the three rows added below.
            m_rows = new List<CBaseLinkResolver[]>(3);

            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1089, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1090, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1091, m_database)
			});
            // Length 3 matches the three rows, so index 2 in each array belongs to the row with
            // Value 2.
            m_nVisibleTreeIDs = new int[3][] { null, null, null };
            m_nVisibleParameterIDs = new int[3][] { null, null, null };
            m_bVisibleTreeNegativLink = new bool[3][] { null, null, null };
            m_bVisibleParameterNegativLink = new bool[3][] { null, null, null };
            m_nLockedTreeIDs = new int[3][] { null, null, null };
            m_nLockedParameterIDs = new int[3][] { null, null, null };
            m_bLockedTreeNegativLink = new bool[3][] { null, null, null };
            m_bLockedParameterNegativLink = new bool[3][] { null, null, null };
            m_nReadTreeIDs = new int[3][] { null, null, null };
            m_nReadParameterIDs = new int[3][] { null, null, null };
            m_bReadTreeNegativLink = new bool[3][] { null, null, null };
            m_bReadParameterNegativLink = new bool[3][] { null, null, null };
            m_nWriteTreeIDs = new int[3][] { null, null, null };
            m_nWriteParameterIDs = new int[3][] { null, null, null };
            m_bWriteTreeNegativLink = new bool[3][] { null, null, null };
            m_bWriteParameterNegativLink = new bool[3][] { null, null, null };
            m_nInvalidTreeIDs = new int[3][] { null, null, null };
            m_nInvalidParameterIDs = new int[3][] { null, null, null };
            m_bInvalidTreeNegativLink = new bool[3][] { null, null, null };
            m_bInvalidParameterNegativLink = new bool[3][] { null, null, null };
        }
    }
}
