/*
 * Builds a three-row lookup table for the CBaseUserTable base, pairing each integer Value with a
 * CLStringLinkResolver for its Name. The row list and the twenty per-row arrays share the row
 * count of three. The column map fixes Value at slot 0 and Name at slot 1 of each row array.
 */
using System.Collections.Generic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CSystemSettings_Peripheral_DeviceUserTable : CoreDatabaseLogic.CBaseUserTable
	{
		public CSystemSettings_Peripheral_DeviceUserTable(CoreDatabaseLogic.CBaseDatabase a_database)
		:	base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_rows = new List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(3);
			// Values run from 0 to 2 and the Name numbers from 1047 to 1049, so each Name number
			// is 1047 plus the Value. For example, Value 2 gives 1049.
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(0, m_database), new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1047, m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(1, m_database), new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1048, m_database)});
			m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[2]{new CoreDatabaseLogic.LinkResolver.CIntLinkResolver(2, m_database), new CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1049, m_database)});
			// Three slots per outer array, aligned with m_rows by position; the inner arrays are
			// left null.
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
	}
}
