/*
 * Builds the link resolvers for another struct table in its constructor, storing thirteen entries
 * in the inherited m_links array with the same layout as the FST_CONFIG table: an integer first,
 * then hex-style strings each paired with a type name.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CSTRUCT_REPORT_SIF_DESCRIPTORS_PST : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_REPORT_SIF_DESCRIPTORS_PST (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) : base (a_database)
        {
            // Entry 0 holds 6, matching the six string and type pairs at indices 1 to 12, whose
            // types are INT32 or INT16; adding or dropping a pair without changing the leading
            // value breaks that match.
            m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(6,this.m_database)/* [0] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c121300",this.m_database,true)/* [1] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [2] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c121400",this.m_database,true)/* [3] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT16",this.m_database,true)/* [4] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c121500",this.m_database,true)/* [5] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [6] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c121600",this.m_database,true)/* [7] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [8] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c121700",this.m_database,true)/* [9] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [10] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c121800",this.m_database,true)/* [11] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT16",this.m_database,true)/* [12] */ };
        }
    }
}
