/*
 * Builds a fixed table of 34 link resolvers for a valve-position histogram. The table mixes
 * literal strings, integers and LString entries that refer to numbered entries. The entries carry
 * no keys, so inside this class only its position tells one entry from another. The second entry
 * holds the text HISTOGRAM_VALVE_POSITION, and a later run holds the nine bucket labels.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE : CBaseStructTable
    {
        public CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE(CBaseDatabase a_database) : base(a_database)
        {
            // The labels run "<", then eight ten-wide ranges from 10..20 to 80..90, then ">",
            // which makes nine buckets in all. Inserting or dropping a label shifts every later
            // entry, including the integer run 0, 100, 0, 100, 10 and the closing 5223691. The
            // declared length 34 must equal the number of initializers, or the compiler rejects
            // the line.
            m_links = new CBaseLinkResolver[34] {
                new CLStringLinkResolver(1955, m_database),
                new CStringLinkResolver("HISTOGRAM_VALVE_POSITION", m_database, true),
                new CIntLinkResolver(3074, m_database),
                new CIntLinkResolver(12, m_database),
                new CStringLinkResolver("x ", m_database, true),
                new CStringLinkResolver("\u0000", m_database, true),
                new CLStringLinkResolver(1956, m_database),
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
                new CLStringLinkResolver(1957, m_database),
                new CLStringLinkResolver(1958, m_database),
                new CStringLinkResolver("\u0000", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(100, m_database),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(100, m_database),
                new CIntLinkResolver(10, m_database),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("\u0000", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("LightGray", m_database, true),
                new CIntLinkResolver(1, m_database),
                new CIntLinkResolver(0, m_database),
                new CLStringLinkResolver(1958, m_database),
                new CLStringLinkResolver(1958, m_database),
                new CIntLinkResolver(5223691, m_database)};
        }
    };
}
