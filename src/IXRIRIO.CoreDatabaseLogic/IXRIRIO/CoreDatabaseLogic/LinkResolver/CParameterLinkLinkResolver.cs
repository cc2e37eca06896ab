/*
 * Resolves to one fixed parameter by looking up the stored ID in the current parameter table on
 * every call, ignoring the caller ID.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
    /// <summary>
    /// Experimental - Here may be modification of any kind!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CParameterLinkLinkResolver : CBaseParameterLinkLinkResolver
    {
        /// <summary>
        /// CTreeLinkLinkResolver.getResolveTarget passes a tree node's parameter id as the first
        /// argument.
        /// </summary>
        public CParameterLinkLinkResolver(int a_nCallerParameterID, string a_strColumn, CBaseDatabase a_database)
            : base(a_nCallerParameterID, a_strColumn, a_database) { }

        public override IBaseParameter getParameter(int a_nCallerParameterID)
        {
            // Checked first, so a missing entry throws KeyNotFoundException naming the ID.
            if (!m_database.currentParameterTable.parameters.ContainsKey(m_nParameterID))
            {
                throw new KeyNotFoundException("Missing Parameter :" + m_nParameterID);
            }
            return (m_database.currentParameterTable.parameters[m_nParameterID]);
        }
    }
}
