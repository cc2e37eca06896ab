/*
 * Resolves a parameter whose ID is built from the caller: the caller's objectParameterLink id is
 * combined with the stored parameter ID, and the result is looked up in the current parameter
 * table.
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
    public class CLocalParameterLinkLinkResolver : CBaseParameterLinkLinkResolver
    {

        public override IBaseParameter getParameter(int a_nCallerParameterID)
        {
            // getParameterID runs three times here, and each run re-checks the caller and rebuilds
            // the same ID; a missing caller or a missing target throws KeyNotFoundException.
            if (!m_database.currentParameterTable.parameters.ContainsKey(getParameterID(a_nCallerParameterID)))
            {
                throw new KeyNotFoundException("Missing Parameter :" + getParameterID(a_nCallerParameterID));
            }
            return (m_database.currentParameterTable.parameters[getParameterID(a_nCallerParameterID)]);
        }

        private int getParameterID(int a_nCallerParameterID)
        {
            if (!m_database.currentParameterTable.parameters.ContainsKey(a_nCallerParameterID))
            {
                throw new KeyNotFoundException("Missing Parameter :" + a_nCallerParameterID);
            }

            // Bitwise OR, for example a link id of 0x100 with a stored 0x05 gives 0x105;
            // overlapping bits merge, so 3 | 1 gives 3.
            return m_database.currentParameterTable.parameters[a_nCallerParameterID].objectParameterLink.id | m_nParameterID;
        }

        public CLocalParameterLinkLinkResolver(int a_nLocalParameterID, string a_strColumn, CBaseDatabase a_database)
            : base(a_nLocalParameterID, a_strColumn, a_database)
        {
        }

    }
}
