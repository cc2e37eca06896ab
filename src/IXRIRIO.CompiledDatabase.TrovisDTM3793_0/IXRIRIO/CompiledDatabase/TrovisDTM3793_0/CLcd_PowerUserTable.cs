/*
 * Builds a fixed two-row Value/Name table that maps 174 to "Off" and 175 to "On". It uses the same
 * constructor-only layout as the other user tables: column map, row list, then twenty jagged
 * arrays with one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_PowerUserTable:CBaseUserTable
	{
		public CLcd_PowerUserTable(CBaseDatabase a_database):base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// The labels match the other Off/On tables shown, and only the values 174 and 175 set
			// this table apart.
			m_rows = new List<CBaseLinkResolver[]>(2);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(174,m_database),    new CStringLinkResolver("Off",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(175,m_database),    new CStringLinkResolver("On",m_database,true) 
			});

		   // Sized 2 so each row in m_rows has a matching slot.
		   m_nVisibleTreeIDs=new int[2][];
		   m_nVisibleParameterIDs=new int[2][];
		   m_bVisibleTreeNegativLink=new bool[2][];
		   m_bVisibleParameterNegativLink=new bool[2][];
		   m_nLockedTreeIDs=new int[2][];
		   m_nLockedParameterIDs=new int[2][];
		   m_bLockedTreeNegativLink=new bool[2][];
		   m_bLockedParameterNegativLink=new bool[2][];
		   m_nReadTreeIDs=new int[2][];
		   m_nReadParameterIDs=new int[2][];
		   m_bReadTreeNegativLink=new bool[2][];
		   m_bReadParameterNegativLink=new bool[2][];
		   m_nWriteTreeIDs=new int[2][];
		   m_nWriteParameterIDs=new int[2][];
		   m_bWriteTreeNegativLink=new bool[2][];
		   m_bWriteParameterNegativLink=new bool[2][];
		   m_nInvalidTreeIDs=new int[2][];
		   m_nInvalidParameterIDs=new int[2][];
		   m_bInvalidTreeNegativLink=new bool[2][];
		   m_bInvalidParameterNegativLink=new bool[2][];

		}

	}
}
