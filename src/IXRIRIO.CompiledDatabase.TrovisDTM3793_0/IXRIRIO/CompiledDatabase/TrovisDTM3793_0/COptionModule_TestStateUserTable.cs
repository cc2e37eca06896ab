/*
 * Builds a seven-row, two-column lookup table whose Name column holds literal text in
 * CStringLinkResolver instead of a numbered ID. Values run 0 to 6 without gaps, so each row's
 * position equals its Value; for example, Value 4 is row index 4. After the rows, the twenty
 * per-row link arrays are allocated with one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class COptionModule_TestStateUserTable : CBaseUserTable
    {
        #region GENERATED
        public COptionModule_TestStateUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // fill col names
            m_ColumnNames = new Dictionary<string, int>(2);
            // With only two columns, every row array below holds exactly two resolvers: Value
            // first, Name second.
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // fill rows
            m_rows = new List<CBaseLinkResolver[]>(7);
            // Texts are passed in directly, so changing a label means editing the string here. No
            // row in this table goes through CLStringLinkResolver.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(0, m_database),
                /* Name */ new CStringLinkResolver("Aus", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(1, m_database),
                /* Name */ new CStringLinkResolver("Idle", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(2, m_database),
                /* Name */ new CStringLinkResolver("Warte", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(3, m_database),
                /* Name */ new CStringLinkResolver("Läuft...", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(4, m_database),
                /* Name */ new CStringLinkResolver("Beendet", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(5, m_database),
                /* Name */ new CStringLinkResolver("Beendet o.k.", m_database, true)
            });
            // Value 6 is the last row. A new row would take Value 7 and row index 7, and would
            // need the array lengths below raised to 8.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(6, m_database),
                /* Name */ new CStringLinkResolver("Beendet Fehler", m_database, true)
            });
            // Outer length 7 matches the seven rows. Inner arrays stay null, and all twenty
            // lengths are kept equal to the row count.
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
        #endregion
    }
}
