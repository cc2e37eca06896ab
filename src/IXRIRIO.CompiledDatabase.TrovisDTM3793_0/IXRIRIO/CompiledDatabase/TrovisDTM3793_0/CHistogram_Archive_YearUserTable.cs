/*
 * Builds a fixed lookup table of six rows, each pairing an integer Value with a Name column
 * resolved by ID through the given database. m_ColumnNames maps each column name to a position in
 * every row array, so row[0] is the Value resolver and row[1] is the Name resolver. Each row also
 * gets one slot in twenty parallel per-row arrays for visibility, lock, read, write and invalid
 * conditions, and all of those slots are left null here.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CHistogram_Archive_YearUserTable : CBaseUserTable
    {
        public CHistogram_Archive_YearUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // Callers find a column by name through this map. Dictionary.Add throws if a name is
            // added twice, so each column name must appear only once.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Capacity 6 matches the rows added below. Value runs from 0 to 5 in row order, so a
            // row's position equals its Value; for example, row 3 carries Value 3 and Name ID
            // 1233.
            m_rows = new List<CBaseLinkResolver[]>(6);

            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1230, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1231, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1232, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1233, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1234, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1235, m_database)
			});
            // Each of these arrays has one entry per row. Adding or removing a row means changing
            // the length of all twenty arrays so their indexes stay aligned with m_rows.
            m_nVisibleTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nVisibleParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bVisibleTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bVisibleParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nLockedTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nLockedParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bLockedTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bLockedParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nReadTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nReadParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bReadTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bReadParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nWriteTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nWriteParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bWriteTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bWriteParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nInvalidTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nInvalidParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bInvalidTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bInvalidParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
        }
    }
}
