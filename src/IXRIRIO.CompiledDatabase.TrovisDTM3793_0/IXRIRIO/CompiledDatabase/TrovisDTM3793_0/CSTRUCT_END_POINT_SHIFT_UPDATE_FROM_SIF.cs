/*
 * Lists five resolvers in a fixed order. They are the numeric keys 1971, 1926, 1637 and 2084, with
 * the literal "t" placed second.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // 1971, "t", 1926 and 1637 also appear in the create table, so a change to one of
            // these shared values may need the same change there.
            m_links =
                new CBaseLinkResolver[] 
                {
new CLStringLinkResolver((System.Int32)1971, m_database),
new CStringLinkResolver("t", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)1926, m_database),
new CLStringLinkResolver((System.Int32)1637, m_database),
new CLStringLinkResolver((System.Int32)2084, m_database),
                };
        }
    }
}
