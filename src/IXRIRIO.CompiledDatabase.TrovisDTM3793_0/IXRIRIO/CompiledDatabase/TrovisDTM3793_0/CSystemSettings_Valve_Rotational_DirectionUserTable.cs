/*
 * Builds a two-row lookup table for the CBaseUserTable base that pairs the Values 1 and 0 with
 * CLStringLinkResolver names. The column map, the row list and the twenty per-row arrays agree on
 * two columns and two rows.
 */
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CSystemSettings_Valve_Rotational_DirectionUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		public CSystemSettings_Valve_Rotational_DirectionUserTable(CoreDatabaseLogic.CBaseDatabase a_database)
		:	base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(2);
			// Rows are listed with Value 1 first, so index 0 holds Value 1 and index 1 holds Value
			// 0. Anything that treats row position as the Value would swap them. Value 1 pairs
			// with 1046 and Value 0 with 1045.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1046, m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database), new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1045, m_database)});
			// Two slots per outer array in m_rows order; the inner arrays remain null.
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
