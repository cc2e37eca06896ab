using System.Collections.Generic;
using IXRIRIO.TroDatabase;

namespace IXRIRIO.TroDatabaseCompiler
{
    /// <summary>
    /// Collects the distinct tree permissions of one tree table (equal permissions share one
    /// generated callback method) and names their methods.
    /// </summary>
    public class CTreeNodePermissionMethodManager
    {
        private readonly List<CTreeNodePermission> m_permissions = new List<CTreeNodePermission>();
        private readonly Dictionary<CTreeNodePermission, CDependencySource> m_sources = new Dictionary<CTreeNodePermission, CDependencySource>();

        public IList<CTreeNodePermission> getTreeNodePermissions()
        {
            return m_permissions;
        }

        public void addPermissionIfNew(CTreeNodePermission a_permission, int a_nTreeID, string a_strSourceColumn)
        {
            if (m_sources.ContainsKey(a_permission))
                return;
            m_permissions.Add(a_permission);
            m_sources.Add(a_permission, new CDependencySource(a_nTreeID, a_strSourceColumn));
        }

        public string getMethodNameOfPermission(CTreeNodePermission a_permission)
        {
            return "permission" + m_permissions.IndexOf(a_permission).ToString();
        }

        public CDependencySource getSourceOfPermission(CTreeNodePermission a_permission)
        {
            return m_sources[a_permission];
        }
    }
}
