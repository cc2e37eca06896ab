/*
 * Builds a two-row table that maps 228 to "31.4KHz" and 229 to "26.3KHz" under "Value" and "Name"
 * columns. The constructor is the only code. It fills the column map and the rows, then sizes
 * twenty per-row arrays without filling them.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_OscFrequencyUserTable : CBaseUserTable
    {
        public CLcd_OscFrequencyUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // The dictionary gives column positions: "Value" is 0 and "Name" is 1, matching the
            // order of the two resolvers in each row array below.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(2);
            // The values rise by one while the labels fall: 229, the higher value, carries the
            // lower figure, 26.3KHz. The order of the labels therefore cannot be read from the
            // numbers.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 228, m_database),  new CStringLinkResolver("31.4KHz", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 229, m_database),  new CStringLinkResolver("26.3KHz", m_database, true) }); 


            // This array and the next nineteen have length 2, one slot per row. The inner arrays
            // are left null because none are assigned.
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
