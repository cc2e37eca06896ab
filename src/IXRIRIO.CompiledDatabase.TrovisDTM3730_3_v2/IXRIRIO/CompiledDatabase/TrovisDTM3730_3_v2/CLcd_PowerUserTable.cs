/*
 * Builds a two-row table that maps 174 to "Off" and 175 to "On" under "Value" and "Name" columns.
 * All setup happens in the constructor, which also gives twenty per-row arrays one slot per row
 * and leaves those slots empty.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_PowerUserTable : CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs before this body, so any state it sets up exists before
        /// m_database is handed to each resolver below.
        /// </summary>
        public CLcd_PowerUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Position 0 is "Value" and position 1 is "Name". Dictionary.Add throws if either key
            // were added twice.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(2);
            // The values are consecutive: "Off" is the lower number, 174, and "On" is 175.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 174, m_database),  new CStringLinkResolver("Off", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 175, m_database),  new CStringLinkResolver("On", m_database, true) }); 


            // This array and the nineteen after it have length 2, matching the two rows. No inner
            // arrays are assigned, so every slot is null.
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
