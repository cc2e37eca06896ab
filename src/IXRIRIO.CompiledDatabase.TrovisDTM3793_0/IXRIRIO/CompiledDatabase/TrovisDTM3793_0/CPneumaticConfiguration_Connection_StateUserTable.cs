/*
 * Builds a three-row, two-column lookup table in the constructor. Each row pairs a Value of 0, 1
 * or 2 with a Name from CLStringLinkResolver IDs 1286, 1287 and 1288 in that order, so row
 * position, Value and ID offset all line up. The twenty per-row link arrays follow, each with one
 * null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CPneumaticConfiguration_Connection_StateUserTable : CBaseUserTable
    {
        #region GENERATED
        public CPneumaticConfiguration_Connection_StateUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // fill col names
            m_ColumnNames = new Dictionary<string, int>(2);
            // Row arrays hold the Value resolver at index 0 and the Name resolver at index 1, as
            // mapped here. Dictionary.Add throws if a column name is added twice.
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // fill rows
            m_rows = new List<CBaseLinkResolver[]>(3);
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(0, m_database),
                /* Name */ new CLStringLinkResolver(1286, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(1, m_database),
                /* Name */ new CLStringLinkResolver(1287, m_database)
            });
            m_rows.Add( new CBaseLinkResolver[] {
                /* Value */ new CIntLinkResolver(2, m_database),
                /* Name */ new CLStringLinkResolver(1288, m_database)
            });
            // Outer length 3 matches the three rows; changing the row count means changing all
            // twenty lengths.
            m_nVisibleTreeIDs = new int[3][];
            m_nVisibleParameterIDs = new int[3][];
            m_bVisibleTreeNegativLink = new bool[3][];
            m_bVisibleParameterNegativLink = new bool[3][];
            m_nLockedTreeIDs = new int[3][];
            m_nLockedParameterIDs = new int[3][];
            m_bLockedTreeNegativLink = new bool[3][];
            m_bLockedParameterNegativLink = new bool[3][];
            m_nReadTreeIDs = new int[3][];
            m_nReadParameterIDs = new int[3][];
            m_bReadTreeNegativLink = new bool[3][];
            m_bReadParameterNegativLink = new bool[3][];
            m_nWriteTreeIDs = new int[3][];
            m_nWriteParameterIDs = new int[3][];
            m_bWriteTreeNegativLink = new bool[3][];
            m_bWriteParameterNegativLink = new bool[3][];
            m_nInvalidTreeIDs = new int[3][];
            m_nInvalidParameterIDs = new int[3][];
            m_bInvalidTreeNegativLink = new bool[3][];
            m_bInvalidParameterNegativLink = new bool[3][];
        }
        #endregion
    }
}
