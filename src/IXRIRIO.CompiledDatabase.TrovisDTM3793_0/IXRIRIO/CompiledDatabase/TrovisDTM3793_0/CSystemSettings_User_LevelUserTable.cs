/*
 * Builds a four-row lookup table with Value, Name and ICON columns for the CBaseUserTable base.
 * The names are literal strings passed to CStringLinkResolver rather than numbered references. The
 * column map, the row list and the twenty per-row arrays are sized together, so adding a row means
 * raising every size that reads 4.
 */
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CSystemSettings_User_LevelUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		public CSystemSettings_User_LevelUserTable(CoreDatabaseLogic.CBaseDatabase a_database)
		:	base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(3);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("ICON", 2);
			// The Values 0, 2, 5 and 90 are not contiguous, so a row's position differs from its
			// Value. Value 5 sits at index 2 and Value 90 at index 3.
			m_rows = new List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(4);
			// The ICON column mixes resolver types. The rows with Value 0 and 90 hold
			// CIntLinkResolver(10), while the other two hold a CStringLinkResolver with empty
			// text, so code reading this column cannot assume one type.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("VorOrt", m_database, true), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(10, m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("VorOrt (nur lesen)", m_database, true), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(5, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("VorOrt gesperrt", m_database, true), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[3]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(90, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("IXRIRIO_RD", m_database, true), new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(10, m_database)});
			// Four slots per outer array, one per row by position; the inner arrays stay null.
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
	}
}
