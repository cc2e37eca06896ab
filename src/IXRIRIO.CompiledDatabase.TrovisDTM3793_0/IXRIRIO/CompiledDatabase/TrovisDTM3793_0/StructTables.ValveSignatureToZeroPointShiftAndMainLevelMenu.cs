/*
 * Builds the fixed configuration tables for one device database: eight struct tables for valve
 * signature and zero point shift data, a main table, a level table and an empty menu table. Each
 * struct constructor fills the inherited m_links array with link resolvers in a fixed order,
 * mixing literal strings, integers, language-string ids, parameter ids and version links. The
 * valve and zero point tables reuse the same ids and names across their create, read, update-to
 * and update-from variants, so these tables are only consistent while they change together.
 * C_MAIN_3793_0 ties the main view to the CSTRUCT_VIEW_SAMMELSTATUS table by name through its
 * function call parameters, and C_LEVEL and C_MENU supply the level visibility and menu data.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    /// <summary>
    /// struct_Valve_Signature_Monitoring_Update_To_SIF
    /// </summary>
    public class CSTRUCT_VALVE_SIGNATURE_MONITORING_UPDATE_TO_SIF : CBaseStructTable
    {
        /// <summary>
        /// Holds 22 slots. Slots 0 to 13 are the same resolvers, in the same order, as slots 0 to
        /// 13 of CSTRUCT_VALVE_SIGNATURE_UPDATE_TO_SIF. Slots 14 to 20 add a third group of seven,
        /// and the closing integer 0 moves from slot 14 there to slot 21 here.
        /// </summary>
        public CSTRUCT_VALVE_SIGNATURE_MONITORING_UPDATE_TO_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            // The array length must equal the highest index written plus one. Writing slot 22
            // without raising the length throws IndexOutOfRangeException, and inserting a resolver
            // mid-way shifts every later slot.
            m_links = new CBaseLinkResolver[22];
            // Each group of seven has the same shape: two language-string ids, a version link,
            // then four strings alternating MaxXRead, ByteOrder, MaxYRead, ByteOrder. The groups
            // differ only in their ids (1980/2101, 1982/2102) and the version link name.
            m_links[0] = new CLStringLinkResolver(1980, a_database);
            m_links[1] = new CLStringLinkResolver(2101, a_database);
            m_links[2] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", a_database);
            m_links[3] = new CStringLinkResolver("ValveSignatureMaxXRead", a_database, true);
            m_links[4] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[5] = new CStringLinkResolver("ValveSignatureMaxYRead", a_database, true);
            m_links[6] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[7] = new CLStringLinkResolver(1982, a_database);
            m_links[8] = new CLStringLinkResolver(2102, a_database);
            m_links[9] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", a_database);
            m_links[10] = new CStringLinkResolver("ValveSignatureMaxXRead", a_database, true);
            m_links[11] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[12] = new CStringLinkResolver("ValveSignatureMaxYRead", a_database, true);
            m_links[13] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            // The third group uses ids 1991 and 2107 and links "NumberXValuesFriction" instead of
            // "NumberXValuesRefCurve". Its four trailing strings are identical to those of the
            // first two groups.
            m_links[14] = new CLStringLinkResolver(1991, a_database);
            m_links[15] = new CLStringLinkResolver(2107, a_database);
            m_links[16] = new CVersionLinkLinkResolver("NumberXValuesFriction", a_database);
            m_links[17] = new CStringLinkResolver("ValveSignatureMaxXRead", a_database, true);
            m_links[18] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[19] = new CStringLinkResolver("ValveSignatureMaxYRead", a_database, true);
            m_links[20] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[21] = new CIntLinkResolver(0, a_database);
        }
    }
    /// <summary>
    /// struct_Valve_Signature_Read_SIF
    /// </summary>
    public class CSTRUCT_VALVE_SIGNATURE_READ_SIF : CBaseStructTable
    {
        /// <summary>
        /// Holds two identical version links to "NumberXValuesRefCurve", the same name used by the
        /// first two groups of both valve update-to tables.
        /// </summary>
        public CSTRUCT_VALVE_SIGNATURE_READ_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[2];
            m_links[0] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", a_database);
            m_links[1] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", a_database);
        }
    }
    /// <summary>
    /// struct_Valve_Signature_Update_From_SIF_
    /// </summary>
    public class CSTRUCT_VALVE_SIGNATURE_UPDATE_FROM_SIF : CBaseStructTable
    {
        /// <summary>
        /// Ids 1980 and 1982 in slots 2 and 3 are the first ids of the two "NumberXValuesRefCurve"
        /// groups in the update-to tables. Changing them here alone leaves the tables out of step.
        /// </summary>
        public CSTRUCT_VALVE_SIGNATURE_UPDATE_FROM_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[5];
            m_links[0] = new CLStringLinkResolver(1555, a_database);
            m_links[1] = new CStringLinkResolver("x", a_database, true);
            m_links[2] = new CLStringLinkResolver(1980, a_database);
            m_links[3] = new CLStringLinkResolver(1982, a_database);
            m_links[4] = new CStringLinkResolver("", a_database, true);
        }
    }
    /// <summary>
    /// struct_Valve_Signature_Update_To_SIF_
    /// </summary>
    public class CSTRUCT_VALVE_SIGNATURE_UPDATE_TO_SIF : CBaseStructTable
    {
        /// <summary>
        /// The first 14 slots are two seven-slot groups with the same layout as the monitoring
        /// table, followed by integer 0 in slot 14. This table has no friction group.
        /// </summary>
        public CSTRUCT_VALVE_SIGNATURE_UPDATE_TO_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[15];
            m_links[0] = new CLStringLinkResolver(1980, a_database);
            m_links[1] = new CLStringLinkResolver(2101, a_database);
            m_links[2] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", a_database);
            m_links[3] = new CStringLinkResolver("ValveSignatureMaxXRead", a_database, true);
            m_links[4] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[5] = new CStringLinkResolver("ValveSignatureMaxYRead", a_database, true);
            m_links[6] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[7] = new CLStringLinkResolver(1982, a_database);
            m_links[8] = new CLStringLinkResolver(2102, a_database);
            m_links[9] = new CVersionLinkLinkResolver("NumberXValuesRefCurve", a_database);
            m_links[10] = new CStringLinkResolver("ValveSignatureMaxXRead", a_database, true);
            m_links[11] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[12] = new CStringLinkResolver("ValveSignatureMaxYRead", a_database, true);
            m_links[13] = new CStringLinkResolver("ValveSignatureByteOrder", a_database, true);
            m_links[14] = new CIntLinkResolver(0, a_database);
        }
    }
    /// <summary>
    /// struct_ViewStatus_Sammelstatus
    /// </summary>
    public class CSTRUCT_VIEW_SAMMELSTATUS : CBaseStructTable
    {
        /// <summary>
        /// Holds 36 slots in three parts. Slots 0 to 3 are parameter and path links, slots 4 to 16
        /// are integers and icon names, and slots 17 to 35 are strings and integers with a
        /// repeating pattern.
        /// </summary>
        public CSTRUCT_VIEW_SAMMELSTATUS(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[36];
            // The three parameter links share the numeric id 486554112 and differ only in the
            // second argument: "Name", "proc" and an empty string.
            m_links[0] = new CParameterLinkLinkResolver(486554112, "Name", a_database);
            m_links[1] = new CParameterLinkLinkResolver(486554112, "proc", a_database);
            m_links[2] = new CParameterLinkLinkResolver(486554112, "", a_database);
            m_links[3] = new CStringLinkResolver("VAR_CURRENT_MODULE_PATH", a_database, true);
            // Slot 4 holds 6, and six integer-then-icon pairs follow in slots 5 to 16, for example
            // 0 with "status_ok_32.ico" and 255 with "status_passiv_32.ico". These integers (0, 1,
            // 4, 7, 3, 255) do not match the keys in C_MAIN_3793_0's icon dictionary, and those
            // file names lack the "_32" suffix, so the two lists cannot be aligned by value.
            m_links[4] = new CIntLinkResolver(6, a_database);
            m_links[5] = new CIntLinkResolver(0, a_database);
            m_links[6] = new CStringLinkResolver("status_ok_32.ico", a_database, true);
            m_links[7] = new CIntLinkResolver(1, a_database);
            m_links[8] = new CStringLinkResolver("status_maint_32.ico", a_database, true);
            m_links[9] = new CIntLinkResolver(4, a_database);
            m_links[10] = new CStringLinkResolver("status_out_of_spec_32.ico", a_database, true);
            m_links[11] = new CIntLinkResolver(7, a_database);
            m_links[12] = new CStringLinkResolver("status_funct_32.ico", a_database, true);
            m_links[13] = new CIntLinkResolver(3, a_database);
            m_links[14] = new CStringLinkResolver("status_critic_32.ico", a_database, true);
            m_links[15] = new CIntLinkResolver(255, a_database);
            m_links[16] = new CStringLinkResolver("status_passiv_32.ico", a_database, true);
            m_links[17] = new CStringLinkResolver("", a_database, true);
            // Slots 18 to 35 are six triples of the same link text, a severity string and the
            // integer 1155. The severities run OK, WARNING, WARNING, OK, ERROR, OK. Each added
            // triple needs three more slots.
            m_links[18] = new CStringLinkResolver("Link zum Sammelstatus", a_database, true);
            m_links[19] = new CStringLinkResolver("OK", a_database, true);
            m_links[20] = new CIntLinkResolver(1155, a_database);
            m_links[21] = new CStringLinkResolver("Link zum Sammelstatus", a_database, true);
            m_links[22] = new CStringLinkResolver("WARNING", a_database, true);
            m_links[23] = new CIntLinkResolver(1155, a_database);
            m_links[24] = new CStringLinkResolver("Link zum Sammelstatus", a_database, true);
            m_links[25] = new CStringLinkResolver("WARNING", a_database, true);
            m_links[26] = new CIntLinkResolver(1155, a_database);
            m_links[27] = new CStringLinkResolver("Link zum Sammelstatus", a_database, true);
            m_links[28] = new CStringLinkResolver("OK", a_database, true);
            m_links[29] = new CIntLinkResolver(1155, a_database);
            m_links[30] = new CStringLinkResolver("Link zum Sammelstatus", a_database, true);
            m_links[31] = new CStringLinkResolver("ERROR", a_database, true);
            m_links[32] = new CIntLinkResolver(1155, a_database);
            m_links[33] = new CStringLinkResolver("Link zum Sammelstatus", a_database, true);
            m_links[34] = new CStringLinkResolver("OK", a_database, true);
            m_links[35] = new CIntLinkResolver(1155, a_database);
        }
    }
    /// <summary>
    /// struct_Zero_Point_Shift_Create_SIF
    /// </summary>
    public class CSTRUCT_ZERO_POINT_SHIFT_CREATE_SIF : CBaseStructTable
    {
        /// <summary>
        /// Holds 75 slots. Slots 0 to 3 form a header, 4 to 11 describe the time axis, 12 to 19
        /// describe a "%" axis, and 20 to 27 describe a "°C" axis. Slots 28 to 54 configure the
        /// first curve and slots 55 to 74 the second. Language-string ids 1926 and 1637 recur in
        /// several places and must stay equal for the axes and curves to match.
        /// </summary>
        public CSTRUCT_ZERO_POINT_SHIFT_CREATE_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[75];
            // Id 1963 and the string "t" also open CSTRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF, in
            // slots 0 and 1 there.
            m_links[0] = new CStringLinkResolver("ZERO_POINT_SHIFT", a_database, true);
            m_links[1] = new CLStringLinkResolver(1963, a_database);
            m_links[2] = new CIntLinkResolver(1, a_database);
            m_links[3] = new CStringLinkResolver("t", a_database, true);
            // The time axis uses a format string, integer bounds 0 and 1000000000, a
            // comma-separated string, then 60, "time" and 2. These values are read by their slot
            // positions, so each one must keep its place.
            m_links[4] = new CStringLinkResolver("d.hh:mm:ss", a_database, true);
            m_links[5] = new CIntLinkResolver(0, a_database);
            m_links[6] = new CIntLinkResolver(1000000000, a_database);
            m_links[7] = new CIntLinkResolver(0, a_database);
            m_links[8] = new CStringLinkResolver("31536000,AUTO", a_database, true);
            m_links[9] = new CIntLinkResolver(60, a_database);
            m_links[10] = new CStringLinkResolver("time", a_database, true);
            m_links[11] = new CIntLinkResolver(2, a_database);
            // The "%" axis is labelled by id 1926 and holds two integer pairs, -300/600 and
            // -20/40, then 1 and the format "0.0".
            m_links[12] = new CLStringLinkResolver(1926, a_database);
            m_links[13] = new CStringLinkResolver("%", a_database, true);
            m_links[14] = new CIntLinkResolver(-300, a_database);
            m_links[15] = new CIntLinkResolver(600, a_database);
            m_links[16] = new CIntLinkResolver(-20, a_database);
            m_links[17] = new CIntLinkResolver(40, a_database);
            m_links[18] = new CIntLinkResolver(1, a_database);
            m_links[19] = new CStringLinkResolver("0.0", a_database, true);
            // The "°C" axis has the same eight-slot shape as the "%" axis, labelled by id 1637.
            // Here both integer pairs are -70/170.
            m_links[20] = new CLStringLinkResolver(1637, a_database);
            m_links[21] = new CStringLinkResolver("°C", a_database, true);
            m_links[22] = new CIntLinkResolver(-70, a_database);
            m_links[23] = new CIntLinkResolver(170, a_database);
            m_links[24] = new CIntLinkResolver(-70, a_database);
            m_links[25] = new CIntLinkResolver(170, a_database);
            m_links[26] = new CIntLinkResolver(1, a_database);
            m_links[27] = new CStringLinkResolver("0.0", a_database, true);
            // Slots 28 to 34 hold id 1966, three 1s, "Gray", 0 and 2. Slots 35 to 40 then open the
            // first curve with id 1926 twice, followed by 0, "Blue", 0 and 2.
            m_links[28] = new CLStringLinkResolver(1966, a_database);
            m_links[29] = new CIntLinkResolver(1, a_database);
            m_links[30] = new CIntLinkResolver(1, a_database);
            m_links[31] = new CIntLinkResolver(1, a_database);
            m_links[32] = new CStringLinkResolver("Gray", a_database, true);
            m_links[33] = new CIntLinkResolver(0, a_database);
            m_links[34] = new CIntLinkResolver(2, a_database);
            m_links[35] = new CLStringLinkResolver(1926, a_database);
            m_links[36] = new CLStringLinkResolver(1926, a_database);
            m_links[37] = new CIntLinkResolver(0, a_database);
            m_links[38] = new CStringLinkResolver("Blue", a_database, true);
            m_links[39] = new CIntLinkResolver(0, a_database);
            m_links[40] = new CIntLinkResolver(2, a_database);
            // The first read block spans slots 41 to 54: a parameter link, "COMM", "0x1380", three
            // ZeroPointShiftRead names and "DWORD". Then come 1, "0x1100", the same three names
            // again, "INT16" and "0.01".
            m_links[41] = new CParameterLinkLinkResolver(203423747, "", a_database);
            m_links[42] = new CStringLinkResolver("COMM", a_database, true);
            m_links[43] = new CStringLinkResolver("0x1380", a_database, true);
            m_links[44] = new CStringLinkResolver("ZeroPointShiftReadFirstIndex", a_database, true);
            m_links[45] = new CStringLinkResolver("ZeroPointShiftReadLastIndex", a_database, true);
            m_links[46] = new CStringLinkResolver("ZeroPointShiftReadValues", a_database, true);
            m_links[47] = new CStringLinkResolver("DWORD", a_database, true);
            m_links[48] = new CIntLinkResolver(1, a_database);
            m_links[49] = new CStringLinkResolver("0x1100", a_database, true);
            m_links[50] = new CStringLinkResolver("ZeroPointShiftReadFirstIndex", a_database, true);
            m_links[51] = new CStringLinkResolver("ZeroPointShiftReadLastIndex", a_database, true);
            m_links[52] = new CStringLinkResolver("ZeroPointShiftReadValues", a_database, true);
            m_links[53] = new CStringLinkResolver("INT16", a_database, true);
            m_links[54] = new CStringLinkResolver("0.01", a_database, true);
            // The second curve mirrors slots 35 to 40 using id 1637 twice, with 1, "Magenta", 1
            // and 1 in place of 0, "Blue", 0 and 2.
            m_links[55] = new CLStringLinkResolver(1637, a_database);
            m_links[56] = new CLStringLinkResolver(1637, a_database);
            m_links[57] = new CIntLinkResolver(1, a_database);
            m_links[58] = new CStringLinkResolver("Magenta", a_database, true);
            m_links[59] = new CIntLinkResolver(1, a_database);
            m_links[60] = new CIntLinkResolver(1, a_database);
            // Slots 61 to 74 copy slots 41 to 54 exactly, except slot 69, which holds "0x1280"
            // where slot 49 holds "0x1100".
            m_links[61] = new CParameterLinkLinkResolver(203423747, "", a_database);
            m_links[62] = new CStringLinkResolver("COMM", a_database, true);
            m_links[63] = new CStringLinkResolver("0x1380", a_database, true);
            m_links[64] = new CStringLinkResolver("ZeroPointShiftReadFirstIndex", a_database, true);
            m_links[65] = new CStringLinkResolver("ZeroPointShiftReadLastIndex", a_database, true);
            m_links[66] = new CStringLinkResolver("ZeroPointShiftReadValues", a_database, true);
            m_links[67] = new CStringLinkResolver("DWORD", a_database, true);
            m_links[68] = new CIntLinkResolver(1, a_database);
            m_links[69] = new CStringLinkResolver("0x1280", a_database, true);
            m_links[70] = new CStringLinkResolver("ZeroPointShiftReadFirstIndex", a_database, true);
            m_links[71] = new CStringLinkResolver("ZeroPointShiftReadLastIndex", a_database, true);
            m_links[72] = new CStringLinkResolver("ZeroPointShiftReadValues", a_database, true);
            m_links[73] = new CStringLinkResolver("INT16", a_database, true);
            m_links[74] = new CStringLinkResolver("0.01", a_database, true);
        }
    }
    /// <summary>
    /// struct_Zero_Point_Shift_Read_SIF
    /// </summary>
    public class CSTRUCT_ZERO_POINT_SHIFT_READ_SIF : CBaseStructTable
    {
        /// <summary>
        /// Both slots hold the same parameter link, 203423747, which is also the one used in the
        /// read blocks and update tables for zero point shift.
        /// </summary>
        public CSTRUCT_ZERO_POINT_SHIFT_READ_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[2];
            m_links[0] = new CParameterLinkLinkResolver(203423747, "", a_database);
            m_links[1] = new CParameterLinkLinkResolver(203423747, "", a_database);
        }
    }
    /// <summary>
    /// struct_Zero_Point_Shift_Update_From_SIF_
    /// </summary>
    public class CSTRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF : CBaseStructTable
    {
        /// <summary>
        /// The five ids match the create table: 1963 and "t" from its header, 1926 and 1637 from
        /// its axes. Id 2084 appears only here.
        /// </summary>
        public CSTRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[5];
            m_links[0] = new CLStringLinkResolver(1963, a_database);
            m_links[1] = new CStringLinkResolver("t", a_database, true);
            m_links[2] = new CLStringLinkResolver(1926, a_database);
            m_links[3] = new CLStringLinkResolver(1637, a_database);
            m_links[4] = new CLStringLinkResolver(2084, a_database);
        }
    }
    /// <summary>
    /// struct_Zero_Point_Shift_Update_To_SIF_
    /// </summary>
    public class CSTRUCT_ZERO_POINT_SHIFT_UPDATE_TO_SIF : CBaseStructTable
    {
        /// <summary>
        /// Follows the same 15-slot layout as the valve update-to table. It uses ids 1926 and 1637
        /// in pairs, parameter link 203423747 where the valve table has a version link, and
        /// ZeroPointShift names in the four string slots, with integer 0 closing slot 14.
        /// </summary>
        public CSTRUCT_ZERO_POINT_SHIFT_UPDATE_TO_SIF(CBaseDatabase a_database)
            : base(a_database)
        {
            m_links = new CBaseLinkResolver[15];
            m_links[0] = new CLStringLinkResolver(1926, a_database);
            m_links[1] = new CLStringLinkResolver(1926, a_database);
            m_links[2] = new CParameterLinkLinkResolver(203423747, "", a_database);
            m_links[3] = new CStringLinkResolver("ZeroPointShiftMaxXRead", a_database, true);
            m_links[4] = new CStringLinkResolver("ZeroPointShiftByteOrder", a_database, true);
            m_links[5] = new CStringLinkResolver("ZeroPointShiftMaxYRead", a_database, true);
            m_links[6] = new CStringLinkResolver("ZeroPointShiftByteOrder", a_database, true);
            m_links[7] = new CLStringLinkResolver(1637, a_database);
            m_links[8] = new CLStringLinkResolver(1637, a_database);
            m_links[9] = new CParameterLinkLinkResolver(203423747, "", a_database);
            m_links[10] = new CStringLinkResolver("ZeroPointShiftMaxXRead", a_database, true);
            m_links[11] = new CStringLinkResolver("ZeroPointShiftByteOrder", a_database, true);
            m_links[12] = new CStringLinkResolver("ZeroPointShiftMaxYRead", a_database, true);
            m_links[13] = new CStringLinkResolver("ZeroPointShiftByteOrder", a_database, true);
            m_links[14] = new CIntLinkResolver(0, a_database);
        }
    }
    /// <summary>
    /// Trovis3793_0_MAIN
    /// </summary>
    public class C_MAIN_3793_0 : CBaseMainTable
    {
        /// <summary>
        /// The only settable flag, defaulting to true. The overrides that follow are get-only and
        /// return constants.
        /// </summary>
        public override bool autoTreeDep { get; set; } = true;
        public override bool onlineModus
        {
            get
            {
                return true;
            }
        }
        public override bool alarmSystem
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The value sits just under 0.001, so a comparison that uses it as a tolerance will accept
        /// differences below that bound.
        /// </summary>
        public override double precision
        {
            get
            {
                return 0.0009999999999;
            }
        }
        public override string invalidVersion
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// A new three-element array is built from the current parameter table on every read.
        /// Callers therefore get parameters from whichever table is current at that moment and
        /// cannot alter any shared array.
        /// </summary>
        public override IBaseParameter[] fileNameParameters
        {
            get
            {
                return new IBaseParameter[] 
                {
                    m_database.currentParameterTable.parameters[134348896],
                    m_database.currentParameterTable.parameters[452985600],
                    m_database.currentParameterTable.parameters[452985602]
                };
            }
        }
        /// <summary>
        /// Passes function id 4100 together with functionCallParameters[0], which the constructor
        /// sets. This ties the call to the entry in functionIDs and to the
        /// "STRUCT_VIEW_SAMMELSTATUS" resolver.
        /// </summary>
        public override void infobarView()
        {
            CView.viewParameter(m_database.currentFunctionTable.buildParamList(4100, functionCallParameters[0], -1, null), m_database);
        }
        /// <summary>
        /// helpFiles, helpNames and helpGroups each return two entries. Position 0 pairs string 301
        /// with name 300 and the "_0" group, and position 1 pairs 304 with 303 and "_1". Adding a
        /// help entry means extending all three arrays in the same order.
        /// </summary>
        public override string[] helpFiles
        {
            get
            {
                return new string[]
                {
                    m_database.translateString(301),
                    m_database.translateString(304)
                };
            }
        }
        public override string[] helpNames
        {
            get
            {
                return new string[]
                {
                    m_database.translateString(300),
                    m_database.translateString(303)
                };
            }
        }
        public override string[] helpGroups
        {
            get
            {
                return new string[]
                {
                    "6d004d9a-5756-406f-a4e8-f31eff8e20c1_0",
                    "6d004d9a-5756-406f-a4e8-f31eff8e20c1_1"
                };
            }
        }
        /// <summary>
        /// Reads a fixed parameter id from the current parameter table on each access.
        /// </summary>
        public override IBaseParameter versionParameter
        {
            get
            {
                return m_database.currentParameterTable.parameters[134348832];
            }
        }
        /// <summary>
        /// Sets up one SDC table, the icon map and the single function-call binding used by
        /// infobarView.
        /// </summary>
        public C_MAIN_3793_0(CBaseDatabase a_database)
            : base (a_database)
        {
            m_SdcTables = new CBaseSdcTable[]
            {
                new C_SDC_DTM_HART_3793_0(m_database)
            };
            // The capacity of 17 matches the 17 keys, 0 to 16. Dictionary.Add throws
            // ArgumentException on a repeated key. Keys 0 to 4 map to ".ico" file names, while
            // keys 5 to 16 map to names without an extension.
            m_iconDictionary = new Dictionary<int, string>(17);
            m_iconDictionary.Add(0, "status_ok.ico");
            m_iconDictionary.Add(1, "status_maint.ico");
            m_iconDictionary.Add(2, "status_out_of_spec.ico");
            m_iconDictionary.Add(3, "status_funct.ico");
            m_iconDictionary.Add(4, "status_critic.ico");
            m_iconDictionary.Add(5, "Mode_Safe");
            m_iconDictionary.Add(6, "Mode_Auto");
            m_iconDictionary.Add(7, "Mode_Man");
            m_iconDictionary.Add(8, "Mode_Steering");
            m_iconDictionary.Add(9, "Mode_Function");
            m_iconDictionary.Add(10, "User_Level_Write");
            m_iconDictionary.Add(11, "Digital_Output_Inactive");
            m_iconDictionary.Add(12, "Digital_Output_Inactive_C");
            m_iconDictionary.Add(13, "Digital_Output_Inactive_D");
            m_iconDictionary.Add(14, "Digital_Output_Inactive_1");
            m_iconDictionary.Add(15, "Digital_Output_Inactive_2");
            m_iconDictionary.Add(16, "Digital_Output_Inactive_3");
            // Holds one row with one resolver. Its string "STRUCT_VIEW_SAMMELSTATUS" matches the
            // name of the struct class above, and its link source maps key -1 to the single value
            // "View".
            functionCallParameters = new CBaseLinkResolver[1][]
            {
                new CBaseLinkResolver[1]
                {
                    new CStringLinkResolver("STRUCT_VIEW_SAMMELSTATUS", m_database, true)
                    {
                        linkSource = new SortedList<int, string[]>(1)
                        { 
                            { -1, new string[] { "View" } }
                        }
                    }
                }
            };
            // Holds a single id, 4100, the same id infobarView passes to buildParamList alongside
            // functionCallParameters[0].
            functionIDs = new int[] { 4100 };
        }
    }
    /// <summary>
    /// Defines three levels. names, ids and the rows of m_bVisible line up by position, so level 10
    /// is the second name and the second visibility row.
    /// </summary>
    public class C_LEVEL : CBaseLevelTable
    {
        public override string[] names
        {
            get
            {
                return new string[]
                {
                    m_database.translateString(1642),
                    m_database.translateString(202),
                    m_database.translateString(2080)
                };
            }
        }
        /// <summary>
        /// Ids are spaced 0, 10 and 20 rather than numbered 0, 1, 2, so a level's id and its array
        /// index differ.
        /// </summary>
        public override int[] ids
        {
            get
            {
                return new int[]
                {
                    0,
                    10,
                    20
                };
            }
        }
        public C_LEVEL(CBaseDatabase a_database)
            : base(a_database)
        {
            // Each row has 21 flags. The first two rows are all true, and the third is new
            // bool[21], which C# fills with false.
            m_bVisible = new bool[3][]
            {
                new bool[]
                {
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true
                },
                new bool[]
                {
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true,
                    true
                },
                new bool[21]
            };
        }
    }
    /// <summary>
    /// An empty menu: names and all per-item arrays have zero length, so there is no index a menu
    /// action could address.
    /// </summary>
    public class C_MENU : CBaseMenuTable
    {
        public override string[] names
        {
            get
            {
                return new string[0];
            }
        }
        /// <summary>
        /// With no items defined, every index is out of range, so any call throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override IActionResult doMenuAction(int a_nIndex, IList<IDelayedOperation> a_delayedOperations)
        {
            throw new ArgumentOutOfRangeException();
        }
        public C_MENU(CBaseDatabase a_database)
            : base (a_database)
        {
            // These four arrays must stay the same length as names. Adding a menu entry means
            // extending all of them and handling its index in doMenuAction.
            m_bSeparator = new bool[0];
            m_bDeviceCommunication = new bool[0];
            m_bButton = new bool[0];
            m_bVisible = new bool[0][];
        }
    }
}
