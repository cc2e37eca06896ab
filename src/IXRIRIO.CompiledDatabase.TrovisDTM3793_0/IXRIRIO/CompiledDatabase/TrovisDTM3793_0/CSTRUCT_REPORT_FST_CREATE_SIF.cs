/*
 * Lays out the 21 resolvers used when creating the FST report. In order they are the name
 * REPORT_FST, two integers, the names of a descriptor table and its config table, three integers,
 * three read-value names, a communication table name, two parameter links, five small integers, an
 * LString and a diagram header table name.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_FST_CREATE_SIF : CBaseStructTable
    {
        public CSTRUCT_REPORT_FST_CREATE_SIF(CBaseDatabase a_database) : base(a_database)
        {
            // Four strings here spell the class names of tables in this document without their
            // leading C: STRUCT_REPORT_SIF_DESCRIPTORS_FST, its _CONFIG table,
            // STRUCT_REPORT_SIF_COMMUNICATION and STRUCT_REPORT_HDR_DIAGRAM. Renaming one of those
            // classes leaves these literals as they are.
            m_links = new CBaseLinkResolver[21] {
                new CStringLinkResolver("REPORT_FST", m_database, true),
                new CIntLinkResolver(7, m_database),
                new CIntLinkResolver(52, m_database),
                new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_FST", m_database, true),
                new CStringLinkResolver("STRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG", m_database, true),
                new CIntLinkResolver(7, m_database),
                new CIntLinkResolver(4, m_database),
                new CIntLinkResolver(100, m_database),
                new CStringLinkResolver("DynamicTestFlagsFSTReadValues", m_database, true),
                new CStringLinkResolver("DynamicTestFSTReadValues", m_database, true),
                new CStringLinkResolver("DynamicTestFSTConfigReadValues", m_database, true),
                new CStringLinkResolver("STRUCT_REPORT_SIF_COMMUNICATION", m_database, true),
                new CParameterLinkLinkResolver(202571785, "", m_database),
                new CParameterLinkLinkResolver(202571786, "", m_database),
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(0, m_database),
                new CIntLinkResolver(2, m_database),
                new CIntLinkResolver(0, m_database),
                new CLStringLinkResolver(191, m_database),
                new CStringLinkResolver("STRUCT_REPORT_HDR_DIAGRAM", m_database, true)};
        }
    };
}
