/*
 * Builds a fixed seven-row table on CBaseUserTable. Its Name column holds literal text in
 * CStringLinkResolver cells, rather than the numbered CLStringLinkResolver entries the other
 * tables use for Name, so the labels are written out in the code. The constructor maps Value and
 * Name to positions 0 and 1, adds the rows in ascending Value order, and sizes the twenty per-row
 * condition arrays to seven.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class COption_Module_FeatureUserTable : CoreDatabaseLogic.CBaseUserTable
    {
        public COption_Module_FeatureUserTable(CoreDatabaseLogic.CBaseDatabase a_database) :
            base(a_database)
        {
            m_ColumnNames = new System.Collections.Generic.Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);


            m_rows = new System.Collections.Generic.List<CBaseLinkResolver[]>(7);
            // Value 0 is labelled with the text -/- instead of a descriptive name.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database),new CStringLinkResolver("-/-", m_database, true)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database),new CStringLinkResolver("SIL", m_database, true)});
            // The Values are not consecutive (0, 1, 2, 4, 8, 9, 16), so a Value is not a row
            // position. For example, Value 4 sits at row index 3 and Value 16 at index 6.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(2, m_database),new CStringLinkResolver("Externer Positionssensor", m_database, true)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(4, m_database),new CStringLinkResolver("Körperschallsensor", m_database, true)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(8, m_database),new CStringLinkResolver("Binäreingang", m_database, true)});
            // Value 9 equals 1 plus 8, and its label joins the labels of those two rows with a
            // slash.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(9, m_database),new CStringLinkResolver("SIL/Binäreingang", m_database, true)});
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(16, m_database),new CStringLinkResolver("Test", m_database, true)});

            // Outer length 7 matches the seven Add calls above, and the inner entries stay null.
            m_nVisibleTreeIDs = new int[7][];
            m_nVisibleParameterIDs = new int[7][];
            m_bVisibleTreeNegativLink = new bool[7][];
            m_bVisibleParameterNegativLink = new bool[7][];

            m_nLockedTreeIDs = new int[7][];
            m_nLockedParameterIDs = new int[7][];
            m_bLockedTreeNegativLink = new bool[7][];
            m_bLockedParameterNegativLink = new bool[7][];

            m_nReadTreeIDs = new int[7][];
            m_nReadParameterIDs = new int[7][];
            m_bReadTreeNegativLink = new bool[7][];
            m_bReadParameterNegativLink = new bool[7][];

            m_nWriteTreeIDs = new int[7][];
            m_nWriteParameterIDs = new int[7][];
            m_bWriteTreeNegativLink = new bool[7][];
            m_bWriteParameterNegativLink = new bool[7][];

            m_nInvalidTreeIDs = new int[7][];
            m_nInvalidParameterIDs = new int[7][];
            m_bInvalidTreeNegativLink = new bool[7][];
            m_bInvalidParameterNegativLink = new bool[7][];

        }        
    }
}
