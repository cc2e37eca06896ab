/*
 * Builds a six-row lookup table with Value and Name columns for the CBaseUserTable base. Most Name
 * cells are CLocalParameterLinkLinkResolver objects rather than fixed text. Each of those carries
 * a linkSource list that ties it to a row key and the column name "Name". The column map, the row
 * list and the twenty per-row arrays are all sized for six rows.
 */
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CSystemSettings_CultureUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		public CSystemSettings_CultureUserTable(CoreDatabaseLogic.CBaseDatabase a_database)
		:	base(a_database)
		{
			// Two columns: Value sits at slot 0 and Name at slot 1 of every row array.
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(6);
			// For the first five rows, the Name resolver gets 1024 plus the Value and a linkSource
			// keyed by that same Value. For example, Value 2 yields 1026 with key 2. The
			// linkSource assignment is an object initializer, so it runs right after the resolver
			// constructor and before the row is added.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database), new CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(1024, "proc", m_database) {linkSource = new SortedList<int, string[]>(1){{0, new string[]{"Name"} } } }});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(1025, "proc", m_database) {linkSource = new SortedList<int, string[]>(1){{1, new string[]{"Name"} } } }});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), new CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(1026, "proc", m_database) {linkSource = new SortedList<int, string[]>(1){{2, new string[]{"Name"} } } }});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(3, m_database), new CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(1027, "proc", m_database) {linkSource = new SortedList<int, string[]>(1){{3, new string[]{"Name"} } } }});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(4, m_database), new CoreDatabaseLogic.LinkResolver.CLocalParameterLinkLinkResolver(1028, "proc", m_database) {linkSource = new SortedList<int, string[]>(1){{4, new string[]{"Name"} } } }});
			// The last row breaks the pattern: it has Value 255 instead of 5. Its Name is a
			// CLStringLinkResolver given 1025, the same number the Value 1 row passes to its
			// CLocalParameterLinkLinkResolver.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(255, m_database), new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1025, m_database)});
			// Six slots per outer array, matching m_rows by position; the inner arrays stay null.
			m_nVisibleTreeIDs = new int[6][];
			m_nVisibleParameterIDs = new int[6][];
			m_bVisibleTreeNegativLink = new bool[6][];
			m_bVisibleParameterNegativLink = new bool[6][];
			m_nLockedTreeIDs = new int[6][];
			m_nLockedParameterIDs = new int[6][];
			m_bLockedTreeNegativLink = new bool[6][];
			m_bLockedParameterNegativLink = new bool[6][];
			m_nReadTreeIDs = new int[6][];
			m_nReadParameterIDs = new int[6][];
			m_bReadTreeNegativLink = new bool[6][];
			m_bReadParameterNegativLink = new bool[6][];
			m_nWriteTreeIDs = new int[6][];
			m_nWriteParameterIDs = new int[6][];
			m_bWriteTreeNegativLink = new bool[6][];
			m_bWriteParameterNegativLink = new bool[6][];
			m_nInvalidTreeIDs = new int[6][];
			m_nInvalidParameterIDs = new int[6][];
			m_bInvalidTreeNegativLink = new bool[6][];
			m_bInvalidParameterNegativLink = new bool[6][];
		}
	}
}
