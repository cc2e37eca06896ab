/*
 * Builds a fixed table of ten rows and two columns, Value and Name, on CBaseUserTable. Each row
 * pairs an integer resolver with a CLStringLinkResolver given a constant number. The constructor
 * adds the rows in ascending Value order and then sizes the twenty per-row condition arrays to
 * ten. The Values 0 and 5092 to 5096 reappear in COption_Module_IdentificationUserTable, where
 * several of the same Name numbers are used again.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_EEPROM_IdentificationUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        public COption_EEPROM_IdentificationUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);


            // Capacity 10 matches the ten Add calls. The list would still grow if a row were
            // added, but the fixed-length condition arrays below would not.
            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(10);
            // Row 0 is the only row whose Value lies outside the run 5088 to 5096.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CLStringLinkResolver(2289, m_database)});
            // Name numbers do not follow the Value order. Values 5088 to 5091 take the odd numbers
            // 2297 to 2303, while 5092 to 5096 take 2290 to 2294.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5088, m_database),new CLStringLinkResolver(2297, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5089, m_database),new CLStringLinkResolver(2299, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5090, m_database),new CLStringLinkResolver(2301, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5091, m_database),new CLStringLinkResolver(2303, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5092, m_database),new CLStringLinkResolver(2290, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5093, m_database),new CLStringLinkResolver(2291, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5094, m_database),new CLStringLinkResolver(2292, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5095, m_database),new CLStringLinkResolver(2293, m_database)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(5096, m_database),new CLStringLinkResolver(2294, m_database)});

            // Outer length 10 matches the rows. The inner arrays are not allocated here and stay
            // null.
            m_nVisibleTreeIDs = new int[10][];
            m_nVisibleParameterIDs = new int[10][];
            m_bVisibleTreeNegativLink = new bool[10][];
            m_bVisibleParameterNegativLink = new bool[10][];

            m_nLockedTreeIDs = new int[10][];
            m_nLockedParameterIDs = new int[10][];
            m_bLockedTreeNegativLink = new bool[10][];
            m_bLockedParameterNegativLink = new bool[10][];

            m_nReadTreeIDs = new int[10][];
            m_nReadParameterIDs = new int[10][];
            m_bReadTreeNegativLink = new bool[10][];
            m_bReadParameterNegativLink = new bool[10][];

            m_nWriteTreeIDs = new int[10][];
            m_nWriteParameterIDs = new int[10][];
            m_bWriteTreeNegativLink = new bool[10][];
            m_bWriteParameterNegativLink = new bool[10][];

            m_nInvalidTreeIDs = new int[10][];
            m_nInvalidParameterIDs = new int[10][];
            m_bInvalidTreeNegativLink = new bool[10][];
            m_bInvalidParameterNegativLink = new bool[10][];

        }        
    }
}
