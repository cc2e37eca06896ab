/*
 * Builds a four-row lookup table with Value, Name and DeviceName columns in the constructor, each
 * text resolved from a numbered CLStringLinkResolver entry. It then allocates the twenty per-row
 * link arrays with one null slot per row. Values 0 to 3 equal their row positions.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CPneumatic_Module_IdentificationUserTable : CBaseUserTable
    {
        #region GENERATED
        public CPneumatic_Module_IdentificationUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // fill col names
            m_ColumnNames = new Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);

            // fill rows
            m_rows = new List<CBaseLinkResolver[]>(4);
            // Value 0 uses ID 1254 for both Name and DeviceName, the same pair the Value 0 row of
            // COptionModule_Identification_ExtendedUserTable uses.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(0, m_database),
                /* Name */ new CLStringLinkResolver(1254, m_database),
                /* DeviceName */ new CLStringLinkResolver(1254, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(1, m_database),
                /* Name */ new CLStringLinkResolver(2299, m_database),
                /* DeviceName */ new CLStringLinkResolver(2300, m_database)
            });
            // Name IDs are not in Value order: Value 2 takes 2302 and Value 3 takes 2301, while
            // DeviceName rises 2300, 2303, 2304 across Values 1 to 3.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(2, m_database),
                /* Name */ new CLStringLinkResolver(2302, m_database),
                /* DeviceName */ new CLStringLinkResolver(2303, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(3, m_database),
                /* Name */ new CLStringLinkResolver(2301, m_database),
                /* DeviceName */ new CLStringLinkResolver(2304, m_database)
            });
            // Outer length 4 matches the four rows, and inner arrays stay null here. All twenty
            // lengths change with the row count.
            m_nVisibleTreeIDs = new int[4][];
            m_nVisibleParameterIDs = new int[4][];
            m_bVisibleTreeNegativLink = new bool[4][];
            m_bVisibleParameterNegativLink = new bool[4][];
            m_nLockedTreeIDs = new int[4][];
            m_nLockedParameterIDs = new int[4][];
            m_bLockedTreeNegativLink = new bool[4][];
            m_bLockedParameterNegativLink = new bool[4][];
            m_nReadTreeIDs = new int[4][];
            m_nReadParameterIDs = new int[4][];
            m_bReadTreeNegativLink = new bool[4][];
            m_bReadParameterNegativLink = new bool[4][];
            m_nWriteTreeIDs = new int[4][];
            m_nWriteParameterIDs = new int[4][];
            m_bWriteTreeNegativLink = new bool[4][];
            m_bWriteParameterNegativLink = new bool[4][];
            m_nInvalidTreeIDs = new int[4][];
            m_nInvalidParameterIDs = new int[4][];
            m_bInvalidTreeNegativLink = new bool[4][];
            m_bInvalidParameterNegativLink = new bool[4][];
        }
        #endregion
    }
}
