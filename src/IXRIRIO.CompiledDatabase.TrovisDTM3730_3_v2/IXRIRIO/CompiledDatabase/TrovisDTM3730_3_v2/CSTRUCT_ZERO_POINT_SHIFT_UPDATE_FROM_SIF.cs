/*
 * Fills the inherited m_links array of a struct table with six resolvers, mostly
 * CLStringLinkResolver entries keyed by integers, built in the constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CSTRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) : base (a_database)
        {
            // Index 1 is the only CStringLinkResolver, holding "t"; the other five take 1963, 211,
            // 2602, 1637 and 1966, and each keeps its meaning only at its fixed index.
            m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1963,this.m_database)/* [0] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("t",this.m_database,true)/* [1] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(211,this.m_database)/* [2] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(2602,this.m_database)/* [3] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1637,this.m_database)/* [4] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CLStringLinkResolver(1966,this.m_database)/* [5] */ };
        }
    }
}
