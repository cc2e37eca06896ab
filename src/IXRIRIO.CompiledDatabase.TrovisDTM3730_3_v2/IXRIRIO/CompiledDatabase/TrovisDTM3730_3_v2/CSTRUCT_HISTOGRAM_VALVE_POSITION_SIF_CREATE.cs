/*
 * Builds the fixed value table for a valve-position histogram in the same 34-slot layout as the
 * cycle-count create table: the base table takes the database, and m_links is then filled with
 * resolvers bound to it. Only the head and the label block differ; from the first 2363 text entry
 * to 5223691 the two tables match value for value.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE : CBaseStructTable
    {
        
        public CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE(CBaseDatabase a_database) : 
                base(a_database)
        {
            // The 12 in the fourth slot counts the block from the 2361 text entry through the 2362
            // text entry: those two, "<", eight ten-wide ranges from "10..20" to "80..90", and
            // ">". The same twelve entries close the valve-position update table, so editing one
            // copy leaves the other unchanged. The 3074 is the only head integer that differs from
            // the cycle-count table's 3072.
            m_links = new CBaseLinkResolver[] {
                    new CLStringLinkResolver(2360, m_database),
                    new CStringLinkResolver("HISTOGRAM_VALVE_POSITION", m_database, true),
                    new CIntLinkResolver(3074, m_database),
                    new CIntLinkResolver(12, m_database),
                    new CStringLinkResolver("x", m_database, true),
                    new CStringLinkResolver("", m_database, true),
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
                    new CLStringLinkResolver(2362, m_database),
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
