/*
 * Builds a fixed six-row table with four columns, Value, Name, DeviceName and ICON, whose Name
 * cells are CLStringLinkResolver IDs 1243 to 1248. The rows are listed in the order 0, 1, 4, 7, 3,
 * 255 rather than sorted by value. After the rows, the constructor allocates twenty jagged per-row
 * arrays sized to those six rows.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CNAMUR_ClassificationUserTable:CBaseUserTable
	{
		public CNAMUR_ClassificationUserTable(CBaseDatabase a_database):base(a_database)
		{
			// Each row array holds four resolvers in this column order, because these indices
			// address their elements.
			m_ColumnNames = new Dictionary<string, int>(4);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);
			m_ColumnNames.Add("DeviceName", 2);
			m_ColumnNames.Add("ICON", 3);

			m_rows = new List<CBaseLinkResolver[]>(6);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0,m_database),    new CLStringLinkResolver(1243,m_database),    new CStringLinkResolver("",m_database,true),    new CIntLinkResolver(0, m_database) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1,m_database),    new CLStringLinkResolver(1244,m_database),    new CStringLinkResolver("",m_database,true),    new CIntLinkResolver(1, m_database) 
			});
			// Only this row (value 4) gives DeviceName a CLStringLinkResolver, with ID 1514; every
			// other row uses an empty literal string.
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(4,m_database),    new CLStringLinkResolver(1245,m_database),    new CLStringLinkResolver(1514,m_database),    new CIntLinkResolver(2, m_database) 
			});
			// ICON numbers 0 to 4 follow row position, not Value: value 7 has ICON 3, and value 3
			// has ICON 4.
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(7,m_database),    new CLStringLinkResolver(1246,m_database),    new CStringLinkResolver("",m_database,true),    new CIntLinkResolver(3, m_database) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3,m_database),    new CLStringLinkResolver(1247,m_database),    new CStringLinkResolver("",m_database,true),    new CIntLinkResolver(4, m_database) 
			});
			// In this row, ICON is a CStringLinkResolver with an empty string instead of an int
			// resolver, so the ICON cells do not all share one resolver type.
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(255,m_database),    new CLStringLinkResolver(1248,m_database),    new CStringLinkResolver("",m_database,true),    new CStringLinkResolver("",m_database,true) 
			});

		   // Length 6 matches the six rows, and no inner arrays are created.
		   m_nVisibleTreeIDs=new int[6][];
		   m_nVisibleParameterIDs=new int[6][];
		   m_bVisibleTreeNegativLink=new bool[6][];
		   m_bVisibleParameterNegativLink=new bool[6][];
		   m_nLockedTreeIDs=new int[6][];
		   m_nLockedParameterIDs=new int[6][];
		   m_bLockedTreeNegativLink=new bool[6][];
		   m_bLockedParameterNegativLink=new bool[6][];
		   m_nReadTreeIDs=new int[6][];
		   m_nReadParameterIDs=new int[6][];
		   m_bReadTreeNegativLink=new bool[6][];
		   m_bReadParameterNegativLink=new bool[6][];
		   m_nWriteTreeIDs=new int[6][];
		   m_nWriteParameterIDs=new int[6][];
		   m_bWriteTreeNegativLink=new bool[6][];
		   m_bWriteParameterNegativLink=new bool[6][];
		   m_nInvalidTreeIDs=new int[6][];
		   m_nInvalidParameterIDs=new int[6][];
		   m_bInvalidTreeNegativLink=new bool[6][];
		   m_bInvalidParameterNegativLink=new bool[6][];

		}

	}
}
