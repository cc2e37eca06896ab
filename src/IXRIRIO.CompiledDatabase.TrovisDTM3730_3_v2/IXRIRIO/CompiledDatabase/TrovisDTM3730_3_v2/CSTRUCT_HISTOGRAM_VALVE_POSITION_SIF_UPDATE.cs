/*
 * Lists 18 fixed values for updating a valve-position histogram: a six-entry head in the same
 * pattern as the cycle-count update table, followed by the twelve-entry label block from the
 * valve-position create table.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE : CBaseStructTable
    {
        
        public CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The head opens with the 2360 text entry that also opens the valve-position create
            // table, where the cycle-count update table uses 2378. The tail, from the 2361 text
            // entry through the 2362 text entry, is copied literally rather than shared, so the
            // two copies must be changed together to stay in step.
            m_links = new CBaseLinkResolver[] {
                    new CLStringLinkResolver(2360, m_database),
                    new CStringLinkResolver("x ", m_database, true),
                    new CLStringLinkResolver(2363, m_database),
                    new CStringLinkResolver("", m_database, true),
                    new CLStringLinkResolver(2363, m_database),
                    new CLStringLinkResolver(2363, m_database),
                    new CLStringLinkResolver(2361, m_database),
                    new CStringLinkResolver("<", m_database, true),
                    new CStringLinkResolver("10..20", m_database, true),
                    new CStringLinkResolver("20..30", m_database, true),
                    new CStringLinkResolver("30..40", m_database, true),
                    new CStringLinkResolver("40..50", m_database, true),
                    new CStringLinkResolver("50..60", m_database, true),
                    new CStringLinkResolver("60..70", m_database, true),
                    new CStringLinkResolver("70..80", m_database, true),
                    new CStringLinkResolver("80..90", m_database, true),
                    new CStringLinkResolver(">", m_database, true),
                    new CLStringLinkResolver(2362, m_database)};
        }
    }
}
