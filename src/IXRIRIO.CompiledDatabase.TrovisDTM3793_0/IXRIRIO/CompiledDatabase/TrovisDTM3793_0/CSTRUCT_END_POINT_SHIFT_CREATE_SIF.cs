/*
 * Builds the largest resolver table in this group. It is a fixed list of seventy-five link
 * resolvers, placed in m_links after the base constructor has taken the database. Nothing is
 * computed at run time: every value is a literal string, a literal integer, a numeric
 * CLStringLinkResolver key, or a CParameterLinkLinkResolver built from one parameter number and an
 * empty string. The list runs in blocks. A time-axis block comes first, then value-range blocks,
 * then colour-named series blocks, each followed by a run of communication entries.
 */
using System;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// The only member is the constructor; all of its state lives in the m_links array it inherits
    /// from CBaseStructTable.
    /// </summary>
    public class CSTRUCT_END_POINT_SHIFT_CREATE_SIF : IXRIRIO.CoreDatabaseLogic.CBaseStructTable
    {
        /// <summary>
        /// Takes no action on a_database beyond passing it to the base class.
        /// </summary>
        public CSTRUCT_END_POINT_SHIFT_CREATE_SIF (IXRIRIO.CoreDatabaseLogic.CBaseDatabase a_database)
            :base(a_database)
        {
            // The first twelve slots pair the label "t" and the pattern "d.hh:mm:ss" with the
            // integers 0, 1000000000 and 0, and then "31536000,AUTO", 60, "time" and 2. 1000000000
            // fits in Int32, whose limit is 2147483647. Next come a "%" range of -300 to 600 and a
            // "°C" range of -70 to 170, written twice. The "Gray", "Blue" and "Magenta" series
            // follow. Each of the two COMM runs repeats one pattern: parameter 203423748, "COMM",
            // a hex-style string, three ZeroPointShiftRead names, "DWORD", 1, a second hex-style
            // string, the same three names, "INT16" and "0.01". The two runs differ in the key
            // before them (1926 or 1637) and in their second hex string ("0x0100" or "0x280").
            // Because the slots are positional, an edit to one run must keep its length equal to
            // the other run.
            m_links =
                new CBaseLinkResolver[] 
                {
new CStringLinkResolver("END_POINT_SHIFT", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)1971, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("t", m_database, (System.Boolean)true),
new CStringLinkResolver("d.hh:mm:ss", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)0, m_database),
new CIntLinkResolver ((Int32)1000000000, m_database),
new CIntLinkResolver ((Int32)0, m_database),
new CStringLinkResolver("31536000,AUTO", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)60, m_database),
new CStringLinkResolver("time", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)2, m_database),
new CLStringLinkResolver((System.Int32)1926, m_database),
new CStringLinkResolver("%", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)(-300), m_database),
new CIntLinkResolver ((Int32)600, m_database),
new CIntLinkResolver ((Int32)80, m_database),
new CIntLinkResolver ((Int32)40, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("0.0", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)1637, m_database),
new CStringLinkResolver("°C", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)(-70), m_database),
new CIntLinkResolver ((Int32)170, m_database),
new CIntLinkResolver ((Int32)(-70), m_database),
new CIntLinkResolver ((Int32)170, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("0.0", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)1966, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("Gray", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)0, m_database),
new CIntLinkResolver ((Int32)2, m_database),
new CLStringLinkResolver((System.Int32)1926, m_database),
new CLStringLinkResolver((System.Int32)1926, m_database),
new CIntLinkResolver ((Int32)0, m_database),
new CStringLinkResolver("Blue", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)0, m_database),
new CIntLinkResolver ((Int32)2, m_database),
new CParameterLinkLinkResolver((int)203423748, "", m_database),
new CStringLinkResolver("COMM", m_database, (System.Boolean)true),
new CStringLinkResolver("0x0380", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadValues", m_database, (System.Boolean)true),
new CStringLinkResolver("DWORD", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("0x0100", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadValues", m_database, (System.Boolean)true),
new CStringLinkResolver("INT16", m_database, (System.Boolean)true),
new CStringLinkResolver("0.01", m_database, (System.Boolean)true),
new CLStringLinkResolver((System.Int32)1637, m_database),
new CLStringLinkResolver((System.Int32)1637, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("Magenta", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)0, m_database),
new CIntLinkResolver ((Int32)1, m_database),
new CParameterLinkLinkResolver((int)203423748, "", m_database),
new CStringLinkResolver("COMM", m_database, (System.Boolean)true),
new CStringLinkResolver("0x0380", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadValues", m_database, (System.Boolean)true),
new CStringLinkResolver("DWORD", m_database, (System.Boolean)true),
new CIntLinkResolver ((Int32)1, m_database),
new CStringLinkResolver("0x280", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, (System.Boolean)true),
new CStringLinkResolver("ZeroPointShiftReadValues", m_database, (System.Boolean)true),
new CStringLinkResolver("INT16", m_database, (System.Boolean)true),
new CStringLinkResolver("0.01", m_database, (System.Boolean)true),
                };
        }
    }
}
