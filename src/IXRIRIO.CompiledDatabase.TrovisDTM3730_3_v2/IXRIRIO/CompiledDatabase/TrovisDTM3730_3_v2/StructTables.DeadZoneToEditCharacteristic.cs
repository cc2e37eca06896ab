/*
 * Declares the struct tables for dead-zone and characteristic data. Each is a CBaseStructTable
 * subclass whose constructor passes the database to the base and fills m_links with a fixed,
 * ordered array of link resolvers. The resolvers are built from literal strings, ints, text
 * numbers and parameter ids. No class here adds methods or fields beyond that array. The dead-zone
 * tables come in DIN and ISA pairs for create, read, update-from and update-to, and each pair
 * reuses parameter id 520094504; the ISA forms also use 520094545 with "proc". The last two tables
 * hold a characteristic point list and its header settings.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    #region DataTable Class

	/// <summary>
	/// DIN variant of the create table: one series block, a single parameter link followed by
	/// "COMM", and two read blocks keyed "0x1000" and "0x1100".
	/// </summary>
	public class CSTRUCT_DEAD_ZONE_CREATE_SIF_DIN : CBaseStructTable
	{

		/// <summary>
		/// The constructor runs base(a_database) before its body, so whatever the base constructor
		/// prepares already exists when each resolver receives m_database.
		/// </summary>
		public CSTRUCT_DEAD_ZONE_CREATE_SIF_DIN(CBaseDatabase a_database) : base(a_database)
        {
			// Entries carry no names, so repeated values such as the many 1s, the two "49.5" and
			// the two "0.00" differ only by position, and inserting or dropping one shifts every
			// later entry. The two read blocks at the end differ only in their "0x1000" and
			// "0x1100" strings. Each lists the same three DeadZoneRead names, "INT16" and "0.01".
			// The link 520094504 is followed directly by "COMM", not by the CONST, 0, 520094545
			// pattern of the ISA form.
			m_links = new CBaseLinkResolver[] 
			{
				new CStringLinkResolver("DEAD_ZONE_DIN", m_database, true),
				new CLStringLinkResolver(2607, m_database),
				new CIntLinkResolver(1, m_database),
				new CLStringLinkResolver(210, m_database),
				new CStringLinkResolver("%", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(100, m_database),
				new CStringLinkResolver("49.5", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("0.00", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CLStringLinkResolver(211, m_database),
				new CStringLinkResolver("%", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(100, m_database),
				new CStringLinkResolver("49.5", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("0.1", m_database, true),
				new CStringLinkResolver("0.00", m_database, true),
				new CStringLinkResolver("", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CIntLinkResolver(1, m_database),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("Gray", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(1, m_database),
				new CLStringLinkResolver(211, m_database),
				new CStringLinkResolver("X(W)", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CStringLinkResolver("Red", m_database, true),
				new CStringLinkResolver("0:Direct", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CStringLinkResolver("COMM", m_database, true),
				new CStringLinkResolver("0x1000", m_database, true),
				new CStringLinkResolver("DeadZoneReadFirstIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadLastIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadValues", m_database, true),
				new CStringLinkResolver("INT16", m_database, true),
				new CStringLinkResolver("0.01", m_database, true),
				new CStringLinkResolver("0x1100", m_database, true),
				new CStringLinkResolver("DeadZoneReadFirstIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadLastIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadValues", m_database, true),
				new CStringLinkResolver("INT16", m_database, true),
				new CStringLinkResolver("0.01", m_database, true)
			};
		}






    }

    /// <summary>
    /// ISA variant of the create table, with a time axis and two series blocks where the DIN table
    /// has one.
    /// </summary>
    public class CSTRUCT_DEAD_ZONE_CREATE_SIF_ISA : CBaseStructTable
	{

		/// <summary>
		/// From the "%" entry through "Gray", 0, this array matches the DIN create table entry for
		/// entry ("%", 0, 100, "49.5", 1, "0.1", "0.00", "", three 1s, "Gray", 0). After that, the
		/// next int is 2 here, followed by two series blocks. The DIN table has 1 followed by a
		/// single block.
		/// </summary>
		public CSTRUCT_DEAD_ZONE_CREATE_SIF_ISA(CBaseDatabase a_database) : base(a_database)
        {
			// The axis runs from 0 to 3600 with unit "s" and label "t". The same "t" returns in
			// CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_ISA. The series are "SPw" (text 210, "Red") and
			// "X" (text 211, "Blue"), both "0:XBeforeY". Each ends with the triple CONST, 0 and
			// link 520094545 "proc", followed by its own "0x1000" or "0x1100" read block. The
			// two series both carry link 520094504 before their CONST, so the two series blocks
			// line up entry for entry.
			m_links = new CBaseLinkResolver[] 
			{
				new CStringLinkResolver("DEAD_ZONE_ISA", m_database, true),
				new CLStringLinkResolver(2608, m_database),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("t", m_database, true),
				new CStringLinkResolver("s", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(3600, m_database),
				new CIntLinkResolver(0, m_database),
				new CStringLinkResolver("120,auto", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("time", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("", m_database, true),
				new CStringLinkResolver("%", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(100, m_database),
				new CStringLinkResolver("49.5", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("0.1", m_database, true),
				new CStringLinkResolver("0.00", m_database, true),
				new CStringLinkResolver("", m_database, true),
				new CIntLinkResolver(1, m_database),
				new CIntLinkResolver(1, m_database),
				new CIntLinkResolver(1, m_database),
				new CStringLinkResolver("Gray", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(2, m_database),
				new CLStringLinkResolver(210, m_database),
				new CStringLinkResolver("SPw", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CStringLinkResolver("Red", m_database, true),
				new CStringLinkResolver("0:XBeforeY", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CStringLinkResolver("CONST", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094545, "proc", m_database),
				new CStringLinkResolver("0x1000", m_database, true),
				new CStringLinkResolver("DeadZoneReadFirstIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadLastIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadValues", m_database, true),
				new CStringLinkResolver("INT16", m_database, true),
				new CStringLinkResolver("0.01", m_database, true),
				new CLStringLinkResolver(211, m_database),
				new CStringLinkResolver("X", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CStringLinkResolver("Blue", m_database, true),
				new CStringLinkResolver("0:XBeforeY", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CStringLinkResolver("CONST", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094545, "proc", m_database),
				new CStringLinkResolver("0x1100", m_database, true),
				new CStringLinkResolver("DeadZoneReadFirstIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadLastIndex", m_database, true),
				new CStringLinkResolver("DeadZoneReadValues", m_database, true),
				new CStringLinkResolver("INT16", m_database, true),
				new CStringLinkResolver("0.01", m_database, true)
			};
		}





    }

    /// <summary>
    /// Read table for DIN, holding only parameter link 520094504, the same single parameter link
    /// that the DIN create table uses.
    /// </summary>
    public class CSTRUCT_DEAD_ZONE_READ_SIF_DIN : CBaseStructTable
	{

		public CSTRUCT_DEAD_ZONE_READ_SIF_DIN(CBaseDatabase a_database) : base(a_database)
        {
			m_links = new CBaseLinkResolver[] 
			{
				new CParameterLinkLinkResolver(520094504, "", m_database)
			};
		}



    }

    /// <summary>
    /// Read table for ISA. It lists link 520094504, int 0 and link 520094545 "proc" twice, once per
    /// series block of the ISA create table. These are the same entries found there, minus the
    /// "CONST" string between the first link and the 0.
    /// </summary>
    public class CSTRUCT_DEAD_ZONE_READ_SIF_ISA : CBaseStructTable
	{

		public CSTRUCT_DEAD_ZONE_READ_SIF_ISA(CBaseDatabase a_database) : base(a_database)
        {
			m_links = new CBaseLinkResolver[] 
			{
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094545, "proc", m_database),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094545, "proc", m_database)
			};
		}





    }

    /// <summary>
    /// Both update-from tables have four entries, starting with text 2493. The DIN form follows it
    /// with the two series texts 210 and 211, which the DIN create table also uses.
    /// </summary>
    public class CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_DIN : CBaseStructTable
	{

		public CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_DIN(CBaseDatabase a_database) : base(a_database)
        {
			m_links = new CBaseLinkResolver[] 
			{
				new CLStringLinkResolver(2493, m_database),
				new CLStringLinkResolver(210, m_database),
				new CLStringLinkResolver(211, m_database),
				new CStringLinkResolver("", m_database, true)
			};
		}





    }

    public class CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_ISA : CBaseStructTable
	{

		public CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_ISA(CBaseDatabase a_database) : base(a_database)
        {
			m_links = new CBaseLinkResolver[] 
			{
				new CLStringLinkResolver(2493, m_database),
				new CStringLinkResolver("t", m_database, true),
				new CStringLinkResolver("", m_database, true),
				new CStringLinkResolver("", m_database, true)
			};
		}





    }

    /// <summary>
    /// Update-to table for DIN. Text 211 appears twice and parameter link 520094504 once, then the
    /// DeadZoneMaxRead and DeadZoneByteOrder pair is given twice, ending with int 0.
    /// </summary>
    public class CSTRUCT_DEAD_ZONE_UPDATE_TO_SIF_DIN : CBaseStructTable
	{

		public CSTRUCT_DEAD_ZONE_UPDATE_TO_SIF_DIN(CBaseDatabase a_database) : base(a_database)
        {
			m_links = new CBaseLinkResolver[] 
			{
				new CLStringLinkResolver(211, m_database),
				new CLStringLinkResolver(211, m_database),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CStringLinkResolver("DeadZoneMaxRead", m_database, true),
				new CStringLinkResolver("DeadZoneByteOrder", m_database, true),
				new CStringLinkResolver("DeadZoneMaxRead", m_database, true),
				new CStringLinkResolver("DeadZoneByteOrder", m_database, true),
				new CIntLinkResolver(0, m_database)
			};
		}






    }

    /// <summary>
    /// ISA update-to table, laid out as two series blocks plus one trailing 0.
    /// </summary>
    public class CSTRUCT_DEAD_ZONE_UPDATE_TO_SIF_ISA : CBaseStructTable
	{

		public CSTRUCT_DEAD_ZONE_UPDATE_TO_SIF_ISA(CBaseDatabase a_database) : base(a_database)
        {
			// Each series block is a text, a short label, link 520094504, int 0, link 520094545
			// "proc", then DeadZoneMaxRead and DeadZoneByteOrder. The two blocks differ only in
			// 210 with "SPw" versus 211 with "X", the same text and label pairs as the ISA create
			// table's series. A single 0 closes the array.
			m_links = new CBaseLinkResolver[] 
			{
				new CLStringLinkResolver(210, m_database),
				new CStringLinkResolver("SPw", m_database, true),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094545, "proc", m_database),
				new CStringLinkResolver("DeadZoneMaxRead", m_database, true),
				new CStringLinkResolver("DeadZoneByteOrder", m_database, true),
				new CLStringLinkResolver(211, m_database),
				new CStringLinkResolver("X", m_database, true),
				new CParameterLinkLinkResolver(520094504, "", m_database),
				new CIntLinkResolver(0, m_database),
				new CParameterLinkLinkResolver(520094545, "proc", m_database),
				new CStringLinkResolver("DeadZoneMaxRead", m_database, true),
				new CStringLinkResolver("DeadZoneByteOrder", m_database, true),
				new CIntLinkResolver(0, m_database)
			};
		}






    }

    /// <summary>
    /// Characteristic point table: an int 11 followed by 22 parameter links.
    /// </summary>
    public class CSTRUCT_EDIT_CHARACTERISTIC : CBaseStructTable
	{

		public CSTRUCT_EDIT_CHARACTERISTIC(CBaseDatabase a_database) : base(a_database)
        {
			// The ids alternate between two runs, 151322630 to 151322640 and 151322641 to
			// 151322651, each 11 long. Entries 2k+1 and 2k+2 therefore pair the k-th id of each
			// run: for k = 0 that is 151322630 with 151322641, and for k = 10 it is 151322640 with
			// 151322651. The leading 11 equals the number of such pairs.
			m_links = new CBaseLinkResolver[] 
			{
				new CIntLinkResolver(11, m_database),
				new CParameterLinkLinkResolver(151322630, "", m_database),
				new CParameterLinkLinkResolver(151322641, "", m_database),
				new CParameterLinkLinkResolver(151322631, "", m_database),
				new CParameterLinkLinkResolver(151322642, "", m_database),
				new CParameterLinkLinkResolver(151322632, "", m_database),
				new CParameterLinkLinkResolver(151322643, "", m_database),
				new CParameterLinkLinkResolver(151322633, "", m_database),
				new CParameterLinkLinkResolver(151322644, "", m_database),
				new CParameterLinkLinkResolver(151322634, "", m_database),
				new CParameterLinkLinkResolver(151322645, "", m_database),
				new CParameterLinkLinkResolver(151322635, "", m_database),
				new CParameterLinkLinkResolver(151322646, "", m_database),
				new CParameterLinkLinkResolver(151322636, "", m_database),
				new CParameterLinkLinkResolver(151322647, "", m_database),
				new CParameterLinkLinkResolver(151322637, "", m_database),
				new CParameterLinkLinkResolver(151322648, "", m_database),
				new CParameterLinkLinkResolver(151322638, "", m_database),
				new CParameterLinkLinkResolver(151322649, "", m_database),
				new CParameterLinkLinkResolver(151322639, "", m_database),
				new CParameterLinkLinkResolver(151322650, "", m_database),
				new CParameterLinkLinkResolver(151322640, "", m_database),
				new CParameterLinkLinkResolver(151322651, "", m_database)
			};
		}







    }

    /// <summary>
    /// Header settings for the characteristic table.
    /// </summary>
    public class CSTRUCT_EDIT_CHARACTERISTIC_HDR : CBaseStructTable
	{

		public CSTRUCT_EDIT_CHARACTERISTIC_HDR(CBaseDatabase a_database) : base(a_database)
        {
			// After the three leading entries, one block reads "SPf", "X", "%" and the next
			// "SP_Characteristic", "Y", "%". They are followed by two identical "0.01,%.1lf"
			// strings and the int range 0 to 100 given twice. %.1lf is a printf-style format that
			// prints one decimal place. The flag string joins four names with "|".
			m_links = new CBaseLinkResolver[] 
			{
				new CStringLinkResolver("squareSize", m_database, true),
				new CLStringLinkResolver(84, m_database),
				new CStringLinkResolver("ShowAxis|ShowGridY|fixFirstXAxeValue|fixLastXAxeValue", m_database, true),
				new CStringLinkResolver("SPf", m_database, true),
				new CStringLinkResolver("X", m_database, true),
				new CStringLinkResolver("%", m_database, true),
				new CStringLinkResolver("SP_Characteristic", m_database, true),
				new CStringLinkResolver("Y", m_database, true),
				new CStringLinkResolver("%", m_database, true),
				new CStringLinkResolver("0.01,%.1lf", m_database, true),
				new CStringLinkResolver("0.01,%.1lf", m_database, true),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(100, m_database),
				new CIntLinkResolver(0, m_database),
				new CIntLinkResolver(100, m_database)
			};
		}








    }

    #endregion //DataTable Class


}
