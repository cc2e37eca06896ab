/*
 * Gathers nine resolvers that both SIF create tables name through the string
 * STRUCT_REPORT_SIF_COMMUNICATION.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_SIF_COMMUNICATION : CBaseStructTable
    {
        public CSTRUCT_REPORT_SIF_COMMUNICATION(CBaseDatabase a_database) : base(a_database)
        {
            // The integer 256 comes first, then the names DynamicTestIndex,
            // DynamicTestDiagramReadValues, DynamicTestFirstIndex and DynamicTestLastIndex, then
            // 4096, 4096, 256 and 4096. Only the order separates the three 4096 entries from one
            // another.
            m_links = new CBaseLinkResolver[9] {
                new CIntLinkResolver(256, m_database),
                new CStringLinkResolver("DynamicTestIndex", m_database, true),
                new CStringLinkResolver("DynamicTestDiagramReadValues", m_database, true),
                new CStringLinkResolver("DynamicTestFirstIndex", m_database, true),
                new CStringLinkResolver("DynamicTestLastIndex", m_database, true),
                new CIntLinkResolver(4096, m_database),
                new CIntLinkResolver(4096, m_database),
                new CIntLinkResolver(256, m_database),
                new CIntLinkResolver(4096, m_database)};
        }
    };
}
