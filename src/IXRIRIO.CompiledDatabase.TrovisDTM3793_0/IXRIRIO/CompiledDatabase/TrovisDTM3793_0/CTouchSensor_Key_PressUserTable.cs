/*
 * Builds a two-row lookup table for the CBaseUserTable base that maps Values 0 and 1 to literal
 * label text. The column map, the row list and the twenty per-row arrays all agree on two columns
 * and two rows.
 */
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CTouchSensor_Key_PressUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		public CTouchSensor_Key_PressUserTable(CoreDatabaseLogic.CBaseDatabase a_database)
		:	base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
			// Each Name is a CStringLinkResolver holding its label directly. Value and row index
			// coincide, with 0 first and 1 second, so a lookup by either gives the same row.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("Nicht gedrückt", m_database, true)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("gedrückt", m_database, true)});
			// Each outer array has one slot per row in m_rows order, and this constructor leaves
			// the inner arrays null.
			m_nVisibleTreeIDs = new int[2][];
			m_nVisibleParameterIDs = new int[2][];
			m_bVisibleTreeNegativLink = new bool[2][];
			m_bVisibleParameterNegativLink = new bool[2][];
			m_nLockedTreeIDs = new int[2][];
			m_nLockedParameterIDs = new int[2][];
			m_bLockedTreeNegativLink = new bool[2][];
			m_bLockedParameterNegativLink = new bool[2][];
			m_nReadTreeIDs = new int[2][];
			m_nReadParameterIDs = new int[2][];
			m_bReadTreeNegativLink = new bool[2][];
			m_bReadParameterNegativLink = new bool[2][];
			m_nWriteTreeIDs = new int[2][];
			m_nWriteParameterIDs = new int[2][];
			m_bWriteTreeNegativLink = new bool[2][];
			m_bWriteParameterNegativLink = new bool[2][];
			m_nInvalidTreeIDs = new int[2][];
			m_nInvalidParameterIDs = new int[2][];
			m_bInvalidTreeNegativLink = new bool[2][];
			m_bInvalidParameterNegativLink = new bool[2][];
		}
	}
}
