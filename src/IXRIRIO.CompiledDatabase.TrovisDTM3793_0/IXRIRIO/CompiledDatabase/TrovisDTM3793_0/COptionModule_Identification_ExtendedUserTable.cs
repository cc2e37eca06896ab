/*
 * Builds a fixed lookup table of 22 rows and three columns on top of CBaseUserTable, entirely
 * inside the constructor. Column names are mapped to positions first. Each row is then added as an
 * array of link resolvers in that same position order. Finally the twenty per-row arrays for
 * visible, locked, read, write and invalid links are allocated with one slot per row. Rows with
 * Value 0 to 14 take Name and DeviceName from numbered CLStringLinkResolver entries, while rows
 * 10001 to 10007 carry literal Name text and an empty DeviceName.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class COptionModule_Identification_ExtendedUserTable : CBaseUserTable
    {
        #region GENERATED
        /// <summary>
        /// The base constructor runs before this body, so m_database is read only after it has run.
        /// The column map, the rows and the per-row arrays are all assigned here, and nothing is
        /// built later on demand.
        /// </summary>
        public COptionModule_Identification_ExtendedUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // fill col names
            m_ColumnNames = new Dictionary<string, int>(3);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_ColumnNames.Add("DeviceName", 2);

            // fill rows
            m_rows = new List<CBaseLinkResolver[]>(22);
            // Row for Value 0: its Name and DeviceName both resolve through ID 1254, and the row
            // for Value 11 uses the same pair.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(0, m_database),
                /* Name */ new CLStringLinkResolver(1254, m_database),
                /* DeviceName */ new CLStringLinkResolver(1254, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(1, m_database),
                /* Name */ new CLStringLinkResolver(1255, m_database),
                /* DeviceName */ new CLStringLinkResolver(1473, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(2, m_database),
                /* Name */ new CLStringLinkResolver(1256, m_database),
                /* DeviceName */ new CLStringLinkResolver(1474, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(3, m_database),
                /* Name */ new CLStringLinkResolver(1257, m_database),
                /* DeviceName */ new CLStringLinkResolver(1475, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(4, m_database),
                /* Name */ new CLStringLinkResolver(1258, m_database),
                /* DeviceName */ new CLStringLinkResolver(1476, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(5, m_database),
                /* Name */ new CLStringLinkResolver(1259, m_database),
                /* DeviceName */ new CLStringLinkResolver(1477, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(6, m_database),
                /* Name */ new CLStringLinkResolver(1260, m_database),
                /* DeviceName */ new CLStringLinkResolver(1478, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(7, m_database),
                /* Name */ new CLStringLinkResolver(1261, m_database),
                /* DeviceName */ new CLStringLinkResolver(1479, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(8, m_database),
                /* Name */ new CLStringLinkResolver(1262, m_database),
                /* DeviceName */ new CLStringLinkResolver(1480, m_database)
            });
            // Name IDs leave Value order here: Value 9 uses 1264 and Value 10 uses 1263, while the
            // DeviceName IDs keep counting up, 1481 then 1482.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(9, m_database),
                /* Name */ new CLStringLinkResolver(1264, m_database),
                /* DeviceName */ new CLStringLinkResolver(1481, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10, m_database),
                /* Name */ new CLStringLinkResolver(1263, m_database),
                /* DeviceName */ new CLStringLinkResolver(1482, m_database)
            });
            // Value 11 uses 1254 for both columns, the same pair as Value 0, so both rows resolve
            // to the same text. DeviceName IDs then resume at 1484 with Value 12.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(11, m_database),
                /* Name */ new CLStringLinkResolver(1254, m_database),
                /* DeviceName */ new CLStringLinkResolver(1254, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(12, m_database),
                /* Name */ new CLStringLinkResolver(1266, m_database),
                /* DeviceName */ new CLStringLinkResolver(1484, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(13, m_database),
                /* Name */ new CLStringLinkResolver(1267, m_database),
                /* DeviceName */ new CLStringLinkResolver(1485, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(14, m_database),
                /* Name */ new CLStringLinkResolver(1268, m_database),
                /* DeviceName */ new CLStringLinkResolver(1486, m_database)
            });
            // Values jump from 14 to 10001 here, so row position and Value agree only for the
            // first 15 rows. For example, Value 10003 sits at row index 17: 15 rows come before
            // 10001, plus 2. These rows hold their Name as literal text through
            // CStringLinkResolver rather than an ID, and their DeviceName is an empty string.
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10001, m_database),
                /* Name */ new CStringLinkResolver("T1 - Testmodul ADC-Kalibrierung", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10002, m_database),
                /* Name */ new CStringLinkResolver("T2 - Testmodul PCB-Leitungstest", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10003, m_database),
                /* Name */ new CStringLinkResolver("T3 - Testmodul ZWE-Leitungstest", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10004, m_database),
                /* Name */ new CStringLinkResolver("T4 - Testmodul Rütteltest", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10005, m_database),
                /* Name */ new CStringLinkResolver("T5 - Testmodul ADC-Ref2v5-Kalibrierung", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10006, m_database),
                /* Name */ new CStringLinkResolver("T6 - Testmodul Wext-Ref2v5-Kalibrierung", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(10007, m_database),
                /* Name */ new CStringLinkResolver("T7 - Testmodul Wext-RefVDD-Kalibrierung", m_database, true),
                /* DeviceName */ new CStringLinkResolver("", m_database, true)
            });
            // Twenty jagged arrays fall into five groups (Visible, Locked, Read, Write, Invalid),
            // each holding tree IDs, parameter IDs and two matching bool arrays. Every outer
            // length is 22, one slot per row above, and every inner array is left null here.
            // Adding or removing a row means changing the row list and all twenty lengths
            // together.
            m_nVisibleTreeIDs = new int[22][];
            m_nVisibleParameterIDs = new int[22][];
            m_bVisibleTreeNegativLink = new bool[22][];
            m_bVisibleParameterNegativLink = new bool[22][];
            m_nLockedTreeIDs = new int[22][];
            m_nLockedParameterIDs = new int[22][];
            m_bLockedTreeNegativLink = new bool[22][];
            m_bLockedParameterNegativLink = new bool[22][];
            m_nReadTreeIDs = new int[22][];
            m_nReadParameterIDs = new int[22][];
            m_bReadTreeNegativLink = new bool[22][];
            m_bReadParameterNegativLink = new bool[22][];
            m_nWriteTreeIDs = new int[22][];
            m_nWriteParameterIDs = new int[22][];
            m_bWriteTreeNegativLink = new bool[22][];
            m_bWriteParameterNegativLink = new bool[22][];
            m_nInvalidTreeIDs = new int[22][];
            m_nInvalidParameterIDs = new int[22][];
            m_bInvalidTreeNegativLink = new bool[22][];
            m_bInvalidParameterNegativLink = new bool[22][];
        }
        #endregion
    }
}
