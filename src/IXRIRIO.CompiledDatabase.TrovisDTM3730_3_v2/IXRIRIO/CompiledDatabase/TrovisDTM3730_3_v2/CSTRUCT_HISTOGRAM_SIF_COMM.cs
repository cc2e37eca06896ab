/*
 * Stores four literal strings for histogram communication, from HistogramObjectID to
 * HistogramReadValues, in a fixed order that only position distinguishes, each resolved against
 * the database handed to the constructor.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreObjects;
    
    
    public class CSTRUCT_HISTOGRAM_SIF_COMM : CBaseStructTable
    {
        
        public CSTRUCT_HISTOGRAM_SIF_COMM(CBaseDatabase a_database) : 
                base(a_database)
        {
            m_links = new CBaseLinkResolver[] {
                    new CStringLinkResolver("HistogramObjectID", m_database, true),
                    new CStringLinkResolver("HistogramReadFirstIndex", m_database, true),
                    new CStringLinkResolver("HistogramReadLastIndex", m_database, true),
                    new CStringLinkResolver("HistogramReadValues", m_database, true)};
        }
    }
}
