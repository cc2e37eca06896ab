/*
 * Describes the six fields of a PST test record as a leading 6 followed by one name, type and
 * integer triple per field, so 1 + 6 × 3 = 19 entries. The PST create table refers to this table
 * by the string STRUCT_REPORT_SIF_DESCRIPTORS_PST.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_SIF_DESCRIPTORS_PST : CBaseStructTable
    {
        public CSTRUCT_REPORT_SIF_DESCRIPTORS_PST(CBaseDatabase a_database) : base(a_database)
        {
            // The first three triples, TimeStamp, TestStatus and DeltaP, repeat the FST
            // descriptors exactly. MaxDeadTime and T86 follow as INT32 with 3, and MaxOverShoot
            // closes as INT16 with 2. Apart from TestStatus, it is the only INT16 field in this
            // table.
            m_links = new CBaseLinkResolver[19] {
                new CIntLinkResolver(6, m_database),
                new CStringLinkResolver("TimeStamp", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("TestStatus", m_database, true),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("DeltaP", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("MaxDeadTime", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("T86", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("MaxOverShoot", m_database, true),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database)};
        }
    };
}
