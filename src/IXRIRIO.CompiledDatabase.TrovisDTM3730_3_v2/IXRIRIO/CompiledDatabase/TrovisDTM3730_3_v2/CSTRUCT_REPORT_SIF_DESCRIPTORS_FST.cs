/*
 * Holds the FST report's descriptor list, named by the FST create table: a leading count of 9
 * followed by nine pairs, each an address string and a type string. The base constructor runs
 * first, then m_links is filled with resolvers bound to the database it received.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_REPORT_SIF_DESCRIPTORS_FST : CBaseStructTable
    {
        
        public CSTRUCT_REPORT_SIF_DESCRIPTORS_FST(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The pair addresses step in order from "0x0c131300" to "0x0c131b00". Every pair
            // except the second is typed "INT32"; the second is "INT16". The leading 9 equals the
            // number of pairs, so adding or removing a pair leaves it stale unless it is changed
            // too.
            m_links = new CBaseLinkResolver[] {
                    new CIntLinkResolver(9, m_database),
                    new CStringLinkResolver("0x0c131300", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131400", m_database, true),
                    new CStringLinkResolver("INT16", m_database, true),
                    new CStringLinkResolver("0x0c131500", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131600", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131700", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131800", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131900", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131a00", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true),
                    new CStringLinkResolver("0x0c131b00", m_database, true),
                    new CStringLinkResolver("INT32", m_database, true)};
        }
    }
}
