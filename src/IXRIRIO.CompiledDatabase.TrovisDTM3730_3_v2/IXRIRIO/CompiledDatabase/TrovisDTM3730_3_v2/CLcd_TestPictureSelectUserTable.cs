/*
 * Builds a one-row table whose only entry pairs the value 0 with the name "-". It has the same
 * "Value" and "Name" columns as the other tables here. The constructor holds all of the code and
 * sizes twenty per-row arrays to a single slot without filling them.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_TestPictureSelectUserTable : CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs first. This body then sets every field that it uses.
        /// </summary>
        public CLcd_TestPictureSelectUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // "Value" maps to position 0 and "Name" to position 1 of the row array below.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(1);
            // This table has only one row, so value 0 is the only entry it holds.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 0, m_database),  new CStringLinkResolver("-", m_database, true) }); 


            // This array and the next nineteen each have one slot, matching the single row. The
            // slots stay null because no inner arrays are assigned.
            m_nVisibleTreeIDs = new int[1][];
            
            m_nVisibleParameterIDs = new int[1][];
            
            m_bVisibleTreeNegativLink = new bool[1][];
            
            m_bVisibleParameterNegativLink = new bool[1][];
            
            m_nLockedTreeIDs = new int[1][];
            
            m_nLockedParameterIDs = new int[1][];
            
            m_bLockedTreeNegativLink = new bool[1][];
            
            m_bLockedParameterNegativLink = new bool[1][];
            
            m_nReadTreeIDs = new int[1][];
            
            m_nReadParameterIDs = new int[1][];
            
            m_bReadTreeNegativLink = new bool[1][];
            
            m_bReadParameterNegativLink = new bool[1][];
            
            m_nWriteTreeIDs = new int[1][];
            
            m_nWriteParameterIDs = new int[1][];
            
            m_bWriteTreeNegativLink = new bool[1][];
            
            m_bWriteParameterNegativLink = new bool[1][];
            
            m_nInvalidTreeIDs = new int[1][];
            
            m_nInvalidParameterIDs = new int[1][];
            
            m_bInvalidTreeNegativLink = new bool[1][];
            
            m_bInvalidParameterNegativLink = new bool[1][];
            
        }
    }
}
