/*
 * Builds a five-row table under "Value" and "Name" columns. The consecutive values 48 to 52 map to
 * the fraction labels "1/9", "1/17", "1/33", "1/49" and "1/65". The constructor holds all of the
 * code and sizes twenty per-row arrays to 5 without filling them.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_PartialDutyUserTable : CBaseUserTable
    {
        public CLcd_PartialDutyUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // "Value" selects position 0 and "Name" selects position 1 in every row array added
            // below.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Throughout this table, the value equals the row index plus 48. For example, row 2
            // holds 50 with the label "1/33".
            m_rows = new List<CBaseLinkResolver[]>(5);
            // The label "1/9" also appears in the partial bias table, but with the value 61 there.
            // The same text maps to different numbers in different tables.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 48, m_database),  new CStringLinkResolver("1/9", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 49, m_database),  new CStringLinkResolver("1/17", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 50, m_database),  new CStringLinkResolver("1/33", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 51, m_database),  new CStringLinkResolver("1/49", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 52, m_database),  new CStringLinkResolver("1/65", m_database, true) }); 


            // This array and the next nineteen have one slot per row, five in all. Their inner
            // arrays are left null.
            m_nVisibleTreeIDs = new int[5][];
            
            m_nVisibleParameterIDs = new int[5][];
            
            m_bVisibleTreeNegativLink = new bool[5][];
            
            m_bVisibleParameterNegativLink = new bool[5][];
            
            m_nLockedTreeIDs = new int[5][];
            
            m_nLockedParameterIDs = new int[5][];
            
            m_bLockedTreeNegativLink = new bool[5][];
            
            m_bLockedParameterNegativLink = new bool[5][];
            
            m_nReadTreeIDs = new int[5][];
            
            m_nReadParameterIDs = new int[5][];
            
            m_bReadTreeNegativLink = new bool[5][];
            
            m_bReadParameterNegativLink = new bool[5][];
            
            m_nWriteTreeIDs = new int[5][];
            
            m_nWriteParameterIDs = new int[5][];
            
            m_bWriteTreeNegativLink = new bool[5][];
            
            m_bWriteParameterNegativLink = new bool[5][];
            
            m_nInvalidTreeIDs = new int[5][];
            
            m_nInvalidParameterIDs = new int[5][];
            
            m_bInvalidTreeNegativLink = new bool[5][];
            
            m_bInvalidParameterNegativLink = new bool[5][];
            
        }
    }
}
