/*
 * Builds the same two-row Value, Name and ICON table as COption_Inactive_ActiveUserTable, with
 * identical rows except for row 1's ICON cell. Here that cell is a CFunctionLinkResolver rather
 * than a fixed integer. Both that resolver and its first argument carry a linkSource that lists
 * the ICON column under key 1. The constructor then sizes the twenty per-row condition arrays to
 * two.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_Inactive_Active_ExtendedUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        public COption_Inactive_Active_ExtendedUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("ICON", 2);


            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(2);
            // Row 0 matches the other table exactly, including the CStringLinkResolver in its ICON
            // cell.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(995, m_database),new CStringLinkResolver("", m_database, true)});
            // The function resolver takes the id 101 and nine arguments. The first is a
            // CCallerLinkLinkResolver, followed by four integer-string pairs with the integers 3,
            // 15, 16 and 17. The last pair ends in an empty string resolver.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CLStringLinkResolver(1087, m_database),new CFunctionLinkResolver(101
            , new CBaseLinkResolver[] {new CCallerLinkLinkResolver("", m_database){linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{1, new string[] {"ICON"}}}}, new CIntLinkResolver(3, m_database),new CStringLinkResolver("0x0e220400", m_database, true),new CIntLinkResolver(15, m_database),new CStringLinkResolver("0x0e230400", m_database, true),new CIntLinkResolver(16, m_database),new CStringLinkResolver("0x0e240400", m_database, true),new CIntLinkResolver(17, m_database),new CStringLinkResolver("", m_database, true)} , m_database){linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{1, new string[] {"ICON"}}}}});

            // Outer length 2 matches the rows, and the inner arrays stay null.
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
