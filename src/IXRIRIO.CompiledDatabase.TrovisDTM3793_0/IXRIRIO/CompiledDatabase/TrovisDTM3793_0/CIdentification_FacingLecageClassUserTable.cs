/*
 * Builds an eleven-row lookup table that maps integer Values 0 to 10 to Name resolvers given by ID
 * through the given database. Values 0 to 8 use the consecutive IDs 1113 to 1121. Values 9 and 10
 * use 1094 and 1095, the same pair that ends several other tables here. Each row is an array laid
 * out by the indexes in m_ColumnNames, and all twenty per-row condition arrays have length 11 with
 * every entry null.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_FacingLecageClassUserTable : CBaseUserTable
    {
        public CIdentification_FacingLecageClassUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            // There are two columns, so each row array below holds exactly two resolvers: the
            // integer at index 0 and the Name at index 1.
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Eleven rows are added in Value order. For Values 0 to 8 the ID is 1113 plus the
            // Value, so Value 4 gives 1117. That pattern stops at Value 9, which uses 1094.
            m_rows = new List<CBaseLinkResolver[]>(11);

            // Each resolver takes the shared m_database, so all rows resolve against the same
            // database object.
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1113, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1114, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1115, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1116, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1117, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1118, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(6, m_database), new CLStringLinkResolver(1119, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(7, m_database), new CLStringLinkResolver(1120, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(8, m_database), new CLStringLinkResolver(1121, m_database)
			});
            // From here on, the IDs leave the consecutive run. These two rows share their Name IDs
            // with the matching rows in other tables of this namespace.
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(9, m_database), new CLStringLinkResolver(1094, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(10, m_database), new CLStringLinkResolver(1095, m_database)
			});
            // C# requires exactly eleven initializer entries for a declared length of 11. Changing
            // the row count therefore means editing both the size and the list of nulls in all
            // twenty lines.
            m_nVisibleTreeIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nVisibleParameterIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bVisibleTreeNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bVisibleParameterNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nLockedTreeIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nLockedParameterIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bLockedTreeNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bLockedParameterNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nReadTreeIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nReadParameterIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bReadTreeNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bReadParameterNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nWriteTreeIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nWriteParameterIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bWriteTreeNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bWriteParameterNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nInvalidTreeIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_nInvalidParameterIDs = new int[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bInvalidTreeNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
            m_bInvalidParameterNegativLink = new bool[11][] { null, null, null, null, null, null, null, null, null, null, null };
        }
    }
}
