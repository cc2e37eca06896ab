/*
 * Builds a fixed six-row Value/Name table that maps 34 through 39 to literal temperature-range
 * labels, from "> 80°C " down to "-40°C bis 60°C  ". Two of the labels also carry a display-size
 * note. The constructor fills the inherited column map, the rows, and twenty jagged per-row arrays
 * sized to those rows.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public class CLcd_VoltageRegulatorRatioUserTable:CBaseUserTable
	{
		public CLcd_VoltageRegulatorRatioUserTable(CBaseDatabase a_database):base(a_database)
		{
			m_ColumnNames = new Dictionary<string, int>(2);
			m_ColumnNames.Add("Value", 0);
			m_ColumnNames.Add("Name", 1);

			// Rows run from the highest range at value 34 to the lowest at value 39. Each label is
			// passed exactly as written, including its trailing spaces.
			m_rows = new List<CBaseLinkResolver[]>(6);
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(34,m_database),    new CStringLinkResolver("> 80°C ",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(35,m_database),    new CStringLinkResolver("75°C bis 80°C    ",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(36,m_database),    new CStringLinkResolver("70°C bis 75°C (großes Display)  ",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(37,m_database),    new CStringLinkResolver("65°C bis 70°C    ",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(38,m_database),    new CStringLinkResolver("60°C bis 65°C (kleines Display)    ",m_database,true) 
			});
			m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(39,m_database),    new CStringLinkResolver("-40°C bis 60°C  ",m_database,true) 
			});

		   // Length 6 matches the six rows, and the inner arrays stay null.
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
