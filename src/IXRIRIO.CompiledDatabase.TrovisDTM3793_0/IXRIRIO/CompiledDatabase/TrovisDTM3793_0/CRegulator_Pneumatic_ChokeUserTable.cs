/*
 * Builds a fixed four-row table that pairs an integer value with a name, on top of CBaseUserTable
 * and the given database. The constructor fills the column map, then the row list, then twenty
 * per-row arrays, each sized to the row count.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CRegulator_Pneumatic_ChokeUserTable : CBaseUserTable
    {
        public CRegulator_Pneumatic_ChokeUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Column indexes must match each row array's slot order: the integer resolver sits at
            // index 0 and the name resolver at index 1.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_rows = new List<CBaseLinkResolver[]>(4);
            // Values run 25, 50, 75, 100, and each name comes from a CLStringLinkResolver built
            // from a number rather than from a literal string.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(25, m_database), new CLStringLinkResolver(2281, m_database) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(50, m_database), new CLStringLinkResolver(2282, m_database) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(75, m_database), new CLStringLinkResolver(2283, m_database) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(100, m_database), new CLStringLinkResolver(2284, m_database) });
            // Outer lengths equal the four rows and the inner arrays stay null, so adding a row
            // means enlarging all twenty arrays.
            m_nVisibleTreeIDs  = new int[4][];
            m_nVisibleParameterIDs  = new int[4][];
            m_bVisibleTreeNegativLink  = new bool[4][];
            m_bVisibleParameterNegativLink  = new bool[4][];
            m_nLockedTreeIDs  = new int[4][];
            m_nLockedParameterIDs  = new int[4][];
            m_bLockedTreeNegativLink  = new bool[4][];
            m_bLockedParameterNegativLink  = new bool[4][];
            m_nReadTreeIDs  = new int[4][];
            m_nReadParameterIDs  = new int[4][];
            m_bReadTreeNegativLink  = new bool[4][];
            m_bReadParameterNegativLink  = new bool[4][];
            m_nWriteTreeIDs  = new int[4][];
            m_nWriteParameterIDs  = new int[4][];
            m_bWriteTreeNegativLink  = new bool[4][];
            m_bWriteParameterNegativLink  = new bool[4][];
            m_nInvalidTreeIDs  = new int[4][];
            m_nInvalidParameterIDs  = new int[4][];
            m_bInvalidTreeNegativLink  = new bool[4][];
            m_bInvalidParameterNegativLink  = new bool[4][];

        }

    }


}
