/*
 * Builds a fixed two-row lookup table with three columns, where each integer Value, 0 or 1, pairs
 * with two CLStringLinkResolver entries keyed by number: one under "Name" and one under
 * "DeviceName". All resolvers are bound to the given database in the constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CInitialization_Fail_Safe_PositionUserTable : CBaseUserTable
    {

        public CInitialization_Fail_Safe_PositionUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // Capacity 3 matches the three names; "DeviceName" at index 2 is the third cell of
            // each row.
            m_ColumnNames = new Dictionary<string, int >(3);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );
            m_ColumnNames.Add("DeviceName", 2 );

            // Each row array holds three cells in column order; row 0 uses keys 1153 and 2067, row
            // 1 uses 1154 and 2068, so both key columns step by one per row.
            m_rows = new List<CBaseLinkResolver[] >(2);
            m_rows.Add(new CBaseLinkResolver[3] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1153, m_database), new CLStringLinkResolver(2067, m_database) });
            m_rows.Add(new CBaseLinkResolver[3] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1154, m_database), new CLStringLinkResolver(2068, m_database) });

            // Outer length 2 matches the rows; each slot is null.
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
    } // class CInitialization_Fail_Safe_PositionUserTable 
} // namespace 
