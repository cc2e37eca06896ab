/*
 * Builds the fixed value table for a cycle-count histogram. The constructor passes the database to
 * the base table, then fills m_links with 34 resolvers, each bound to that same database. Entries
 * carry no names, so only their position tells them apart.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE : CBaseStructTable
    {
        
        /// <summary>
        /// m_links is assigned in the body rather than in a field initializer because it reads
        /// m_database, the inherited field, which can be used only once base(a_database) has run.
        /// </summary>
        public CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The 12 in the fourth slot matches the twelve label strings that follow: "<", "2..5",
            // "5..10", eight ten-wide ranges from "10..20" to "80..90", and ">". Every entry from
            // the first 2363 text entry to the closing 5223691 equals the matching tail of the
            // valve-position create table. Inserting or removing an entry shifts every later value
            // into a different slot.
            m_links = new CBaseLinkResolver[] {
                    new CLStringLinkResolver(2378, m_database),
                    new CStringLinkResolver("HISTOGRAM_CYCLE_COUNT", m_database, true),
                    new CIntLinkResolver(3072, m_database),
                    new CIntLinkResolver(12, m_database),
                    new CStringLinkResolver("z", m_database, true),
                    new CStringLinkResolver("", m_database, true),
                    new CStringLinkResolver("<", m_database, true),
                    new CStringLinkResolver("2..5", m_database, true),
                    new CStringLinkResolver("5..10", m_database, true),
                    new CStringLinkResolver("10..20", m_database, true),
                    new CStringLinkResolver("20..30", m_database, true),
                    new CStringLinkResolver("30..40", m_database, true),
                    new CStringLinkResolver("40..50", m_database, true),
                    new CStringLinkResolver("50..60", m_database, true),
                    new CStringLinkResolver("60..70", m_database, true),
                    new CStringLinkResolver("70..80", m_database, true),
                    new CStringLinkResolver("80..90", m_database, true),
                    new CStringLinkResolver(">", m_database, true),
                    new CLStringLinkResolver(2363, m_database),
                    new CStringLinkResolver("", m_database, true),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(100, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CIntLinkResolver(100, m_database),
                    new CIntLinkResolver(10, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CStringLinkResolver("", m_database, true),
                    new CIntLinkResolver(0, m_database),
                    new CStringLinkResolver("LightGray", m_database, true),
                    new CIntLinkResolver(1, m_database),
                    new CIntLinkResolver(0, m_database),
                    new CLStringLinkResolver(2363, m_database),
                    new CLStringLinkResolver(2363, m_database),
                    new CIntLinkResolver(5223691, m_database)};
        }
    }
}
