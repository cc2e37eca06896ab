/*
 * Lays out the 21 resolvers used when creating the PST report, in the same order as the FST create
 * table. In order they are the name REPORT_PST, two integers, the descriptor and config table
 * names, three integers, three read-value names, the communication table name, two parameter
 * links, five small integers, an LString and the diagram header table name.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_PST_CREATE_SIF : CBaseStructTable
    {
        public CSTRUCT_REPORT_PST_CREATE_SIF(CBaseDatabase a_database) : base(a_database)
        {
            // Compared with the FST table, the leading integers are 52 and 0 rather than 7 and 52,
            // the parameter links are 202506262 and 202506263, and the LString is 466 instead of
            // 191. The integers 7, 4, 100 and the closing 2, 0, 0, 2, 0 match.
            m_links = new CBaseLinkResolver[21] {
                new CStringLinkResolver("REPORT_PST", m_database, true),
                new CIntLinkResolver(52, m_database),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_PST", m_database, true),
                new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_PST_CONFIG", m_database, true),
                new CIntLinkResolver(7, m_database),
                new CIntLinkResolver(4, m_database),
                new CIntLinkResolver(100, m_database),
                new CStringLinkResolver("DynamicTestFlagsPSTReadValues", m_database, true),
                new CStringLinkResolver("DynamicTestPSTReadValues", m_database, true),
                new CStringLinkResolver("DynamicTestPSTConfigReadValues", m_database, true),
                new CStringLinkResolver("STRUCT_REPORT_SIF_COMMUNICATION", m_database, true),
                new CParameterLinkLinkResolver(202506262, "", m_database),
                new CParameterLinkLinkResolver(202506263, "", m_database),
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(0, m_database),
                new CLStringLinkResolver(466, m_database),
                new CStringLinkResolver("STRUCT_REPORT_HDR_DIAGRAM", m_database, true)};
        }
    };
}
