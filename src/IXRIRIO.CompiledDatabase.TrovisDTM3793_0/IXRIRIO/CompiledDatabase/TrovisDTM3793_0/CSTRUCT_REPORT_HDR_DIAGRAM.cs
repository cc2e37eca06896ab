/*
 * Describes a report diagram header as 36 positional resolvers. It starts with two pipe-separated
 * option strings and a one-character literal. After that come three blocks, each opening with a
 * unit text and a printf-style format followed by three integers. Parameter-link triples follow
 * the second and third blocks.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_HDR_DIAGRAM : CBaseStructTable
    {
        public CSTRUCT_REPORT_HDR_DIAGRAM(CBaseDatabase a_database) : base(a_database)
        {
            // The blocks are "s" with %.1lf and 0, 120, 2; "%" with %.1lf and -150, 150, 4; and
            // "bar" with %.2lf and 0, 14, 2. Here %.1lf prints a double with one decimal and %.2lf
            // with two. Four parameter-link, INT16, 2 triples follow the second block, and two
            // parameter-link, INT16, 3 triples follow the third. Inserting an entry anywhere moves
            // every later one out of its group.
            m_links = new CBaseLinkResolver[36] {
                new CStringLinkResolver("ShowLegend|ShowName", m_database, true),
                new CStringLinkResolver("ShowAxis|ShowGridY|ShowPoints", m_database, true),
                new CStringLinkResolver("\u0000", m_database, true),
                new CStringLinkResolver("s", m_database, true),
                new CStringLinkResolver("%.1lf", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(120, m_database),
                new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("%", m_database, true),
                new CStringLinkResolver("%.1lf", m_database, true),
                new CIntLinkResolver(-150, m_database),
                new CIntLinkResolver(150, m_database),
                new CIntLinkResolver(4, m_database),
                new CParameterLinkLinkResolver(134283271, "", m_database),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CParameterLinkLinkResolver(150995008, "", m_database),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CParameterLinkLinkResolver(150995010, "", m_database),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CParameterLinkLinkResolver(150995011, "", m_database),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("bar", m_database, true),
                new CStringLinkResolver("%.2lf", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(14, m_database),
                new CIntLinkResolver(2, m_database),
                new CParameterLinkLinkResolver(335544360, "", m_database),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CParameterLinkLinkResolver(335544361, "", m_database),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(3, m_database)};
        }
    };
}
