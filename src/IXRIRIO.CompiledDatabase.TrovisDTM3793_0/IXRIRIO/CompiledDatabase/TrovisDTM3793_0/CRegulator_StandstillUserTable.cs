/*
 * Defines a two-row table that maps the integers 0 and 1 to literal names, built entirely in the
 * constructor on top of CBaseUserTable with the given database.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CRegulator_StandstillUserTable : CBaseUserTable
    {
        public CRegulator_StandstillUserTable(CBaseDatabase a_database) : base(a_database)
        {
            // The map gives column positions: "Value" at 0 and "Name" at 1 must line up with the
            // order of the resolvers inside each row.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);
            m_rows = new List<CBaseLinkResolver[]>(2);
            // Each row is an array of two resolvers, and each name cell is a literal string passed
            // to CStringLinkResolver with true as the third argument.
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(0, m_database), new CStringLinkResolver("Bewegung", m_database, true) });
            m_rows.Add(new CBaseLinkResolver[] { new CIntLinkResolver(1, m_database), new CStringLinkResolver("Stillstand", m_database, true) });
            // All twenty arrays get an outer length of 2, one slot per row, and every inner array
            // is left null here.
            m_nVisibleTreeIDs  = new int[2][];
            m_nVisibleParameterIDs  = new int[2][];
            m_bVisibleTreeNegativLink  = new bool[2][];
            m_bVisibleParameterNegativLink  = new bool[2][];
            m_nLockedTreeIDs  = new int[2][];
            m_nLockedParameterIDs  = new int[2][];
            m_bLockedTreeNegativLink  = new bool[2][];
            m_bLockedParameterNegativLink  = new bool[2][];
            m_nReadTreeIDs  = new int[2][];
            m_nReadParameterIDs  = new int[2][];
            m_bReadTreeNegativLink  = new bool[2][];
            m_bReadParameterNegativLink  = new bool[2][];
            m_nWriteTreeIDs  = new int[2][];
            m_nWriteParameterIDs  = new int[2][];
            m_bWriteTreeNegativLink  = new bool[2][];
            m_bWriteParameterNegativLink  = new bool[2][];
            m_nInvalidTreeIDs  = new int[2][];
            m_nInvalidParameterIDs  = new int[2][];
            m_bInvalidTreeNegativLink  = new bool[2][];
            m_bInvalidParameterNegativLink  = new bool[2][];

        }

    }


}
