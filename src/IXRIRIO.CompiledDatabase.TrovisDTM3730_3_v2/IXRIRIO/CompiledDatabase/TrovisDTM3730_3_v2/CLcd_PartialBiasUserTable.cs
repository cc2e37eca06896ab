/*
 * Builds an eight-row table under "Value" and "Name" columns. Six fraction labels, "1/4" to "1/9",
 * use values 56 to 61. Two further labels, "Bias0" and "Bias1", use values 162 and 163. The
 * constructor does all the work: it fills the column map, adds the rows in a fixed order, and
 * sizes twenty per-row arrays to 8.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_PartialBiasUserTable : CBaseUserTable
    {
        public CLcd_PartialBiasUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Column positions 0 and 1 match the order inside each row array: the integer resolver
            // comes first and the string resolver second.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // The capacity of 8 only presizes the list. The twenty arrays below have a fixed
            // length of 8, though, so a ninth row added here would have no slot in them.
            m_rows = new List<CBaseLinkResolver[]>(8);
            // Rows 0 to 5 follow value = row + 56. For example, row 3 holds 59 with the label
            // "1/7".
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 56, m_database),  new CStringLinkResolver("1/4", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 57, m_database),  new CStringLinkResolver("1/5", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 58, m_database),  new CStringLinkResolver("1/6", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 59, m_database),  new CStringLinkResolver("1/7", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 60, m_database),  new CStringLinkResolver("1/8", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 61, m_database),  new CStringLinkResolver("1/9", m_database, true) }); 
            // The sequence jumps here from 61 to 162. For rows 6 and 7, the value minus the row
            // index is 156 instead of 56, so the value cannot be computed from the position across
            // the whole table.
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 162, m_database),  new CStringLinkResolver("Bias0", m_database, true) }); 
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 163, m_database),  new CStringLinkResolver("Bias1", m_database, true) }); 


            // This array and the next nineteen are sized to 8, one slot per row. Each slot is null
            // because no inner arrays are assigned here.
            m_nVisibleTreeIDs = new int[8][];
            
            m_nVisibleParameterIDs = new int[8][];
            
            m_bVisibleTreeNegativLink = new bool[8][];
            
            m_bVisibleParameterNegativLink = new bool[8][];
            
            m_nLockedTreeIDs = new int[8][];
            
            m_nLockedParameterIDs = new int[8][];
            
            m_bLockedTreeNegativLink = new bool[8][];
            
            m_bLockedParameterNegativLink = new bool[8][];
            
            m_nReadTreeIDs = new int[8][];
            
            m_nReadParameterIDs = new int[8][];
            
            m_bReadTreeNegativLink = new bool[8][];
            
            m_bReadParameterNegativLink = new bool[8][];
            
            m_nWriteTreeIDs = new int[8][];
            
            m_nWriteParameterIDs = new int[8][];
            
            m_bWriteTreeNegativLink = new bool[8][];
            
            m_bWriteParameterNegativLink = new bool[8][];
            
            m_nInvalidTreeIDs = new int[8][];
            
            m_nInvalidParameterIDs = new int[8][];
            
            m_bInvalidTreeNegativLink = new bool[8][];
            
            m_bInvalidParameterNegativLink = new bool[8][];
            
        }
    }
}
