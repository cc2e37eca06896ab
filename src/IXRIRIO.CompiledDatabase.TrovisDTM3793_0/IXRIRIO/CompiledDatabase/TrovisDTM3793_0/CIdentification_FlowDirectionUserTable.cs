/*
 * Builds a four-row lookup table that maps integer Values 0 to 3 to Name resolvers given by ID
 * through the given database. Column positions follow m_ColumnNames, and all twenty per-row
 * condition arrays hold only null entries.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_FlowDirectionUserTable : CBaseUserTable
    {
        public CIdentification_FlowDirectionUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // Names must be distinct because Dictionary.Add throws on a repeated key. Here "Value"
            // maps to index 0 and "Name" maps to index 1.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Values 0 to 2 use the consecutive IDs 1104 to 1106, and Value 3 uses 1095. Unlike
            // several other tables here, no row uses 1094, so 1095 is not preceded by 1094.
            m_rows = new List<CBaseLinkResolver[]>(4);

            // The integer given to CIntLinkResolver equals the row's position, starting at 0.
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1104, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1105, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1106, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1095, m_database)
			});
            // There is one slot per row, four in total, and position n in each array belongs to
            // the row at position n of m_rows.
            m_nVisibleTreeIDs = new int[4][] { null, null, null, null };
            m_nVisibleParameterIDs = new int[4][] { null, null, null, null };
            m_bVisibleTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bVisibleParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nLockedTreeIDs = new int[4][] { null, null, null, null };
            m_nLockedParameterIDs = new int[4][] { null, null, null, null };
            m_bLockedTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bLockedParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nReadTreeIDs = new int[4][] { null, null, null, null };
            m_nReadParameterIDs = new int[4][] { null, null, null, null };
            m_bReadTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bReadParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nWriteTreeIDs = new int[4][] { null, null, null, null };
            m_nWriteParameterIDs = new int[4][] { null, null, null, null };
            m_bWriteTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bWriteParameterNegativLink = new bool[4][] { null, null, null, null };
            m_nInvalidTreeIDs = new int[4][] { null, null, null, null };
            m_nInvalidParameterIDs = new int[4][] { null, null, null, null };
            m_bInvalidTreeNegativLink = new bool[4][] { null, null, null, null };
            m_bInvalidParameterNegativLink = new bool[4][] { null, null, null, null };
        }
    }
}
