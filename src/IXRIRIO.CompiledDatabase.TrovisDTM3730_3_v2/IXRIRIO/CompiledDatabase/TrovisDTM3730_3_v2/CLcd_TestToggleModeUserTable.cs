/*
 * Builds a two-row table that maps 0 and 1 to German labels meaning "no picture change" and
 * "automatic picture change", under "Value" and "Name" columns. The constructor fills the column
 * map and the rows, then sizes twenty per-row arrays without filling them.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_TestToggleModeUserTable : CBaseUserTable
    {
        public CLcd_TestToggleModeUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // The indices 0 and 1 match the order of the integer resolver and the string resolver
            // in each row.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(2);
            // Each value here equals its row index: 0 for no change and 1 for automatic change.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 0, m_database),  new CStringLinkResolver("Kein Bildwechsel", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 1, m_database),  new CStringLinkResolver("automatischer Bildwechsel", m_database, true) }); 


            // This array and the next nineteen are sized to 2, one slot per row. Every slot stays
            // null.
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
