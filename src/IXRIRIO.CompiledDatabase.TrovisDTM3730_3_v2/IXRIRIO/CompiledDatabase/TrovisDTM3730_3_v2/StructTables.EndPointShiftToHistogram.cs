/*
 * Builds the link tables for end-point-shift, event-logging, characteristic and control-deviation
 * histogram structures. Each class derives from CBaseStructTable, passes the database to the base
 * constructor, and then stores in m_links one fixed array of resolvers. The resolvers are built
 * from literal strings, integers, CLStringLinkResolver ids and CParameterLinkLinkResolver ids. The
 * classes declare nothing else, so apart from running the base constructor, building one only sets
 * up that array. The resolvers carry no slot names, so each is known only by its index, and
 * inserting or removing one shifts every later entry.
 */
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    /// <summary>
    /// Create table for the end-point-shift structure, 95 resolvers long. Indexes 0–10 open with
    /// "END_POINT_SHIFT" and CLString 1971, followed by a run of strings and integers ending in
    /// "time"; index 11 is the integer 2. Indexes 12–19 and 20–27 are two eight-entry groups of one
    /// shape: a CLString id (211, then 1637), a unit ("%", then "°C"), four integers, the integer 1
    /// and "0.0". The first group's four integers are -300, 600, 80, 40, while the second repeats
    /// the pair -70, 170 twice. Indexes 28–34 start with CLString 1966 and include "Gray".
    /// </summary>
    public class CSTRUCT_END_POINT_SHIFT_CREATE_SIF : CBaseStructTable
    {
        /// <summary>
        /// The base constructor runs before this body, so the inherited m_database handed to every
        /// resolver is read only after base(a_database) has finished; a field initializer could not
        /// reference it.
        /// </summary>
        public CSTRUCT_END_POINT_SHIFT_CREATE_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            // Indexes 35–94 hold three 20-entry blocks, in the order 211/Blue, 2602/Red,
            // 1637/Magenta. Each block holds its CLString id twice, then an integer, the colour
            // name, two integers, parameter 203423748, "COMM" and "0x0380". Next come two runs of
            // the names ZeroPointShiftReadFirstIndex, LastIndex and Values: the first run is
            // followed by "INT32" and "0x0c20", and the second is preceded by a per-block hex
            // string and followed by "INT16" and "0x0c20". Between blocks only the ids, the
            // colour, the integers (0/0/2, 0/0/0, 1/1/1) and that hex string ("0x0100", "0x480",
            // "0x280") change. Resizing one block moves every block after it.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver("END_POINT_SHIFT", m_database, true),
                        new CLStringLinkResolver(1971, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CStringLinkResolver("t", m_database, true),
                        new CStringLinkResolver("d.hh:mm:ss", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(1000000000, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CStringLinkResolver("31536000,AUTO", m_database, true),
                        new CIntLinkResolver(60, m_database),
                        new CStringLinkResolver("time", m_database, true),
                        new CIntLinkResolver(2, m_database),
                        new CLStringLinkResolver(211, m_database),
                        new CStringLinkResolver("%", m_database, true),
                        new CIntLinkResolver(-300, m_database),
                        new CIntLinkResolver(600, m_database),
                        new CIntLinkResolver(80, m_database),
                        new CIntLinkResolver(40, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CStringLinkResolver("0.0", m_database, true),
                        new CLStringLinkResolver(1637, m_database),
                        new CStringLinkResolver("°C", m_database, true),
                        new CIntLinkResolver(-70, m_database),
                        new CIntLinkResolver(170, m_database),
                        new CIntLinkResolver(-70, m_database),
                        new CIntLinkResolver(170, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CStringLinkResolver("0.0", m_database, true),
                        new CLStringLinkResolver(1966, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CStringLinkResolver("Gray", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(3, m_database),
                        new CLStringLinkResolver(211, m_database),
                        new CLStringLinkResolver(211, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CStringLinkResolver("Blue", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(2, m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CStringLinkResolver("COMM", m_database, true),
                        new CStringLinkResolver("0x0380", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadValues", m_database, true),
                        new CStringLinkResolver("INT32", m_database, true),
                        new CStringLinkResolver("0x0c20", m_database, true),
                        new CStringLinkResolver("0x0100", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadValues", m_database, true),
                        new CStringLinkResolver("INT16", m_database, true),
                        new CStringLinkResolver("0x0c20", m_database, true),
                        new CLStringLinkResolver(2602, m_database),
                        new CLStringLinkResolver(2602, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CStringLinkResolver("Red", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CStringLinkResolver("COMM", m_database, true),
                        new CStringLinkResolver("0x0380", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadValues", m_database, true),
                        new CStringLinkResolver("INT32", m_database, true),
                        new CStringLinkResolver("0x0c20", m_database, true),
                        new CStringLinkResolver("0x480", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadValues", m_database, true),
                        new CStringLinkResolver("INT16", m_database, true),
                        new CStringLinkResolver("0x0c20", m_database, true),
                        new CLStringLinkResolver(1637, m_database),
                        new CLStringLinkResolver(1637, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CStringLinkResolver("Magenta", m_database, true),
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CStringLinkResolver("COMM", m_database, true),
                        new CStringLinkResolver("0x0380", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadValues", m_database, true),
                        new CStringLinkResolver("INT32", m_database, true),
                        new CStringLinkResolver("0x0c20", m_database, true),
                        new CStringLinkResolver("0x280", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadFirstIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadLastIndex", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftReadValues", m_database, true),
                        new CStringLinkResolver("INT16", m_database, true),
                        new CStringLinkResolver("0x0c20", m_database, true),

                    };
        }
    };
    /// <summary>
    /// Read table for the end-point shift: three resolvers for parameter 203423748, each with an
    /// empty second argument. These are the same arguments that open each of the create table's
    /// three 20-entry blocks.
    /// </summary>
    public class CSTRUCT_END_POINT_SHIFT_READ_SIF : CBaseStructTable
    {
        /// <summary>
        /// Each call builds a new array, so every instance holds its own resolvers, even when two
        /// instances are given the same database.
        /// </summary>
        public CSTRUCT_END_POINT_SHIFT_READ_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            // The three entries have equal arguments but are distinct objects from separate new
            // expressions, so none is shared with the create table's resolvers.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),

                    };
        }
    };
    /// <summary>
    /// Update-from table: six resolvers whose values all appear in the create table. CLString 1971
    /// and "t" come first, as at the create table's indexes 1 and 3, followed by ids 211, 2602,
    /// 1637 and 1966.
    /// </summary>
    public class CSTRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF : CBaseStructTable
    {
        public CSTRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            // Order here differs from the create table: 1966 comes last, after the three block
            // ids, whereas the create table places it at index 28, before those blocks. Indexes
            // 2–4 follow the Blue, Red, Magenta block order.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CLStringLinkResolver(1971, m_database),
                        new CStringLinkResolver("t", m_database, true),
                        new CLStringLinkResolver(211, m_database),
                        new CLStringLinkResolver(2602, m_database),
                        new CLStringLinkResolver(1637, m_database),
                        new CLStringLinkResolver(1966, m_database),

                    };
        }
    };
    /// <summary>
    /// Update-to table: 22 resolvers made of three seven-entry blocks plus a trailing integer 0 at
    /// index 21.
    /// </summary>
    public class CSTRUCT_END_POINT_SHIFT_UPDATE_TO_SIF : CBaseStructTable
    {
        /// <summary>
        /// Like the other constructors, this one does nothing after the base call except allocate
        /// one new resolver per entry, so each instance costs 22 resolver objects.
        /// </summary>
        public CSTRUCT_END_POINT_SHIFT_UPDATE_TO_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            // Block k starts at index 7k (0, 7, 14) and uses CLString ids 211, 2602 and 1637, in
            // the same order as the create table's blocks. Each block holds its id twice, then
            // parameter 203423748, "ZeroPointShiftMaxXRead", "ZeroPointShiftByteOrder",
            // "ZeroPointShiftMaxYRead" and "ZeroPointShiftByteOrder" again. The byte-order name
            // therefore follows each of the two max-read names.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CLStringLinkResolver(211, m_database),
                        new CLStringLinkResolver(211, m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CStringLinkResolver("ZeroPointShiftMaxXRead", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftMaxYRead", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, true),
                        new CLStringLinkResolver(2602, m_database),
                        new CLStringLinkResolver(2602, m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CStringLinkResolver("ZeroPointShiftMaxXRead", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftMaxYRead", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, true),
                        new CLStringLinkResolver(1637, m_database),
                        new CLStringLinkResolver(1637, m_database),
                        new CParameterLinkLinkResolver(203423748, "", m_database),
                        new CStringLinkResolver("ZeroPointShiftMaxXRead", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftMaxYRead", m_database, true),
                        new CStringLinkResolver("ZeroPointShiftByteOrder", m_database, true),
                        new CIntLinkResolver(0, m_database),

                    };
        }
    };
    /// <summary>
    /// Four-string table holding a name, a hex string, a type name and a final string. It shares
    /// "0x9000" and "INT32" with the Time_ID table and differs from it only in the first and last
    /// strings, ending in "DeltaTime" rather than "Processed".
    /// </summary>
    public class CSTRUCT_EVENTLOGGING_SIF_DELTATIME_ID : CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_DELTATIME_ID(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver("DeltaTime_ID", m_database, true),
                        new CStringLinkResolver("0x9000", m_database, true),
                        new CStringLinkResolver("INT32", m_database, true),
                        new CStringLinkResolver("DeltaTime", m_database, true),

                    };
        }
    };
    /// <summary>
    /// Same four-slot shape as the other *_ID tables, here with "0x8000" and "WORD"; like the
    /// Time_ID and Type_ID tables, it ends in "Processed".
    /// </summary>
    public class CSTRUCT_EVENTLOGGING_SIF_EVENT_ID : CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_EVENT_ID(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver("Event_ID", m_database, true),
                        new CStringLinkResolver("0x8000", m_database, true),
                        new CStringLinkResolver("WORD", m_database, true),
                        new CStringLinkResolver("Processed", m_database, true),

                    };
        }
    };
    /// <summary>
    /// Main event-logging table with eight resolvers. Parameter ids 134479888 and 134479889 sit at
    /// indexes 0 and 1, followed by "50,All", "EventLoggingMainMaxRead", the integer 400,
    /// "Protokollierung" and "0x0804". Parameter 136053584 is at index 7.
    /// </summary>
    public class CSTRUCT_EVENTLOGGING_SIF_MAIN : CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_MAIN(CBaseDatabase a_database)
            : base(a_database)
        {
            // All three parameter resolvers here pass "comm" as their second argument, whereas
            // every parameter resolver in the end-point-shift tables passes an empty string. Keep
            // that argument as it is when copying entries between tables.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CParameterLinkLinkResolver(134479888, "comm", m_database),
                        new CParameterLinkLinkResolver(134479889, "comm", m_database),
                        new CStringLinkResolver("50,All", m_database, true),
                        new CStringLinkResolver("EventLoggingMainMaxRead", m_database, true),
                        new CIntLinkResolver(400, m_database),
                        new CStringLinkResolver("Protokollierung", m_database, true),
                        new CStringLinkResolver("0x0804", m_database, true),
                        new CParameterLinkLinkResolver(136053584, "comm", m_database),

                    };
        }
    };
    /// <summary>
    /// Single-entry table holding CLString 2345 at index 0; it still uses an array, so it has the
    /// same m_links form as every other table.
    /// </summary>
    public class CSTRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE : CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CLStringLinkResolver(2345, m_database),

                    };
        }
    };
    /// <summary>
    /// Time_ID table. Its hex string and type match the DeltaTime_ID table, while its final
    /// "Processed" matches the Event_ID and Type_ID tables.
    /// </summary>
    public class CSTRUCT_EVENTLOGGING_SIF_TIME_ID : CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_TIME_ID(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver("Time_ID", m_database, true),
                        new CStringLinkResolver("0x9000", m_database, true),
                        new CStringLinkResolver("INT32", m_database, true),
                        new CStringLinkResolver("Processed", m_database, true),

                    };
        }
    };
    /// <summary>
    /// Type_ID table, using "0x7000" and "WORD". Across the four event-logging ID tables, the hex
    /// strings are "0x7000", "0x8000" and "0x9000", with the last one used twice.
    /// </summary>
    public class CSTRUCT_EVENTLOGGING_SIF_TYPE_ID : CBaseStructTable
    {
        public CSTRUCT_EVENTLOGGING_SIF_TYPE_ID(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver("Type_ID", m_database, true),
                        new CStringLinkResolver("0x7000", m_database, true),
                        new CStringLinkResolver("WORD", m_database, true),
                        new CStringLinkResolver("Processed", m_database, true),

                    };
        }
    };
    /// <summary>
    /// Characteristic table with 15 resolvers. Indexes 0–2 hold "squareSize", CLString 84 and the
    /// integer 3, and index 3 holds "SPf". Indexes 4–5 hold "X" and "%", index 6 holds
    /// "SP_Characteristic", and indexes 7–8 hold "Y" and "%".
    /// </summary>
    public class CSTRUCT_HDR_CHARACTERISTIC : CBaseStructTable
    {
        public CSTRUCT_HDR_CHARACTERISTIC(CBaseDatabase a_database)
            : base(a_database)
        {
            // Indexes 9 and 10 hold printf-style "%.1lf" patterns, a different notation from the
            // "0.0" patterns in the end-point-shift table. Indexes 11–14 are two 0, 100 pairs.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CStringLinkResolver("squareSize", m_database, true),
                        new CLStringLinkResolver(84, m_database),
                        new CIntLinkResolver(3, m_database),
                        new CStringLinkResolver("SPf", m_database, true),
                        new CStringLinkResolver("X", m_database, true),
                        new CStringLinkResolver("%", m_database, true),
                        new CStringLinkResolver("SP_Characteristic", m_database, true),
                        new CStringLinkResolver("Y", m_database, true),
                        new CStringLinkResolver("%", m_database, true),
                        new CStringLinkResolver("%.1lf", m_database, true),
                        new CStringLinkResolver("%.1lf", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(100, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(100, m_database),

                    };
        }
    };
    /// <summary>
    /// Create table for the control-deviation histogram, 33 resolvers long. Index 0 is CLString
    /// 2370 and index 1 the structure name. Indexes 2 and 3 are the integers 3073 and 11, and index
    /// 4 is "e". Indexes 6–16 hold eleven range labels.
    /// </summary>
    public class CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE : CBaseStructTable
    {
        public CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE(CBaseDatabase a_database)
            : base(a_database)
        {
            // The eleven labels are contiguous and symmetric about zero. Each range ends where the
            // next begins, at the boundaries -5, -1, -0.5, -0.2, -0.1, 0.1, 0.2, 0.5, 1 and 5,
            // with the open-ended "< -5" and "> 5" at either end and -0.1..0.1 in the middle at
            // index 11. After them, index 17 is CLString 2363, indexes 19–22 are 0, 100, 0, 100,
            // index 23 is 10 and index 27 is "LightGray". Indexes 30–31 repeat 2363, and index 32
            // is 5223691.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CLStringLinkResolver(2370, m_database),
                        new CStringLinkResolver("HISTOGRAM_CONTROL_DEVIATION", m_database, true),
                        new CIntLinkResolver(3073, m_database),
                        new CIntLinkResolver(11, m_database),
                        new CStringLinkResolver("e", m_database, true),
                        new CStringLinkResolver("", m_database, true),
                        new CStringLinkResolver("< -5", m_database, true),
                        new CStringLinkResolver("-5..-1", m_database, true),
                        new CStringLinkResolver("-1..-0.5", m_database, true),
                        new CStringLinkResolver("-0.5..-0.2", m_database, true),
                        new CStringLinkResolver("-0.2..-0.1", m_database, true),
                        new CStringLinkResolver("-0.1..0.1", m_database, true),
                        new CStringLinkResolver("0.1..0.2", m_database, true),
                        new CStringLinkResolver("0.2..0.5", m_database, true),
                        new CStringLinkResolver("0.5..1", m_database, true),
                        new CStringLinkResolver("1..5", m_database, true),
                        new CStringLinkResolver("> 5", m_database, true),
                        new CLStringLinkResolver(2363, m_database),
                        new CStringLinkResolver("", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(100, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CIntLinkResolver(100, m_database),
                        new CIntLinkResolver(10, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CStringLinkResolver("", m_database, true),
                        new CIntLinkResolver(0, m_database),
                        new CStringLinkResolver("LightGray", m_database, true),
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(0, m_database),
                        new CLStringLinkResolver(2363, m_database),
                        new CLStringLinkResolver(2363, m_database),
                        new CIntLinkResolver(5223691, m_database),

                    };
        }
    };
    /// <summary>
    /// Update table for the histogram: six resolvers reusing the create table's ids. It holds 2370
    /// at index 0, as the create table does, and 2363 at index 2 and twice at indexes 4–5, matching
    /// the create table's single 2363 at index 17 and its pair at indexes 30–31.
    /// </summary>
    public class CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE : CBaseStructTable
    {
        public CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE(CBaseDatabase a_database)
            : base(a_database)
        {
            // Index 1 is "x" followed by a space, and the space is part of the value; this string
            // differs from the "e" at the create table's index 4.
            m_links =
                new CBaseLinkResolver[]
                    {
                        new CLStringLinkResolver(2370, m_database),
                        new CStringLinkResolver("x ", m_database, true),
                        new CLStringLinkResolver(2363, m_database),
                        new CStringLinkResolver("", m_database, true),
                        new CLStringLinkResolver(2363, m_database),
                        new CLStringLinkResolver(2363, m_database),

                    };
        }
    };
};
