/*
 * Builds a fixed two-row lookup table whose rows hold five cells: an integer Value, a name, and
 * three integers under "ParameterDefault", "SetRangeMin" and "SetRangeMax". Row 0 names itself
 * with the literal text "90 °" through CStringLinkResolver, while row 1 uses a
 * CLStringLinkResolver keyed 1035.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CInitialization_Pin_Position_AngleUserTable : CBaseUserTable
    {

        public CInitialization_Pin_Position_AngleUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // Five names give the cell order used in each row array below, so "SetRangeMax" is
            // cell 4.
            m_ColumnNames = new Dictionary<string, int >(5);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );
            m_ColumnNames.Add("ParameterDefault", 2 );
            m_ColumnNames.Add("SetRangeMin", 3 );
            m_ColumnNames.Add("SetRangeMax", 4 );

            // Both rows share default 9000, which lies within each row's range: 2400 to 10000 for
            // Value 0 and 900 to 17000 for Value 1, so the second range is wider at both ends.
            m_rows = new List<CBaseLinkResolver[] >(2);
            m_rows.Add(new CBaseLinkResolver[5] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("90 °", m_database, true), new CIntLinkResolver(9000, m_database), new CIntLinkResolver(2400, m_database), new CIntLinkResolver(10000, m_database) });
            m_rows.Add(new CBaseLinkResolver[5] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1035, m_database), new CIntLinkResolver(9000, m_database), new CIntLinkResolver(900, m_database), new CIntLinkResolver(17000, m_database) });

            // Each rule array has one null slot per row, two here.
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
    } // class CInitialization_Pin_Position_AngleUserTable 
} // namespace 
