/*
 * Builds a fixed five-row lookup table pairing integer Values 0 to 4 with CLStringLinkResolver
 * entries keyed by number, all bound to the given database. The constructor sets the column map,
 * the rows and the per-row rule arrays inherited from CBaseUserTable, and this class changes none
 * of them later.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CIdentification_PressureBalancingUserTable : CBaseUserTable
    {

        public CIdentification_PressureBalancingUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // Column names give cell positions within each row: "Value" is cell 0 and "Name" cell
            // 1, matching the two resolvers per row.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Capacity 5 matches the five rows added; keys 1108 to 1110 are consecutive, and rows
            // 3 and 4 reuse keys 1094 and 1095 from other tables here.
            m_rows = new List<CBaseLinkResolver[] >(5);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1108, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1109, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1110, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1094, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1095, m_database) });

            // Each rule array holds one slot per row, five here, left null by the array
            // initializer.
            m_nVisibleTreeIDs = new int[5][];
            m_nVisibleParameterIDs = new int[5][];
            m_bVisibleTreeNegativLink = new bool[5][];
            m_bVisibleParameterNegativLink = new bool[5][];

            m_nLockedTreeIDs = new int[5][];
            m_nLockedParameterIDs = new int[5][];
            m_bLockedTreeNegativLink = new bool[5][];
            m_bLockedParameterNegativLink = new bool[5][];

            m_nReadTreeIDs = new int[5][];
            m_nReadParameterIDs = new int[5][];
            m_bReadTreeNegativLink = new bool[5][];
            m_bReadParameterNegativLink = new bool[5][];

            m_nWriteTreeIDs = new int[5][];
            m_nWriteParameterIDs = new int[5][];
            m_bWriteTreeNegativLink = new bool[5][];
            m_bWriteParameterNegativLink = new bool[5][];

            m_nInvalidTreeIDs = new int[5][];
            m_nInvalidParameterIDs = new int[5][];
            m_bInvalidTreeNegativLink = new bool[5][];
            m_bInvalidParameterNegativLink = new bool[5][];

        }
    } // class CIdentification_PressureBalancingUserTable 
} // namespace 
