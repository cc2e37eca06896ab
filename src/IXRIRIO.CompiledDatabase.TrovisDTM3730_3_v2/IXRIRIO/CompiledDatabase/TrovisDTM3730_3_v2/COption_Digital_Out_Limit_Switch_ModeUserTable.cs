/*
 * Builds a fixed table of two columns and two rows on CBaseUserTable. The constructor maps Value
 * and Name to positions 0 and 1, adds one resolver pair per row, and allocates the per-row
 * condition arrays.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_Digital_Out_Limit_Switch_ModeUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        /// <summary>
        /// m_database is read only in the body, after base(a_database) has run, so the resolvers
        /// receive whatever the base constructor leaves in that field.
        /// </summary>
        public COption_Digital_Out_Limit_Switch_ModeUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);


            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(2);
            // Both Name cells are numbered CLStringLinkResolver entries (1303 and 1304), and they
            // follow the Value order 0 and 1.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(1303, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1304, m_database)});

            // Twenty jagged arrays, four each for the Visible, Locked, Read, Write and Invalid
            // groups, all have outer length 2. Adding a row means raising all of these sizes with
            // it.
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
