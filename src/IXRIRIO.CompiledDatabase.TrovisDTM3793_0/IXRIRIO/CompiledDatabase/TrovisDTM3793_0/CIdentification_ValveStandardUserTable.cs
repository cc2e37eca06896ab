/*
 * Builds a fixed eight-row lookup table, the largest of the two-column tables here, pairing
 * integer Values 0 to 7 with CLStringLinkResolver entries keyed by number on the given database.
 * Everything is set in the constructor: column map, rows, then twenty per-row rule arrays from
 * CBaseUserTable sized to the rows.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;

    public class CIdentification_ValveStandardUserTable : CBaseUserTable
    {

        public CIdentification_ValveStandardUserTable(CBaseDatabase a_database) :
                base(a_database)
        {

            // "Value" and "Name" map to cells 0 and 1, the only two cells each row below holds.
            m_ColumnNames = new Dictionary<string, int >(2);
            m_ColumnNames.Add("Value", 0 );
            m_ColumnNames.Add("Name", 1 );

            // Rows 0 to 6 use the consecutive keys 1096 to 1102, so the key equals 1096 plus the
            // Value, e.g. Value 4 gives 1100; row 7 breaks that run with 1095, the key that also
            // ends other tables here, while 1094 is not used.
            m_rows = new List<CBaseLinkResolver[] >(8);
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1096, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1097, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1098, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1099, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1100, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1101, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(6, m_database), new CLStringLinkResolver(1102, m_database) });
            m_rows.Add(new CBaseLinkResolver[2] { new CIntLinkResolver(7, m_database), new CLStringLinkResolver(1095, m_database) });

            // Eight outer slots, one per row, each null until assigned.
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
    } // class CIdentification_ValveStandardUserTable 
} // namespace 
