/*
 * Builds a one-row lookup table that pairs the integer 132 with the label "Off", under a "Value"
 * column and a "Name" column. All of its data is set in the constructor. The twenty per-row
 * Visible, Locked, Read, Write and Invalid arrays are only given a size here and are never filled.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CLcd_NLineInversionOffUserTable : CBaseUserTable
    {
        public CLcd_NLineInversionOffUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // Indices 0 and 1 match the positions inside each row array, so "Value" selects the
            // CIntLinkResolver and "Name" selects the CStringLinkResolver.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            m_rows = new List<CBaseLinkResolver[]>(1);
            m_rows.Add(new CBaseLinkResolver[] {new CIntLinkResolver( 132, m_database),  new CStringLinkResolver("Off", m_database, true) }); 

            // This array and the nineteen after it each get one slot, matching the single row. No
            // inner arrays are assigned, so every slot stays null.
            m_nVisibleTreeIDs = new int[1][];

            m_nVisibleParameterIDs = new int[1][];

            m_bVisibleTreeNegativLink = new bool[1][];

            m_bVisibleParameterNegativLink = new bool[1][];

            m_nLockedTreeIDs = new int[1][];

            m_nLockedParameterIDs = new int[1][];

            m_bLockedTreeNegativLink = new bool[1][];

            m_bLockedParameterNegativLink = new bool[1][];

            m_nReadTreeIDs = new int[1][];

            m_nReadParameterIDs = new int[1][];

            m_bReadTreeNegativLink = new bool[1][];

            m_bReadParameterNegativLink = new bool[1][];

            m_nWriteTreeIDs = new int[1][];

            m_nWriteParameterIDs = new int[1][];

            m_bWriteTreeNegativLink = new bool[1][];

            m_bWriteParameterNegativLink = new bool[1][];

            m_nInvalidTreeIDs = new int[1][];

            m_nInvalidParameterIDs = new int[1][];

            m_bInvalidTreeNegativLink = new bool[1][];

            m_bInvalidParameterNegativLink = new bool[1][];

        }
    }
}
