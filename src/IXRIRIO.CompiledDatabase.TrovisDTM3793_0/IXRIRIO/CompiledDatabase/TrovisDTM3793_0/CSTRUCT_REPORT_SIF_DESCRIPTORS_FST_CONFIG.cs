/*
 * Describes the eight configuration fields for the FST test as a leading 8 followed by one name,
 * type and integer triple per field, so 1 + 8 × 3 = 25 entries. The FST create table names this
 * table as STRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG : CBaseStructTable
    {
        public CSTRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG(CBaseDatabase a_database) : base(a_database)
        {
            // Types vary by field. ConfigRamp, ConfigWaitingTimeAfterStep, SamplingRate and
            // AbortMaxTestDuration are INT32. AbortBreakAwayThreshold and the two tolerance-band
            // positions are INT16, and ConfigTestAdaptionEnable is BYTE. The integers are 3 for
            // the ramp and waiting time, 2 for every INT16 field, and 0 for sampling rate, test
            // duration and the BYTE field. A new field needs its triple appended and both the 8
            // and the declared length raised.
            m_links = new CBaseLinkResolver[25] {
                new CIntLinkResolver(8, m_database),
                new CStringLinkResolver("ConfigRamp", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("ConfigWaitingTimeAfterStep", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(3, m_database),
                new CStringLinkResolver("SamplingRate", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("AbortBreakAwayThreshold", m_database, true),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("AbortMaxTestDuration", m_database, true),
                new CStringLinkResolver("INT32", m_database, true),
                new CIntLinkResolver(0, m_database),
                new CStringLinkResolver("ConfigToleranceBandStartPos", m_database, true),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("ConfigToleranceBandEndPos", m_database, true),
                new CStringLinkResolver("INT16", m_database, true),
                new CIntLinkResolver(2, m_database),
                new CStringLinkResolver("ConfigTestAdaptionEnable", m_database, true),
                new CStringLinkResolver("BYTE", m_database, true),
                new CIntLinkResolver(0, m_database)};
        }
    };
}
