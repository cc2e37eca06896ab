/*
 * Builds a fixed two-row Value/Name table that maps 228 and 229 to the literal labels "31.4KHz"
 * and "26.3KHz". As in the sibling tables, the constructor alone sets the inherited column map,
 * the row list and twenty jagged arrays sized to the row count.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_OscFrequencyUserTable:CBaseUserTable
	{
		public CLcd_OscFrequencyUserTable(CBaseDatabase a_database):base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// Capacity 2 equals the number of rows added below. Values are not row positions, so
			// row 0 holds value 228 and row 1 holds 229.
			m_rows = new List<CBaseLinkResolver[]>(2);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(228,m_database),    new CStringLinkResolver("31.4KHz",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(229,m_database),    new CStringLinkResolver("26.3KHz",m_database,true) 
			});

		   // The outer length is kept equal to m_rows.Count, so rows and these arrays have to
		   // change together; inner arrays stay null here.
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
