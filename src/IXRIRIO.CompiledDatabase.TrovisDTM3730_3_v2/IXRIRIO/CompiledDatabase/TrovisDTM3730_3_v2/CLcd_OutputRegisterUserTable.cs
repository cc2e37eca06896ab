/*
 * Builds a two-row table that maps 192 to "Normal" and 200 to "Reverse", with a "Value" column at
 * index 0 and a "Name" column at index 1. Everything happens in the constructor, which fills the
 * rows and sizes twenty per-row arrays to the row count without filling them.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_OutputRegisterUserTable : CBaseUserTable
    {
        /// <summary>
        /// The base constructor runs first, and m_database, which is not declared in this class, is
        /// then passed to every resolver created below.
        /// </summary>
        public CLcd_OutputRegisterUserTable(CBaseDatabase a_database) : base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(2);
            // The two values are 8 apart, 192 and 200. No row here covers a number between them,
            // such as 196.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 192, m_database),  new CStringLinkResolver("Normal", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 200, m_database),  new CStringLinkResolver("Reverse", m_database, true) }); 


            // This array and the next nineteen get one slot per row, two in all. Every slot stays
            // null because this constructor assigns no inner arrays.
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
