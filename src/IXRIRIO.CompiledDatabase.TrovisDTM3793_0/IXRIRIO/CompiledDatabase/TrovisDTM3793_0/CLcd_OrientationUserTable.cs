/*
 * Builds a fixed two-row lookup table with Value and Name columns. It pairs values 0 and 1 with
 * Name entries given as CLStringLinkResolver IDs 1433 and 1434 rather than literal text. The
 * constructor fills members inherited from CBaseUserTable in order: the column map, the row list,
 * then twenty jagged per-row arrays.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_OrientationUserTable:CBaseUserTable
	{
		public CLcd_OrientationUserTable(CBaseDatabase a_database):base(a_database)
		{
			// Each key maps to an element position in every row array, so Value must stay element
			// 0 and Name element 1; Dictionary.Add throws on a repeated name.
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			m_rows = new List<CBaseLinkResolver[]>(2);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0,m_database),    new CLStringLinkResolver(1433,m_database) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1,m_database),    new CLStringLinkResolver(1434,m_database) 
			});

		   // Each outer array gets one slot per row, matching the two entries in m_rows, and its
		   // inner arrays are left null.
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
