/*
 * Builds a fixed two-row table on CBaseUserTable with the columns Value, Name and ICON. The
 * constructor fills the column map, adds one array of three resolvers per row, and sizes the
 * twenty per-row condition arrays to two.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_Inactive_ActiveUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        public COption_Inactive_ActiveUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            // ICON is at position 2, so it is the third resolver in each row array.
            m_ColumnNames.Add("ICON", 2);


            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(2);
            // Row 0's ICON cell is a CStringLinkResolver and row 1's is a CIntLinkResolver (11),
            // so code reading this column cannot assume a single resolver type across rows.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(995, m_database),new CStringLinkResolver("", m_database, true)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1087, m_database),new CIntLinkResolver(11, m_database)});

            // Each outer array has length 2, and the inner entries are left null.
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
    }
}
