/*
 * Builds a fixed five-row lookup table with the columns Value, Name and CultureRange for the
 * CBaseUserTable base, filling inherited fields only. The column map, m_rows and twenty per-row
 * arrays must agree in size. The column map gives the position of each cell inside every row
 * array, and the row count sizes every other array.
 */
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CSystemSettings_CultureCountUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		public CSystemSettings_CultureCountUserTable(CoreDatabaseLogic.CBaseDatabase a_database)
		:	base(a_database)
		{
			// Capacity 3 matches the three names added below. Each name's index is the slot it
			// occupies in every row array, so reordering names without reordering the row arrays
			// would mislabel cells.
			m_ColumnNames = new Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("CultureRange", 2);
			m_rows = new List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(5);
			// Row k holds Value k, Name k and the range text "0..(k-1);255". For Value 3 that text
			// is "0..2;255". The numbers in these texts, 0 to 4 and 255, are also the Value
			// entries of CSystemSettings_CultureUserTable. m_database is read here after
			// base(a_database) has run.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0..0;255", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0..1;255", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0..2;255", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4, m_database), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0..3;255", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0..4;255", m_database, true)});
			// Each of the twenty outer arrays gets five slots, one per entry of m_rows by
			// position. The inner arrays are not assigned here, so every slot starts null.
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
	}
}
