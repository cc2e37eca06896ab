/*
 * Builds a fixed eight-row Value/Name table whose labels are the literal strings "1/4" through
 * "1/9", "Bias0" and "Bias1". The constructor sets the inherited column map, adds the rows in the
 * order listed, and then allocates twenty jagged arrays with one null slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_PartialBiasUserTable:CBaseUserTable
	{
		public CLcd_PartialBiasUserTable(CBaseDatabase a_database):base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// Eight rows follow. Values run from 56 to 61 and then jump to 162 and 163, so neither
			// a value nor its row index can be worked out from the other by arithmetic.
			m_rows = new List<CBaseLinkResolver[]>(8);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(56,m_database),    new CStringLinkResolver("1/4",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(57,m_database),    new CStringLinkResolver("1/5",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(58,m_database),    new CStringLinkResolver("1/6",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(59,m_database),    new CStringLinkResolver("1/7",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(60,m_database),    new CStringLinkResolver("1/8",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(61,m_database),    new CStringLinkResolver("1/9",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(162,m_database),    new CStringLinkResolver("Bias0",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(163,m_database),    new CStringLinkResolver("Bias1",m_database,true) 
			});

		   // All twenty outer arrays have length 8 to match the row count. For example, row 6
		   // (value 162) has index 6 in each of them, and its inner array is null.
		   m_nVisibleTreeIDs=new int[8][];
		   m_nVisibleParameterIDs=new int[8][];
		   m_bVisibleTreeNegativLink=new bool[8][];
		   m_bVisibleParameterNegativLink=new bool[8][];
		   m_nLockedTreeIDs=new int[8][];
		   m_nLockedParameterIDs=new int[8][];
		   m_bLockedTreeNegativLink=new bool[8][];
		   m_bLockedParameterNegativLink=new bool[8][];
		   m_nReadTreeIDs=new int[8][];
		   m_nReadParameterIDs=new int[8][];
		   m_bReadTreeNegativLink=new bool[8][];
		   m_bReadParameterNegativLink=new bool[8][];
		   m_nWriteTreeIDs=new int[8][];
		   m_nWriteParameterIDs=new int[8][];
		   m_bWriteTreeNegativLink=new bool[8][];
		   m_bWriteParameterNegativLink=new bool[8][];
		   m_nInvalidTreeIDs=new int[8][];
		   m_nInvalidParameterIDs=new int[8][];
		   m_bInvalidTreeNegativLink=new bool[8][];
		   m_bInvalidParameterNegativLink=new bool[8][];

		}

	}
}
