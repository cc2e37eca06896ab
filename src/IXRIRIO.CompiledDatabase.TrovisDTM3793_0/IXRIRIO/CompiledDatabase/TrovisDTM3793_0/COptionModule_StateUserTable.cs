/*
 * Builds a five-row lookup table with Value, Name, DeviceName and ICON columns, all in the
 * constructor. Rows are arrays of link resolvers in column-index order, and Values 0 to 4 equal
 * their row positions. Name and DeviceName come from numbered CLStringLinkResolver entries. Only
 * the Value 4 row computes its ICON, through a CFunctionLinkResolver; the other four rows carry an
 * empty string. The per-row link arrays are then allocated with one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class COptionModule_StateUserTable : CBaseUserTable
    {
        #region GENERATED
        public COptionModule_StateUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // fill col names
            m_ColumnNames = new Dictionary<string, int>(4);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);
            // ICON takes index 3, so it is the fourth resolver in every row array. The string
            // "ICON" in the linkSource entries of the Value 4 row repeats this column name.
            m_ColumnNames.Add("ICON", 3);

            // fill rows
            m_rows = new List<CBaseLinkResolver[]>(5);
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(0, m_database),
                /* Name */ new CLStringLinkResolver(1249, m_database),
                /* DeviceName */ new CLStringLinkResolver(1249, m_database),
                /* ICON */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(1, m_database),
                /* Name */ new CLStringLinkResolver(1250, m_database),
                /* DeviceName */ new CLStringLinkResolver(1559, m_database),
                /* ICON */ new CStringLinkResolver("", m_database, true)
            });
            // Value 2 uses 1251 for Name but 1254 for DeviceName, while Values 0 and 4 use one ID
            // for both columns.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(2, m_database),
                /* Name */ new CLStringLinkResolver(1251, m_database),
                /* DeviceName */ new CLStringLinkResolver(1254, m_database),
                /* ICON */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(3, m_database),
                /* Name */ new CLStringLinkResolver(1252, m_database),
                /* DeviceName */ new CLStringLinkResolver(1561, m_database),
                /* ICON */ new CStringLinkResolver("", m_database, true)
            });
            // Function 101 receives its seven arguments as a positional array, so their order
            // matters. They are a caller-link resolver, the int 2, then alternating strings and
            // ints, and an empty string last. Both the caller link and the function resolver carry
            // a linkSource keyed 4 with column "ICON", matching this row's Value and column name.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(4, m_database),
                /* Name */ new CLStringLinkResolver(1253, m_database),
                /* DeviceName */ new CLStringLinkResolver(1253, m_database),
                /* ICON */ new CFunctionLinkResolver(101, new CBaseLinkResolver[] {
                    new CCallerLinkLinkResolver("", m_database) { linkSource = new SortedList<int, string[]>(1) {{4, new string[] { "ICON" }}} },
                    new CIntLinkResolver(2, m_database),
                    new CStringLinkResolver("0x0e100000", m_database, true),
                    new CIntLinkResolver(12, m_database),
                    new CStringLinkResolver("0x0e110000", m_database, true),
                    new CIntLinkResolver(13, m_database),
                    new CStringLinkResolver("", m_database, true)
                }, m_database) { linkSource = new SortedList<int, string[]>(1) {{4, new string[] { "ICON" }}} }
            });
            // Outer lengths of 5 match the five rows, and the inner arrays are left null. All
            // twenty lengths change together with the row list.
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
        #endregion
    }
}
