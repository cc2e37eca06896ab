/*
 * Defines a struct table for an editable characteristic header. Its constructor hands the database
 * to CBaseStructTable and then fills the inherited m_links array with fifteen resolvers. There are
 * eleven string-valued entries: one CLStringLinkResolver keyed by a number, and ten literal
 * strings for names, a flag list, axis labels, units and formats. Four CIntLinkResolver values
 * follow them.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_EDIT_CHARACTERISTIC_HDR : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_EDIT_CHARACTERISTIC_HDR (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // The slots carry no names, so a reader of m_links can only tell them apart by index,
            // and inserting or moving one shifts every later position. The pipe-separated string
            // is one resolver value, not four. Each "0.01,%.1lf" string pairs a number with a
            // printf-style format that prints one decimal place. The closing integers are two
            // identical 0 and 100 pairs. Every resolver receives the inherited m_database field,
            // not the a_database parameter.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("squareSize", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)84, m_database),
new CStringLinkResolver("ShowAxis|ShowGridY|fixFirstXAxeValue|fixLastXAxeValue", m_database, (System.Boolean)true),
new CStringLinkResolver("SPf", m_database, (System.Boolean)true),
new CStringLinkResolver("X", m_database, (System.Boolean)true),
new CStringLinkResolver("%", m_database, (System.Boolean)true),
new CStringLinkResolver("SP_Characteristic", m_database, (System.Boolean)true),
new CStringLinkResolver("Y", m_database, (System.Boolean)true),
new CStringLinkResolver("%", m_database, (System.Boolean)true),
new CStringLinkResolver("0.01,%.1lf", m_database, (System.Boolean)true),
new CStringLinkResolver("0.01,%.1lf", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)0, m_database),
new CIntLinkResolver ((Int32)100, m_database),
new CIntLinkResolver ((Int32)0, m_database),
new CIntLinkResolver ((Int32)100, m_database),
                };
        }
    }
}
