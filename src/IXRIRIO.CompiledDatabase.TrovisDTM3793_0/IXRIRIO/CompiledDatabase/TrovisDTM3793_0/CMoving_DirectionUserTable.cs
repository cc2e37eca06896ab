/*
 * Builds a fixed three-row Value/Name table that maps 0, 1 and 2 to the literal labels "stehend",
 * "steigend" and "fallend". The constructor sets the inherited column map, adds the rows in value
 * order, and allocates twenty jagged arrays with one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CMoving_DirectionUserTable:CBaseUserTable
	{
		public CMoving_DirectionUserTable(CBaseDatabase a_database):base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// Here each value equals its row index, so value 2 sits in row 2. That match depends
			// on the rows keeping this order.
			m_rows = new List<CBaseLinkResolver[]>(3);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0,m_database),    new CStringLinkResolver("stehend",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1,m_database),    new CStringLinkResolver("steigend",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2,m_database),    new CStringLinkResolver("fallend",m_database,true) 
			});

		   // Length 3 matches the three entries in m_rows.
		   m_nVisibleTreeIDs=new int[3][];
		   m_nVisibleParameterIDs=new int[3][];
		   m_bVisibleTreeNegativLink=new bool[3][];
		   m_bVisibleParameterNegativLink=new bool[3][];
		   m_nLockedTreeIDs=new int[3][];
		   m_nLockedParameterIDs=new int[3][];
		   m_bLockedTreeNegativLink=new bool[3][];
		   m_bLockedParameterNegativLink=new bool[3][];
		   m_nReadTreeIDs=new int[3][];
		   m_nReadParameterIDs=new int[3][];
		   m_bReadTreeNegativLink=new bool[3][];
		   m_bReadParameterNegativLink=new bool[3][];
		   m_nWriteTreeIDs=new int[3][];
		   m_nWriteParameterIDs=new int[3][];
		   m_bWriteTreeNegativLink=new bool[3][];
		   m_bWriteParameterNegativLink=new bool[3][];
		   m_nInvalidTreeIDs=new int[3][];
		   m_nInvalidParameterIDs=new int[3][];
		   m_bInvalidTreeNegativLink=new bool[3][];
		   m_bInvalidParameterNegativLink=new bool[3][];

		}

	}
}
