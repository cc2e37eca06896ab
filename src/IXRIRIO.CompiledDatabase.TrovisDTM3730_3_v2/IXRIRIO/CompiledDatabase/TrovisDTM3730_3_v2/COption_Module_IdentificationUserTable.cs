/*
 * Builds a fixed six-row table on CBaseUserTable with four columns: Value, Name, DeviceName and
 * TypeOption. Each row holds an integer resolver, two CLStringLinkResolver cells and a second
 * integer resolver, in that order. The Values 0 and 5092 to 5096 are the same as part of
 * COption_EEPROM_IdentificationUserTable. The constructor ends by sizing the twenty per-row
 * condition arrays to six.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_Module_IdentificationUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        public COption_Module_IdentificationUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(4);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);
            // TypeOption is position 3, the last resolver in each row.
            m_ColumnNames.Add("TypeOption", 3);


            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(6);
            // Row 0 uses 2289 for both Name and DeviceName, the same number row 0 of the EEPROM
            // table uses for Name.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(2289, m_database),new CLStringLinkResolver(2289, m_database),new CIntLinkResolver(0, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5092, m_database),new CLStringLinkResolver(2290, m_database),new CLStringLinkResolver(2528, m_database),new CIntLinkResolver(0, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5093, m_database),new CLStringLinkResolver(2291, m_database),new CLStringLinkResolver(2291, m_database),new CIntLinkResolver(1, m_database)});
            // For 5094 and 5095, the Name numbers 2618 and 2617 differ from the EEPROM table's
            // 2292 and 2293. The row for 5095 uses 2293 as its DeviceName instead.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5094, m_database),new CLStringLinkResolver(2618, m_database),new CLStringLinkResolver(2527, m_database),new CIntLinkResolver(0, m_database)});
            // TypeOption is 1 for 5093, 4 for 5095 and 0 for every other row.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5095, m_database),new CLStringLinkResolver(2617, m_database),new CLStringLinkResolver(2293, m_database),new CIntLinkResolver(4, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5096, m_database),new CLStringLinkResolver(2294, m_database),new CLStringLinkResolver(2529, m_database),new CIntLinkResolver(0, m_database)});

            // Outer length 6 matches the rows, and the inner arrays stay null.
            m_nVisibleTreeIDs = new int[6][];
            m_nVisibleParameterIDs = new int[6][];
            m_bVisibleTreeNegativLink = new bool[6][];
            m_bVisibleParameterNegativLink = new bool[6][];

            m_nLockedTreeIDs = new int[6][];
            m_nLockedParameterIDs = new int[6][];
            m_bLockedTreeNegativLink = new bool[6][];
            m_bLockedParameterNegativLink = new bool[6][];

            m_nReadTreeIDs = new int[6][];
            m_nReadParameterIDs = new int[6][];
            m_bReadTreeNegativLink = new bool[6][];
            m_bReadParameterNegativLink = new bool[6][];

            m_nWriteTreeIDs = new int[6][];
            m_nWriteParameterIDs = new int[6][];
            m_bWriteTreeNegativLink = new bool[6][];
            m_bWriteParameterNegativLink = new bool[6][];

            m_nInvalidTreeIDs = new int[6][];
            m_nInvalidParameterIDs = new int[6][];
            m_bInvalidTreeNegativLink = new bool[6][];
            m_bInvalidParameterNegativLink = new bool[6][];

        }        
    }
}
