/*
 * Lists six fixed values for updating a cycle-count histogram, with m_links filled after the base
 * constructor has run.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE : CBaseStructTable
    {
        
        public CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The first entry repeats the 2378 text entry that opens the cycle-count create table.
            // The last two 2363 entries are equal in value but are still separate slots.
            m_links = new CBaseLinkResolver[] {
                    new CLStringLinkResolver(2378, m_database),
                    new CStringLinkResolver("x ", m_database, true),
                    new CLStringLinkResolver(2363, m_database),
                    new CStringLinkResolver("", m_database, true),
                    new CLStringLinkResolver(2363, m_database),
                    new CLStringLinkResolver(2363, m_database)};
        }
    }
}
