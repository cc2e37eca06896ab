/*
 * Holds fifteen resolvers in two parallel halves and one trailing integer. The first half uses
 * numeric key 1926 and the second uses key 1637.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public class CSTRUCT_END_POINT_SHIFT_UPDATE_TO_SIF : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        public CSTRUCT_END_POINT_SHIFT_UPDATE_TO_SIF (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // Each half repeats one shape: its key twice, then parameter 203423748 with an empty
            // string, then the names "ZeroPointShiftMaxXRead", "ZeroPointShiftByteOrder",
            // "ZeroPointShiftMaxYRead" and "ZeroPointShiftByteOrder" again. The byte-order name
            // appears twice in each half, once after the X name and once after the Y name. The
            // final slot, index 14, is the integer 0 and belongs to neither half.
            m_links =
                new CBaseLinkResolver[] 
                {
new CLStringLinkResolver((System.Int32)1926, m_database),
new CLStringLinkResolver((System.Int32)1926, m_database),
new CParameterLinkLinkResolver((int)203423748, "", m_database),
new CStringLinkResolver("ZeroPointShiftMaxXRead", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftMaxYRead", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)1637, m_database),
new CLStringLinkResolver((System.Int32)1637, m_database),
new CParameterLinkLinkResolver((int)203423748, "", m_database),
new CStringLinkResolver("ZeroPointShiftMaxXRead", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftMaxYRead", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)0, m_database),
                };
        }
    }
}
