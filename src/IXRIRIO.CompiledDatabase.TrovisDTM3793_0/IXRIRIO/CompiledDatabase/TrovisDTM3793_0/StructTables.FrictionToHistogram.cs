/*
 * Builds constant link-resolver tables for friction charts and histograms, one class per struct
 * table, each bound to the database it is constructed with. Every constructor calls the base
 * constructor and then assigns m_links a literal array in which each entry wraps one fixed value:
 * a string, an int, an LString id, a version link name or a parameter link. The tables are tied
 * together only by shared values. The friction create, update-from and update-to tables all use
 * ids 2000 and 2001, and each histogram's create and update tables open with the same id and reuse
 * 1958. Nothing is computed, so each table's meaning is simply the order and values of its array.
 */
using IXRIRIO.CoreDatabaseLogic;
using LinkResolver = IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// The array runs in fixed-shape groups. After "FRICTION", id 1592 and a 1 come three range
	/// groups, each a label, a "%" string, four ints, a 1 and a format string. The "x" group spans
	/// -300 to 600, uses "0.00" and adds an extra 2. The groups for ids 2000 and 2001 span 0 to 300
	/// and use "0.0". Then come the "Reibung" settings and two series blocks.
	/// </summary>
	public class CSTRUCT_FRICTION_CREATE_SIF : CBaseStructTable
	{
		/// <summary>
		/// base(a_database) completes before this body runs, and the body then hands m_database,
		/// not the a_database argument, to every resolver.
		/// </summary>
		public CSTRUCT_FRICTION_CREATE_SIF(CBaseDatabase a_database) : base(a_database)
		{
			// The two series blocks are identical except for the id (2000 or 2001), the int after
			// the id pair (0 or 1), the colour name ("Purple" or "Plum") and the second address
			// string ("0x8000" or "0x7000"). Each block pairs "0x4000" with INT16 and "0.01", and
			// its second address with INT32 and "0.1". Because an array has no keys, each entry is
			// known only by its index, and inserting one shifts every entry after it.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CStringLinkResolver("FRICTION", m_database, true),
				new LinkResolver.CLStringLinkResolver(1592, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CStringLinkResolver("x", m_database, true),
				new LinkResolver.CStringLinkResolver("%", m_database, true),
				new LinkResolver.CIntLinkResolver(-300, m_database),
				new LinkResolver.CIntLinkResolver(600, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CStringLinkResolver("0.00", m_database, true),
				new LinkResolver.CIntLinkResolver(2, m_database),
				new LinkResolver.CLStringLinkResolver(2000, m_database),
				new LinkResolver.CStringLinkResolver("%", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(300, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CStringLinkResolver("0.0", m_database, true),
				new LinkResolver.CLStringLinkResolver(2001, m_database),
				new LinkResolver.CStringLinkResolver("%", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(300, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CStringLinkResolver("0.0", m_database, true),
				new LinkResolver.CStringLinkResolver("Reibung", m_database, true),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CStringLinkResolver("Gray", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(2, m_database),
				new LinkResolver.CLStringLinkResolver(2000, m_database),
				new LinkResolver.CLStringLinkResolver(2000, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CStringLinkResolver("Purple", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CVersionLinkLinkResolver("NumberXValuesFriction", m_database),
				new LinkResolver.CStringLinkResolver("COMM", m_database, true),
				new LinkResolver.CStringLinkResolver("0x4000", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadFirstIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadLastIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadValues", m_database, true),
				new LinkResolver.CStringLinkResolver("INT16", m_database, true),
				new LinkResolver.CStringLinkResolver("0.01", m_database, true),
				new LinkResolver.CStringLinkResolver("0x8000", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadFirstIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadLastIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadValues", m_database, true),
				new LinkResolver.CStringLinkResolver("INT32", m_database, true),
				new LinkResolver.CStringLinkResolver("0.1", m_database, true),
				new LinkResolver.CLStringLinkResolver(2001, m_database),
				new LinkResolver.CLStringLinkResolver(2001, m_database),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CStringLinkResolver("Plum", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CVersionLinkLinkResolver("NumberXValuesFriction", m_database),
				new LinkResolver.CStringLinkResolver("COMM", m_database, true),
				new LinkResolver.CStringLinkResolver("0x4000", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadFirstIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadLastIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadValues", m_database, true),
				new LinkResolver.CStringLinkResolver("INT16", m_database, true),
				new LinkResolver.CStringLinkResolver("0.01", m_database, true),
				new LinkResolver.CStringLinkResolver("0x7000", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadFirstIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadLastIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionReadValues", m_database, true),
				new LinkResolver.CStringLinkResolver("INT32", m_database, true),
				new LinkResolver.CStringLinkResolver("0.1", m_database, true)
			};
		}
	}

	/// <summary>
	/// Holds just two identical version links to "NumberXValuesFriction", the same name that opens
	/// the communication part of both series blocks in the create table.
	/// </summary>
	public class CSTRUCT_FRICTION_READ_SIF : CBaseStructTable
	{
		public CSTRUCT_FRICTION_READ_SIF(CBaseDatabase a_database) : base(a_database)
		{
			// Both slots hold separate resolver instances built from the same name and database,
			// so either index resolves the same link.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CVersionLinkLinkResolver("NumberXValuesFriction", m_database),
				new LinkResolver.CVersionLinkLinkResolver("NumberXValuesFriction", m_database)
			};
		}
	}

	/// <summary>
	/// Repeats the create table's identifying values in their original relative order: id 1592, the
	/// "x" string, then the series ids 2000 and 2001. It ends with an empty string.
	/// </summary>
	public class CSTRUCT_FRICTION_UPDATE_FROM_SIF : CBaseStructTable
	{
		public CSTRUCT_FRICTION_UPDATE_FROM_SIF(CBaseDatabase a_database) : base(a_database)
		{
			// No ranges, formats, colours or addresses appear here, so a change to those in the
			// create table has no counterpart in this table.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CLStringLinkResolver(1592, m_database),
				new LinkResolver.CStringLinkResolver("x", m_database, true),
				new LinkResolver.CLStringLinkResolver(2000, m_database),
				new LinkResolver.CLStringLinkResolver(2001, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true)
			};
		}
	}

	/// <summary>
	/// Two mirrored halves of seven entries each, one for id 2000 and one for 2001, followed by a
	/// trailing int 0, for 2 × 7 + 1 = 15 entries.
	/// </summary>
	public class CSTRUCT_FRICTION_UPDATE_TO_SIF : CBaseStructTable
	{
		public CSTRUCT_FRICTION_UPDATE_TO_SIF(CBaseDatabase a_database) : base(a_database)
		{
			// Each half lists its id twice, the NumberXValuesFriction version link, then
			// FrictionMaxXRead and FrictionMaxYRead, each followed by FrictionByteOrder. The
			// halves differ only in the id, so a name changed in one half and not the other leaves
			// the two series described differently.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CLStringLinkResolver(2000, m_database),
				new LinkResolver.CLStringLinkResolver(2000, m_database),
				new LinkResolver.CVersionLinkLinkResolver("NumberXValuesFriction", m_database),
				new LinkResolver.CStringLinkResolver("FrictionMaxXRead", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionByteOrder", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionMaxYRead", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionByteOrder", m_database, true),
				new LinkResolver.CLStringLinkResolver(2001, m_database),
				new LinkResolver.CLStringLinkResolver(2001, m_database),
				new LinkResolver.CVersionLinkLinkResolver("NumberXValuesFriction", m_database),
				new LinkResolver.CStringLinkResolver("FrictionMaxXRead", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionByteOrder", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionMaxYRead", m_database, true),
				new LinkResolver.CStringLinkResolver("FrictionByteOrder", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database)
			};
		}
	}

	/// <summary>
	/// Pairs "SPf" with the strings "X" and "%", and "SP_Characteristic" with "Y" and "%". Both get
	/// a "%.1lf" string and a 0 to 100 int pair. The entries ahead of them are "squareSize", id 84
	/// and the int 3.
	/// </summary>
	public class CSTRUCT_HDR_CHARACTERISTIC : CBaseStructTable
	{
		public CSTRUCT_HDR_CHARACTERISTIC(CBaseDatabase a_database) : base(a_database)
		{
			// The "%.1lf" strings have the C printf pattern for one decimal place. The friction
			// table instead uses "0.0"-style strings for the same kind of slot.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CStringLinkResolver("squareSize", m_database, true),
				new LinkResolver.CLStringLinkResolver(84, m_database),
				new LinkResolver.CIntLinkResolver(3, m_database),
				new LinkResolver.CStringLinkResolver("SPf", m_database, true),
				new LinkResolver.CStringLinkResolver("X", m_database, true),
				new LinkResolver.CStringLinkResolver("%", m_database, true),
				new LinkResolver.CStringLinkResolver("SP_Characteristic", m_database, true),
				new LinkResolver.CStringLinkResolver("Y", m_database, true),
				new LinkResolver.CStringLinkResolver("%", m_database, true),
				new LinkResolver.CStringLinkResolver("%.1lf", m_database, true),
				new LinkResolver.CStringLinkResolver("%.1lf", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database)
			};
		}
	}

	/// <summary>
	/// The int 11 after the type code 3073 matches the number of bin label strings that follow.
	/// </summary>
	public class CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE : CBaseStructTable
	{
		/// <summary>
		/// Like every constructor here, it only fills m_links and keeps no other state.
		/// </summary>
		public CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE(CBaseDatabase a_database) : base(a_database)
		{
			// The eleven labels are symmetric around the centre bin "-0.1..0.1", with five bins on
			// each side ending in the open bins "< -5" and "> 5". After the labels, the tail is id
			// 1958, an empty string, 0 to 100 twice, 10, 0, an empty string, 0, "LightGray", 1, 0,
			// id 1958 twice and 5223691. The cycle-count create table repeats this tail unchanged.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CLStringLinkResolver(1959, m_database),
				new LinkResolver.CStringLinkResolver("HISTOGRAM_CONTROL_DEVIATION", m_database, true),
				new LinkResolver.CIntLinkResolver(3073, m_database),
				new LinkResolver.CIntLinkResolver(11, m_database),
				new LinkResolver.CStringLinkResolver("e", m_database, true),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CStringLinkResolver("< -5", m_database, true),
				new LinkResolver.CStringLinkResolver("-5..-1", m_database, true),
				new LinkResolver.CStringLinkResolver("-1..-0.5", m_database, true),
				new LinkResolver.CStringLinkResolver("-0.5..-0.2", m_database, true),
				new LinkResolver.CStringLinkResolver("-0.2..-0.1", m_database, true),
				new LinkResolver.CStringLinkResolver("-0.1..0.1", m_database, true),
				new LinkResolver.CStringLinkResolver("0.1..0.2", m_database, true),
				new LinkResolver.CStringLinkResolver("0.2..0.5", m_database, true),
				new LinkResolver.CStringLinkResolver("0.5..1", m_database, true),
				new LinkResolver.CStringLinkResolver("1..5", m_database, true),
				new LinkResolver.CStringLinkResolver("> 5", m_database, true),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(10, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CStringLinkResolver("LightGray", m_database, true),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CIntLinkResolver(5223691, m_database)
			};
		}
	}

	/// <summary>
	/// Starts with the same id 1959 as the control-deviation create table, which links the two
	/// tables.
	/// </summary>
	public class CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE : CBaseStructTable
	{
		public CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE(CBaseDatabase a_database) : base(a_database)
		{
			// The "x " literal keeps its trailing space, and removing it changes the value passed.
			// Id 1958 appears three times, as in the create table's tail.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CLStringLinkResolver(1959, m_database),
				new LinkResolver.CStringLinkResolver("x ", m_database, true),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CLStringLinkResolver(1958, m_database)
			};
		}
	}

	/// <summary>
	/// Lists five consecutive parameter ids, 201392384 through 201392388, with empty names. It then
	/// repeats the first id with the name CurrentArchiveControlDeviation, giving six entries.
	/// </summary>
	public class CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE_TO : CBaseStructTable
	{
		public CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE_TO(CBaseDatabase a_database) : base(a_database)
		{
			// The sixth entry reuses 201392384 rather than a new id, so editing the first id means
			// editing both entries to keep them matched.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CParameterLinkLinkResolver(201392384, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201392385, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201392386, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201392387, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201392388, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201392384, "CurrentArchiveControlDeviation", m_database)
			};
		}
	}

	/// <summary>
	/// Shares the control-deviation create layout but uses id 1961, key "HISTOGRAM_CYCLE_COUNT",
	/// type code 3072, count 12 and the string "z".
	/// </summary>
	public class CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE : CBaseStructTable
	{
		public CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE(CBaseDatabase a_database) : base(a_database)
		{
			// There are twelve labels: the open bins "<" and ">", which carry no bound unlike "<
			// -5" and "> 5" above, plus ten bounded bins. Those are "2..5", "5..10", then steps of
			// 10 up to "80..90", so 2 + 10 = 12 matches the count. Adding a bin means changing the
			// count as well.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CLStringLinkResolver(1961, m_database),
				new LinkResolver.CStringLinkResolver("HISTOGRAM_CYCLE_COUNT", m_database, true),
				new LinkResolver.CIntLinkResolver(3072, m_database),
				new LinkResolver.CIntLinkResolver(12, m_database),
				new LinkResolver.CStringLinkResolver("z", m_database, true),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CStringLinkResolver("<", m_database, true),
				new LinkResolver.CStringLinkResolver("2..5", m_database, true),
				new LinkResolver.CStringLinkResolver("5..10", m_database, true),
				new LinkResolver.CStringLinkResolver("10..20", m_database, true),
				new LinkResolver.CStringLinkResolver("20..30", m_database, true),
				new LinkResolver.CStringLinkResolver("30..40", m_database, true),
				new LinkResolver.CStringLinkResolver("40..50", m_database, true),
				new LinkResolver.CStringLinkResolver("50..60", m_database, true),
				new LinkResolver.CStringLinkResolver("60..70", m_database, true),
				new LinkResolver.CStringLinkResolver("70..80", m_database, true),
				new LinkResolver.CStringLinkResolver("80..90", m_database, true),
				new LinkResolver.CStringLinkResolver(">", m_database, true),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CIntLinkResolver(100, m_database),
				new LinkResolver.CIntLinkResolver(10, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CStringLinkResolver("LightGray", m_database, true),
				new LinkResolver.CIntLinkResolver(1, m_database),
				new LinkResolver.CIntLinkResolver(0, m_database),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CIntLinkResolver(5223691, m_database)
			};
		}
	}

	/// <summary>
	/// Identical to the control-deviation update table except for the leading id 1961, which
	/// matches the cycle-count create table.
	/// </summary>
	public class CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE : CBaseStructTable
	{
		public CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE(CBaseDatabase a_database) : base(a_database)
		{
			// The trailing space in "x " and the triple use of 1958 are the same here, so both
			// update tables stay aligned entry for entry.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CLStringLinkResolver(1961, m_database),
				new LinkResolver.CStringLinkResolver("x ", m_database, true),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CStringLinkResolver("", m_database, true),
				new LinkResolver.CLStringLinkResolver(1958, m_database),
				new LinkResolver.CLStringLinkResolver(1958, m_database)
			};
		}
	}

	/// <summary>
	/// Follows the same six-entry pattern as the control-deviation update-to table, with ids
	/// 201326848 through 201326852. It ends with 201326848 again, this time named
	/// CurrentArchiveCycleCount.
	/// </summary>
	public class CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE_TO : CBaseStructTable
	{
		public CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE_TO(CBaseDatabase a_database) : base(a_database)
		{
			// Only the last entry carries a name, and the five unnamed ones run in strictly
			// ascending order.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CParameterLinkLinkResolver(201326848, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201326849, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201326850, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201326851, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201326852, "", m_database),
				new LinkResolver.CParameterLinkLinkResolver(201326848, "CurrentArchiveCycleCount", m_database)
			};
		}
	}

	/// <summary>
	/// Holds only four names: HistogramObjectID and a first-index, last-index and values name. The
	/// friction create table uses the same three-suffix pattern as FrictionReadFirstIndex,
	/// FrictionReadLastIndex and FrictionReadValues.
	/// </summary>
	public class CSTRUCT_HISTOGRAM_SIF_COMM : CBaseStructTable
	{
		public CSTRUCT_HISTOGRAM_SIF_COMM(CBaseDatabase a_database) : base(a_database)
		{
			// Unlike the friction series blocks, these names come with no address string, type
			// name or factor string in this array.
			m_links = new LinkResolver.CBaseLinkResolver[] {
				new LinkResolver.CStringLinkResolver("HistogramObjectID", m_database, true),
				new LinkResolver.CStringLinkResolver("HistogramReadFirstIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("HistogramReadLastIndex", m_database, true),
				new LinkResolver.CStringLinkResolver("HistogramReadValues", m_database, true)
			};
		}
	}
}
