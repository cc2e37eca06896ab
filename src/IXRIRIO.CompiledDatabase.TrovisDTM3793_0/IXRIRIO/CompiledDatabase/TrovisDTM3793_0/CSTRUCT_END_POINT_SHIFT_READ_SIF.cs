/*
 * Holds two identical CParameterLinkLinkResolver entries. Each uses parameter number 203423748
 * with an empty string, the same pair used in the create and update-to tables.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_END_POINT_SHIFT_READ_SIF : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_END_POINT_SHIFT_READ_SIF (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            m_links =
                new CBaseLinkResolver[] 
                {
new CParameterLinkLinkResolver((int)203423748, "", m_database),
new CParameterLinkLinkResolver((int)203423748, "", m_database),
                };
        }
    }
}
