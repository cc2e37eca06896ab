/*
 * Describes the nine fields of an FST test record as a leading 9 followed by one name, type and
 * integer triple per field. TimeStamp and TestStatus come first with integer 0. DeltaP follows,
 * then six timing fields in Falling/Rising pairs for DeadTime, T86 and T98. The FST create table
 * refers to this table by the string STRUCT_REPORT_SIF_DESCRIPTORS_FST.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_SIF_DESCRIPTORS_FST : CBaseStructTable
    {
        public CSTRUCT_REPORT_SIF_DESCRIPTORS_FST(CBaseDatabase a_database) : base(a_database)
        {
            // The leading 9 equals the number of triples that follow, giving 1 + 9 × 3 = 28
            // entries. The config and PST descriptor tables keep the same relation (8 and 25, 6
            // and 19). TestStatus is INT16, while every other field here is INT32, and all fields
            // after TestStatus carry integer 3.
            m_links = new CBaseLinkResolver[28] {
                new CIntLinkResolver(9, m_database),
                new CStringLinkResolver("TimeStamp", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("TestStatus", m_database, true),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("DeltaP", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("DeadTimeFalling", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("DeadTimeRising", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("T86Falling", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("T86Rising", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("T98Falling", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("T98Rising", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database)};
        }
    };
}
