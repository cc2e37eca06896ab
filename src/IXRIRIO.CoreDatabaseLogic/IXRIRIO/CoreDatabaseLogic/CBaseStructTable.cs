/*
 * Holds link resolvers for a database. Derived classes fill m_links, which links returns directly
 * and which stays null until set.
 */
using System.ComponentModel;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic {
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CBaseStructTable {
        protected CBaseDatabase m_database = null;
        protected LinkResolver.CBaseLinkResolver[] m_links = null;

        public CBaseStructTable(CBaseDatabase a_database) {
            m_database = a_database;
        }

        public LinkResolver.CBaseLinkResolver[] links { get { return m_links; } }
    }
}
