/*
 * Builds a fixed five-row Value/Name table that maps 48 through 52 to the literal labels "1/9",
 * "1/17", "1/33", "1/49" and "1/65". The column map, the rows and twenty jagged per-row arrays are
 * all set in the constructor on members inherited from CBaseUserTable.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_PartialDutyUserTable:CBaseUserTable
	{
		public CLcd_PartialDutyUserTable(CBaseDatabase a_database):base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// Values are consecutive in this ordering, so row index equals value minus 48; for
			// example, 50 is row 2. This only holds while the rows keep this order.
			m_rows = new List<CBaseLinkResolver[]>(5);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(48,m_database),    new CStringLinkResolver("1/9",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(49,m_database),    new CStringLinkResolver("1/17",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(50,m_database),    new CStringLinkResolver("1/33",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(51,m_database),    new CStringLinkResolver("1/49",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(52,m_database),    new CStringLinkResolver("1/65",m_database,true) 
			});

		   // Length 5 matches the five rows above, and no inner arrays are created.
		   m_nVisibleTreeIDs=new int[5][];
		   m_nVisibleParameterIDs=new int[5][];
		   m_bVisibleTreeNegativLink=new bool[5][];
		   m_bVisibleParameterNegativLink=new bool[5][];
		   m_nLockedTreeIDs=new int[5][];
		   m_nLockedParameterIDs=new int[5][];
		   m_bLockedTreeNegativLink=new bool[5][];
		   m_bLockedParameterNegativLink=new bool[5][];
		   m_nReadTreeIDs=new int[5][];
		   m_nReadParameterIDs=new int[5][];
		   m_bReadTreeNegativLink=new bool[5][];
		   m_bReadParameterNegativLink=new bool[5][];
		   m_nWriteTreeIDs=new int[5][];
		   m_nWriteParameterIDs=new int[5][];
		   m_bWriteTreeNegativLink=new bool[5][];
		   m_bWriteParameterNegativLink=new bool[5][];
		   m_nInvalidTreeIDs=new int[5][];
		   m_nInvalidParameterIDs=new int[5][];
		   m_bInvalidTreeNegativLink=new bool[5][];
		   m_bInvalidParameterNegativLink=new bool[5][];

		}

	}
}
