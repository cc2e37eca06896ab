/*
 * Builds a two-row table that maps the integers 166 and 167 to German labels, under "Value" and
 * "Name" columns. Each label names a text colour and a background colour. The constructor holds
 * all of the code: it sets the column map, adds the rows in order, and sizes twenty per-row arrays
 * without filling them.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_NormalReverseUserTable : CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs before this body, so any setup it does is finished before
        /// m_database is read by the resolvers below.
        /// </summary>
        public CLcd_NormalReverseUserTable(CBaseDatabase a_database) : base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // The capacity of 2 only presizes the list. The order of the Add calls fixes which row
            // is index 0 and which is index 1.
            m_rows = new List<CBaseLinkResolver[]>(2);
            // Row 0 is 166, whose label reads black text on a green/yellow background. Row 1 is
            // 167, which swaps those colours.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 166, m_database),  new CStringLinkResolver("RamDataH (schwarze Schrift auf grün/gelben Hintergrund)", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 167, m_database),  new CStringLinkResolver("RamDataL (grün/gelbe Schrift auf schwarzem Hintergrund)", m_database, true) }); 


            // This array and the next nineteen are sized to 2, one slot per row in m_rows. Their
            // inner arrays are not assigned here, so each slot is null.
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
