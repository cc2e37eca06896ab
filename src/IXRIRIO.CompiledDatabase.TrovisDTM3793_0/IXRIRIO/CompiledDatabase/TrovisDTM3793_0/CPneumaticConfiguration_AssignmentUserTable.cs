/*
 * Builds a two-row lookup table with Value, Name and two status-comment columns, all in the
 * constructor. Each row is an array of four link resolvers in column-index order, with every text
 * column resolved from a numbered CLStringLinkResolver entry. The twenty per-row link arrays are
 * then allocated with one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CPneumaticConfiguration_AssignmentUserTable : CBaseUserTable
    {
        #region GENERATED
        public CPneumaticConfiguration_AssignmentUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // fill col names
            m_ColumnNames = new Dictionary<string, int>(4);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("StatusCommentPneuA", 2);
            m_ColumnNames.Add("StatusCommentPneuB", 3);

            // fill rows
            m_rows = new List<CBaseLinkResolver[]>(2);
            // The two rows swap the status-comment IDs. Value 0 gives StatusCommentPneuA 2019 and
            // StatusCommentPneuB 1944, and Value 1 gives A 1944 and B 2019. In both rows, the two
            // columns hold different IDs from the same pair.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(0, m_database),
                /* Name */ new CLStringLinkResolver(1945, m_database),
                /* StatusCommentPneuA */ new CLStringLinkResolver(2019, m_database),
                /* StatusCommentPneuB */ new CLStringLinkResolver(1944, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(1, m_database),
                /* Name */ new CLStringLinkResolver(1672, m_database),
                /* StatusCommentPneuA */ new CLStringLinkResolver(1944, m_database),
                /* StatusCommentPneuB */ new CLStringLinkResolver(2019, m_database)
            });
            // Outer length 2 matches the two rows, and inner arrays stay null here.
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
        #endregion
    }
}
