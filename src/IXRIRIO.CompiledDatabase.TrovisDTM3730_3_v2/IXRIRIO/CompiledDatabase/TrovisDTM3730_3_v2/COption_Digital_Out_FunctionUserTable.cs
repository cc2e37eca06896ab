/*
 * Builds a fixed lookup table of three columns and two rows on top of CBaseUserTable. The
 * constructor fills the column-name map, adds one array of three resolvers per row, and allocates
 * twenty per-row condition arrays. Each cell is a resolver built from a constant.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_Digital_Out_FunctionUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        public COption_Digital_Out_FunctionUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            // Positions 0 to 2 index into each row array below, so a column's number must match
            // where its resolver sits in the row. Dictionary.Add throws if a name is repeated.
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);


            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(2);
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1624, m_database),new CLStringLinkResolver(2530, m_database)});
            // Row 1 passes 1625 to both the Name and the DeviceName resolvers, while row 0 passes
            // two different numbers (1624 and 2530).
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1625, m_database),new CLStringLinkResolver(1625, m_database)});

            // Each outer array has length 2 to match the row count, and its inner entries are left
            // null here.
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
