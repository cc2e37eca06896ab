/*
 * Builds a six-row lookup table that maps integer Values 0 to 5 to Name resolvers given by ID
 * through the given database. The first four rows use consecutive IDs 1147 to 1150, and the last
 * two reuse 1094 and 1095. As a result, Value 4 resolves through ID 1094 here, while in the
 * actuator motion table Value 2 does. All twenty per-row condition arrays are created with a null
 * entry for each of the six rows.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CIdentification_ActuatorTypeUserTable : CBaseUserTable
    {
        /// <summary>
        /// The resolvers read the inherited m_database rather than a_database. C# runs the base
        /// constructor call first, before any of this body.
        /// </summary>
        public CIdentification_ActuatorTypeUserTable(CBaseDatabase a_database)
            : base(a_database)
        {
            m_ColumnNames = new Dictionary<string, int>(2);
            m_ColumnNames.Add("Value", 0);
            m_ColumnNames.Add("Name", 1);

            // Capacity only sizes the list up front. The six Add calls fix the row count, and the
            // twenty arrays below must match that count.
            m_rows = new List<CBaseLinkResolver[]>(6);

            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1147, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1148, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(2, m_database), new CLStringLinkResolver(1149, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1150, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(4, m_database), new CLStringLinkResolver(1094, m_database)
			});
            m_rows.Add(new CBaseLinkResolver[]
			{
				new CIntLinkResolver(5, m_database), new CLStringLinkResolver(1095, m_database)
			});
            // Rows are indexed the same way in all twenty arrays and in m_rows, so each length
            // must stay 6 while six rows exist.
            m_nVisibleTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nVisibleParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bVisibleTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bVisibleParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nLockedTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nLockedParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bLockedTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bLockedParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nReadTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nReadParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bReadTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bReadParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nWriteTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nWriteParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bWriteTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bWriteParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_nInvalidTreeIDs = new int[6][] { null, null, null, null, null, null };
            m_nInvalidParameterIDs = new int[6][] { null, null, null, null, null, null };
            m_bInvalidTreeNegativLink = new bool[6][] { null, null, null, null, null, null };
            m_bInvalidParameterNegativLink = new bool[6][] { null, null, null, null, null, null };
        }
    }
}
