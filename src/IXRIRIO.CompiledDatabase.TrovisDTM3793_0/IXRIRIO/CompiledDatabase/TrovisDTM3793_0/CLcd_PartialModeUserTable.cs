/*
 * Builds a fixed two-row Value/Name table that maps 130 to "Off" and 131 to "On". The constructor
 * fills the inherited members in order: column map, rows, then twenty per-row jagged arrays.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_PartialModeUserTable:CBaseUserTable
	{
		public CLcd_PartialModeUserTable(CBaseDatabase a_database):base(a_database)
		{
			// Each key gives the element position read from every row array, so "Value" reads
			// element 0 and "Name" reads element 1.
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			m_rows = new List<CBaseLinkResolver[]>(2);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(130,m_database),    new CStringLinkResolver("Off",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(131,m_database),    new CStringLinkResolver("On",m_database,true) 
			});

		   // Outer length 2 equals the row count, and the inner arrays are left null.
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
