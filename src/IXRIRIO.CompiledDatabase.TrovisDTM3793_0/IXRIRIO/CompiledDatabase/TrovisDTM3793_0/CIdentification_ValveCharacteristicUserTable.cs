/*
 * Builds a fixed five-row lookup table in which integer Values 0 to 4 each pair with a
 * CLStringLinkResolver keyed by number, all tied to the given database. The constructor fills the
 * column map first, then the rows, then sizes the per-row rule arrays to the row count.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CIdentification_ValveCharacteristicUserTable : CBaseUserTable
    {

        public CIdentification_ValveCharacteristicUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // "Name" maps to index 1, the second resolver in each row, and "Value" to index 0, the
            // integer.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Keys here are not in sequence: row 2 uses 1134 between 1076 and 1094, and rows 3 and
            // 4 share keys 1094 and 1095 with other tables here.
            m_rows = new List<CBaseLinkResolver[] >(5);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1075, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1076, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1134, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1094, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1095, m_database) });

            // The outer arrays have length 5, one null entry per row; a sixth row would need every
            // one of these twenty arrays lengthened.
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
    } // class CIdentification_ValveCharacteristicUserTable 
} // namespace 
