/*
 * Builds five struct tables, each a CBaseStructTable whose only code is a constructor that
 * allocates m_links and fills every slot with a resolver holding a constant. The constants are
 * integers, strings, numeric ids passed to CLStringLinkResolver, and names passed to
 * CVersionLinkLinkResolver. Every CStringLinkResolver here is created with the same final
 * argument, true. The tables repeat one another's values: the monitoring create table extends the
 * create table's groups, the read table lists the curve version links in curve order, and the
 * update table repeats the monitoring labels. The only thing they share is the database each
 * passes to its base.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	/// <summary>
	/// Describes seventeen named fields as triples behind a leading count; the class has no members
	/// besides this constructor.
	/// </summary>
	public class CSTRUCT_REPORT_SIF_DESCRIPTORS_PST_CONFIG : CBaseStructTable
	{
		/// <summary>
		/// The base constructor runs before this body, so m_database, handed to every resolver
		/// below, is read only after that call.
		/// </summary>
		public	CSTRUCT_REPORT_SIF_DESCRIPTORS_PST_CONFIG(CBaseDatabase a_database) :
				base(a_database)
		{
			// The size is 1 + 17 × 3 = 52: slot 0, then seventeen triples in slots 1 to 51. Adding
			// a field means raising this size by 3 and appending after slot 51. A slot past the
			// end throws IndexOutOfRangeException when the table is built, and a slot never
			// assigned stays null.
			m_links = new CBaseLinkResolver[52];

			// Slot 0 holds 17, which equals the number of triples that follow, so keep it in step
			// when triples are added or removed.
			m_links[ 0] = new CIntLinkResolver(17, m_database);
			// Each triple is a name, a type string, then an integer; slots 1, 2 and 3, for
			// example, give ConfigRamp1, INT32 and 3.
			m_links[ 1] = new CStringLinkResolver("ConfigRamp1", m_database, true);
			m_links[ 2] = new CStringLinkResolver("INT32", m_database, true);
			m_links[ 3] = new CIntLinkResolver(3, m_database);
			m_links[ 4] = new CStringLinkResolver("ConfigRamp2", m_database, true);
			m_links[ 5] = new CStringLinkResolver("INT32", m_database, true);
			m_links[ 6] = new CIntLinkResolver(3, m_database);
			m_links[ 7] = new CStringLinkResolver("ConfigWaitingTimeAfterStep", m_database, true);
			m_links[ 8] = new CStringLinkResolver("INT32", m_database, true);
			m_links[ 9] = new CIntLinkResolver(3, m_database);
			m_links[10] = new CStringLinkResolver("ConfigStartValue", m_database, true);
			m_links[11] = new CStringLinkResolver("INT16", m_database, true);
			m_links[12] = new CIntLinkResolver(2, m_database);
			m_links[13] = new CStringLinkResolver("ConfigTestRange", m_database, true);
			m_links[14] = new CStringLinkResolver("INT16", m_database, true);
			m_links[15] = new CIntLinkResolver(2, m_database);
			m_links[16] = new CStringLinkResolver("ConfigTestDirection", m_database, true);
			m_links[17] = new CStringLinkResolver("BYTE", m_database, true);
			m_links[18] = new CIntLinkResolver(0, m_database);
			m_links[19] = new CStringLinkResolver("ConfigToleranceBandStartValue", m_database, true);
			m_links[20] = new CStringLinkResolver("INT16", m_database, true);
			m_links[21] = new CIntLinkResolver(2, m_database);
			m_links[22] = new CStringLinkResolver("ConfigToleranceBandEndPosition", m_database, true);
			m_links[23] = new CStringLinkResolver("INT16", m_database, true);
			m_links[24] = new CIntLinkResolver(2, m_database);
			m_links[25] = new CStringLinkResolver("AbortMaxTestDuration", m_database, true);
			m_links[26] = new CStringLinkResolver("INT32", m_database, true);
			m_links[27] = new CIntLinkResolver(3, m_database);
			m_links[28] = new CStringLinkResolver("AbortMaxDeadTime", m_database, true);
			m_links[29] = new CStringLinkResolver("INT32", m_database, true);
			m_links[30] = new CIntLinkResolver(3, m_database);
			m_links[31] = new CStringLinkResolver("AbortXMonitoring", m_database, true);
			m_links[32] = new CStringLinkResolver("INT16", m_database, true);
			m_links[33] = new CIntLinkResolver(2, m_database);
			m_links[34] = new CStringLinkResolver("AbortToleranceBand", m_database, true);
			m_links[35] = new CStringLinkResolver("INT16", m_database, true);
			m_links[36] = new CIntLinkResolver(2, m_database);
			m_links[37] = new CStringLinkResolver("EnableAbortDeltaP", m_database, true);
			m_links[38] = new CStringLinkResolver("BYTE", m_database, true);
			m_links[39] = new CIntLinkResolver(0, m_database);
			m_links[40] = new CStringLinkResolver("AbortDeltaP", m_database, true);
			m_links[41] = new CStringLinkResolver("INT32", m_database, true);
			m_links[42] = new CIntLinkResolver(3, m_database);
			m_links[43] = new CStringLinkResolver("SamplingRate", m_database, true);
			m_links[44] = new CStringLinkResolver("INT32", m_database, true);
			// The integer is set per entry and is not derived from the type string. In this table
			// INT16 always carries 2 and BYTE carries 0. INT32 carries 3 in every triple except
			// this SamplingRate one, which carries 0.
			m_links[45] = new CIntLinkResolver(0, m_database);
			m_links[46] = new CStringLinkResolver("AbortBreakAwayThreshold", m_database, true);
			m_links[47] = new CStringLinkResolver("INT16", m_database, true);
			m_links[48] = new CIntLinkResolver(2, m_database);
			m_links[49] = new CStringLinkResolver("ConfigEnableTimeAdaption", m_database, true);
			m_links[50] = new CStringLinkResolver("BYTE", m_database, true);
			// The last triple ends at slot 51, the highest index the size of 52 allows.
			m_links[51] = new CIntLinkResolver(0, m_database);		
		}
	}
	
	/// <summary>
	/// Holds 75 constant entries in fixed groups; the monitoring table below repeats the same group
	/// shapes with one more channel and one more curve.
	/// </summary>
	public class CSTRUCT_VALVE_SIGNATURE_CREATE_SIF : CBaseStructTable
	{
		public	CSTRUCT_VALVE_SIGNATURE_CREATE_SIF(CBaseDatabase a_database) :
				base(a_database)
		{
			// 75 = 3 header slots + 9 axis slots + two 8-slot channel groups + 7 slots at 28 to 34
			// + two 20-slot curve groups. Inserting anything in the middle shifts every later
			// index.
			m_links = new CBaseLinkResolver[75];

			// Slots 0 to 2 are the header: a name string, a CLStringLinkResolver id, and an
			// integer.
			m_links[ 0] = new CStringLinkResolver("VALVE_SIGNATURE", m_database, true);
			m_links[ 1] = new CLStringLinkResolver(1555, m_database);
			m_links[ 2] = new CIntLinkResolver(1, m_database);
			// Slots 3 to 11 form one axis group: two strings, then the integers -300, 600, 0, 100
			// and 1, a format string, and a closing integer, 2. The monitoring table repeats this
			// group with 3 in the last slot.
			m_links[ 3] = new CStringLinkResolver("x", m_database, true);
			m_links[ 4] = new CStringLinkResolver("%", m_database, true);
			m_links[ 5] = new CIntLinkResolver(-300, m_database);
			m_links[ 6] = new CIntLinkResolver(600, m_database);
			m_links[ 7] = new CIntLinkResolver(0, m_database);
			m_links[ 8] = new CIntLinkResolver(100, m_database);
			m_links[ 9] = new CIntLinkResolver(1, m_database);
			m_links[10] = new CStringLinkResolver("0.00", m_database, true);
			m_links[11] = new CIntLinkResolver(2, m_database);
			// Two 8-slot channel groups follow, at slots 12 to 19 and 20 to 27. They are identical
			// except for the id in their first slot, 1980 and then 1982.
			m_links[12] = new CLStringLinkResolver(1980, m_database);
			m_links[13] = new CStringLinkResolver("bar", m_database, true);
			m_links[14] = new CIntLinkResolver(0, m_database);
			m_links[15] = new CStringLinkResolver("10.000", m_database, true);
			m_links[16] = new CIntLinkResolver(0, m_database);
			m_links[17] = new CStringLinkResolver("6.000", m_database, true);
			m_links[18] = new CStringLinkResolver("0.1", m_database, true);
			m_links[19] = new CStringLinkResolver("0.0000", m_database, true);
			m_links[20] = new CLStringLinkResolver(1982, m_database);
			m_links[21] = new CStringLinkResolver("bar", m_database, true);
			m_links[22] = new CIntLinkResolver(0, m_database);
			m_links[23] = new CStringLinkResolver("10.000", m_database, true);
			m_links[24] = new CIntLinkResolver(0, m_database);
			m_links[25] = new CStringLinkResolver("6.000", m_database, true);
			m_links[26] = new CStringLinkResolver("0.1", m_database, true);
			m_links[27] = new CStringLinkResolver("0.0000", m_database, true);
			// Slots 28 to 34 reuse id 1555 from slot 1 and end with 2, the same value as slot 11.
			m_links[28] = new CLStringLinkResolver(1555, m_database);
			m_links[29] = new CIntLinkResolver(1, m_database);
			m_links[30] = new CIntLinkResolver(1, m_database);
			m_links[31] = new CIntLinkResolver(1, m_database);
			m_links[32] = new CStringLinkResolver("Gray", m_database, true);
			m_links[33] = new CIntLinkResolver(0, m_database);
			m_links[34] = new CIntLinkResolver(2, m_database);
			// Each curve group spans 20 slots: two ids, an integer, a color name, two integers, a
			// version link, the string COMM, then two 6-slot read blocks. This group's first id,
			// 1980, matches the id that opens the channel group at slot 12.
			m_links[35] = new CLStringLinkResolver(1980, m_database);
			m_links[36] = new CLStringLinkResolver(2101, m_database);
			m_links[37] = new CIntLinkResolver(0, m_database);
			m_links[38] = new CStringLinkResolver("Goldenrod", m_database, true);
			m_links[39] = new CIntLinkResolver(0, m_database);
			m_links[40] = new CIntLinkResolver(1, m_database);
			// CVersionLinkLinkResolver takes a name rather than a constant; both curve groups in
			// this table use NumberXValuesRefCurve.
			m_links[41] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", m_database);
			m_links[42] = new CStringLinkResolver("COMM", m_database, true);
			// A read block is an address string, the three ValveSignatureRead names, a type string
			// and a numeric string. In every block of these tables, INT16 pairs with 0.01 and
			// INT32 pairs with 0.0001.
			m_links[43] = new CStringLinkResolver("0x3000", m_database, true);
			m_links[44] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[45] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[46] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[47] = new CStringLinkResolver("INT16", m_database, true);
			m_links[48] = new CStringLinkResolver("0.01", m_database, true);
			m_links[49] = new CStringLinkResolver("0x5000", m_database, true);
			m_links[50] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[51] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[52] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[53] = new CStringLinkResolver("INT32", m_database, true);
			m_links[54] = new CStringLinkResolver("0.0001", m_database, true);
			// The second curve group, slots 55 to 74, matches the first except for ids 1982 and
			// 2102, the integer 1 in slot 57, the integer 2 in slot 60, and 0x6000 in place of
			// 0x5000 in its second block.
			m_links[55] = new CLStringLinkResolver(1982, m_database);
			m_links[56] = new CLStringLinkResolver(2102, m_database);
			m_links[57] = new CIntLinkResolver(1, m_database);
			m_links[58] = new CStringLinkResolver("Goldenrod", m_database, true);
			m_links[59] = new CIntLinkResolver(0, m_database);
			m_links[60] = new CIntLinkResolver(2, m_database);
			m_links[61] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", m_database);
			m_links[62] = new CStringLinkResolver("COMM", m_database, true);
			m_links[63] = new CStringLinkResolver("0x3000", m_database, true);
			m_links[64] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[65] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[66] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[67] = new CStringLinkResolver("INT16", m_database, true);
			m_links[68] = new CStringLinkResolver("0.01", m_database, true);
			m_links[69] = new CStringLinkResolver("0x6000", m_database, true);
			m_links[70] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[71] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[72] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[73] = new CStringLinkResolver("INT32", m_database, true);
			// Slot 74 is the highest index the size of 75 allows.
			m_links[74] = new CStringLinkResolver("0.0001", m_database, true);		}
	}
	
	/// <summary>
	/// Follows the create table's layout with a third channel group and a third curve group added.
	/// The extra channel group moves every later slot by 8, and the extra curve group adds 20 slots
	/// at the end.
	/// </summary>
	public class CSTRUCT_VALVE_SIGNATURE_MONITORING_CREATE_SIF : CBaseStructTable
	{
		public	CSTRUCT_VALVE_SIGNATURE_MONITORING_CREATE_SIF(CBaseDatabase a_database) :
				base(a_database)
		{
			// 103 = 75 + 8 + 20, so the curve groups sit at 43, 63 and 83 instead of 35 and 55.
			m_links = new CBaseLinkResolver[103];

			m_links[ 0] = new CStringLinkResolver("VALVE_SIGNATURE_MONITORING", m_database, true);
			m_links[ 1] = new CLStringLinkResolver(1988, m_database);
			m_links[ 2] = new CIntLinkResolver(1, m_database);
			m_links[ 3] = new CStringLinkResolver("x", m_database, true);
			m_links[ 4] = new CStringLinkResolver("%", m_database, true);
			m_links[ 5] = new CIntLinkResolver(-300, m_database);
			m_links[ 6] = new CIntLinkResolver(600, m_database);
			m_links[ 7] = new CIntLinkResolver(0, m_database);
			m_links[ 8] = new CIntLinkResolver(100, m_database);
			m_links[ 9] = new CIntLinkResolver(1, m_database);
			m_links[10] = new CStringLinkResolver("0.00", m_database, true);
			// This axis group ends with 3 where the create table's ends with 2. Slot 42 likewise
			// carries 3 where the create table's slot 34 carries 2.
			m_links[11] = new CIntLinkResolver(3, m_database);
			m_links[12] = new CLStringLinkResolver(1980, m_database);
			m_links[13] = new CStringLinkResolver("bar", m_database, true);
			m_links[14] = new CIntLinkResolver(0, m_database);
			m_links[15] = new CStringLinkResolver("10.000", m_database, true);
			m_links[16] = new CIntLinkResolver(0, m_database);
			m_links[17] = new CStringLinkResolver("6.000", m_database, true);
			// In these channel groups the seventh slot holds the integer 1, where the create table
			// holds the string 0.1.
			m_links[18] = new CIntLinkResolver(1, m_database);
			m_links[19] = new CStringLinkResolver("0.0000", m_database, true);
			m_links[20] = new CLStringLinkResolver(1982, m_database);
			m_links[21] = new CStringLinkResolver("bar", m_database, true);
			m_links[22] = new CIntLinkResolver(0, m_database);
			m_links[23] = new CStringLinkResolver("10.000", m_database, true);
			m_links[24] = new CIntLinkResolver(0, m_database);
			m_links[25] = new CStringLinkResolver("6.000", m_database, true);
			m_links[26] = new CIntLinkResolver(1, m_database);
			m_links[27] = new CStringLinkResolver("0.0000", m_database, true);
			// The third channel group, slots 28 to 35, uses id 1991; that id opens the third curve
			// group again at slot 83.
			m_links[28] = new CLStringLinkResolver(1991, m_database);
			m_links[29] = new CStringLinkResolver("bar", m_database, true);
			m_links[30] = new CIntLinkResolver(0, m_database);
			m_links[31] = new CStringLinkResolver("10.000", m_database, true);
			m_links[32] = new CIntLinkResolver(0, m_database);
			m_links[33] = new CStringLinkResolver("6.000", m_database, true);
			m_links[34] = new CIntLinkResolver(1, m_database);
			m_links[35] = new CStringLinkResolver("0.0000", m_database, true);
			// Slots 36 to 42 correspond to the create table's slots 28 to 34, moved by 8.
			m_links[36] = new CLStringLinkResolver(1555, m_database);
			m_links[37] = new CIntLinkResolver(1, m_database);
			m_links[38] = new CIntLinkResolver(1, m_database);
			m_links[39] = new CIntLinkResolver(1, m_database);
			m_links[40] = new CStringLinkResolver("Gray", m_database, true);
			m_links[41] = new CIntLinkResolver(0, m_database);
			m_links[42] = new CIntLinkResolver(3, m_database);
			m_links[43] = new CLStringLinkResolver(1980, m_database);
			m_links[44] = new CLStringLinkResolver(2101, m_database);
			m_links[45] = new CIntLinkResolver(0, m_database);
			m_links[46] = new CStringLinkResolver("Goldenrod", m_database, true);
			m_links[47] = new CIntLinkResolver(0, m_database);
			m_links[48] = new CIntLinkResolver(1, m_database);
			m_links[49] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", m_database);
			m_links[50] = new CStringLinkResolver("COMM", m_database, true);
			m_links[51] = new CStringLinkResolver("0x3000", m_database, true);
			m_links[52] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[53] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[54] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[55] = new CStringLinkResolver("INT16", m_database, true);
			m_links[56] = new CStringLinkResolver("0.01", m_database, true);
			m_links[57] = new CStringLinkResolver("0x5000", m_database, true);
			m_links[58] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[59] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[60] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[61] = new CStringLinkResolver("INT32", m_database, true);
			m_links[62] = new CStringLinkResolver("0.0001", m_database, true);
			m_links[63] = new CLStringLinkResolver(1982, m_database);
			m_links[64] = new CLStringLinkResolver(2102, m_database);
			m_links[65] = new CIntLinkResolver(1, m_database);
			m_links[66] = new CStringLinkResolver("Goldenrod", m_database, true);
			m_links[67] = new CIntLinkResolver(0, m_database);
			m_links[68] = new CIntLinkResolver(2, m_database);
			m_links[69] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", m_database);
			m_links[70] = new CStringLinkResolver("COMM", m_database, true);
			m_links[71] = new CStringLinkResolver("0x3000", m_database, true);
			m_links[72] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[73] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[74] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[75] = new CStringLinkResolver("INT16", m_database, true);
			m_links[76] = new CStringLinkResolver("0.01", m_database, true);
			m_links[77] = new CStringLinkResolver("0x6000", m_database, true);
			m_links[78] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[79] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[80] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[81] = new CStringLinkResolver("INT32", m_database, true);
			m_links[82] = new CStringLinkResolver("0.0001", m_database, true);
			// The third curve group, slots 83 to 102, differs from the other two in several ways.
			// It has ids 1991 and 2107, the integer 2 in slot 85, the color Gold, 0 in slot 88 and
			// the NumberXValuesFriction version link.
			m_links[83] = new CLStringLinkResolver(1991, m_database);
			m_links[84] = new CLStringLinkResolver(2107, m_database);
			m_links[85] = new CIntLinkResolver(2, m_database);
			m_links[86] = new CStringLinkResolver("Gold", m_database, true);
			m_links[87] = new CIntLinkResolver(0, m_database);
			m_links[88] = new CIntLinkResolver(0, m_database);
			m_links[89] = new CVersionLinkLinkResolver("NumberXValuesFriction", m_database);
			m_links[90] = new CStringLinkResolver("COMM", m_database, true);
			// Its read blocks use addresses 0x4000 and 0x9000 but keep the INT16/0.01 and
			// INT32/0.0001 pairs.
			m_links[91] = new CStringLinkResolver("0x4000", m_database, true);
			m_links[92] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[93] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[94] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[95] = new CStringLinkResolver("INT16", m_database, true);
			m_links[96] = new CStringLinkResolver("0.01", m_database, true);
			m_links[97] = new CStringLinkResolver("0x9000", m_database, true);
			m_links[98] = new CStringLinkResolver("ValveSignatureReadFirstIndex", m_database, true);
			m_links[99] = new CStringLinkResolver("ValveSignatureReadLastIndex", m_database, true);
			m_links[100] = new CStringLinkResolver("ValveSignatureReadValues", m_database, true);
			m_links[101] = new CStringLinkResolver("INT32", m_database, true);
			// Slot 102 is the highest index the size of 103 allows.
			m_links[102] = new CStringLinkResolver("0.0001", m_database, true);		}
	}
	
	/// <summary>
	/// Holds only the three version-link names, in the same order as the monitoring create table's
	/// curve groups: NumberXValuesRefCurve twice, then NumberXValuesFriction.
	/// </summary>
	public class CSTRUCT_VALVE_SIGNATURE_MONITORING_READ_SIF : CBaseStructTable
	{
		public	CSTRUCT_VALVE_SIGNATURE_MONITORING_READ_SIF(CBaseDatabase a_database) :
				base(a_database)
		{
			// The size of 3 matches the three assignments below, so a fourth curve needs a larger
			// array first.
			m_links = new CBaseLinkResolver[3];

			m_links[0] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", m_database);
			m_links[1] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", m_database);
			m_links[2] = new CVersionLinkLinkResolver("NumberXValuesFriction", m_database);		}
	}
	
	/// <summary>
	/// Holds six entries, five of them repeating monitoring create values: id 1988 from its slot 1,
	/// x from slot 3, and channel ids 1980, 1982 and 1991 in channel order.
	/// </summary>
	public class CSTRUCT_VALVE_SIGNATURE_MONITORING_UPDATE_FROM_SIF : CBaseStructTable
	{
		public	CSTRUCT_VALVE_SIGNATURE_MONITORING_UPDATE_FROM_SIF(CBaseDatabase a_database) :
				base(a_database)
		{
			m_links = new CBaseLinkResolver[6];

			m_links[ 0] = new CLStringLinkResolver(1988, m_database);
			m_links[ 1] = new CStringLinkResolver("x", m_database, true);
			m_links[ 2] = new CLStringLinkResolver(1980, m_database);
			m_links[ 3] = new CLStringLinkResolver(1982, m_database);
			m_links[ 4] = new CLStringLinkResolver(1991, m_database);
			m_links[ 5] = new CStringLinkResolver("", m_database, true);		}
	}
}
