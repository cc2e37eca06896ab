/*
 * Builds a fixed table of seventeen link resolvers for one struct table, all created in the
 * constructor and stored in the inherited m_links array. Entry 0 is an integer resolver holding 8,
 * and entries 1 to 16 form eight pairs, each a hex-style string followed by a type name such as
 * INT32, INT16 or BYTE.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public class CSTRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database) : base (a_database)
        {
            // Entries are positional, as the index comments show: each hex-style string sits at an
            // odd index and its type name at the next even one, so inserting or removing one entry
            // shifts every later pair. The leading 8 matches the eight pairs that follow.
            m_links = new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[] { new IXRIRIO.CoreDatabaseLogic.LinkResolver.CIntLinkResolver(8,this.m_database)/* [0] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130110",this.m_database,true)/* [1] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [2] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130120",this.m_database,true)/* [3] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [4] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130130",this.m_database,true)/* [5] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [6] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130140",this.m_database,true)/* [7] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT16",this.m_database,true)/* [8] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130150",this.m_database,true)/* [9] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT32",this.m_database,true)/* [10] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130160",this.m_database,true)/* [11] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT16",this.m_database,true)/* [12] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130170",this.m_database,true)/* [13] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("INT16",this.m_database,true)/* [14] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0x0c130180",this.m_database,true)/* [15] */, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CStringLinkResolver("BYTE",this.m_database,true)/* [16] */ };
        }
    }
}
