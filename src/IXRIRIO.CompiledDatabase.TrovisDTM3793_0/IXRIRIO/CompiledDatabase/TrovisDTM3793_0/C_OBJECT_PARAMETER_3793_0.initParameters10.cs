/*
 * Fills the parameter table's m_parameters collection with descriptor objects for two areas, keyed
 * by 32-bit IDs: regulator settings and state under the 0x0900xxxx keys, and initialization
 * settings and state under the 0x0901xxxx keys, plus one 0x081F0023 entry. Each descriptor is
 * either a numeric value parameter or a combo parameter. A numeric parameter carries a raw min and
 * max, and sometimes a 0.01 scale factor with a one-decimal printf-style edit format. A combo
 * parameter carries a range string and the name of a linked table. Every descriptor receives this
 * table through its constructor, names one communication column, and takes an object-parameter
 * link from m_database.currentObjectParameterTable.links. That links collection must therefore
 * hold at least 18 entries when this runs. A few entries use dedicated subclasses that also carry
 * function IDs, argument resolvers and dependency lists tying them to other parameters.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using CoreValueParameter = IXRIRIO.CoreDatabaseLogic.CValueParameter;
using CoreTable_ = IXRIRIO.CoreDatabaseLogic.CBaseParameterTable;
using CoreParameter_ = IXRIRIO.CoreDatabaseLogic.CBaseParameter;
using CoreValueParameter_ = IXRIRIO.CoreDatabaseLogic.CValueParameter;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CoreTable_
    {
        /// <summary>
        /// Runs straight through with no branching. Each statement builds one descriptor with an
        /// object initializer and adds it under its ID. Keys ascend from 0x081F0023 to 0x09010205,
        /// each appears once, and each key equals the defaultConstID set inside its own
        /// initializer. The key and the ID are written separately, so keep them in step when adding
        /// or renumbering an entry. An exception from any constructor, indexer or Add stops every
        /// addition after it.
        /// </summary>
        private void initParameters10()
        {
            // This is the only 0x081F entry here and the only one linked through links[15]. The
            // raw range 100..10000 scaled by 0.01 gives 1.0..100.0 in the % unit, and the default
            // string "1500" scales to 15.0. The name is literal text rather than a language ID.
            m_parameters.Add(0x081F0023, new CUdoValueParameter(this) {
                defaultConstMinValue = 100D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x081F0023,
                defaultConstName = "2. Einschaltschwelle (Entlüften)",
                defaultConstDefaultValue = "1500",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"SecondaryPneumaticModule_Main_SECOND_THRESHOLD_DEAERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[15]});
            // Starts the 0x0900xxxx block, and every entry in it uses links[16]. The six entries
            // 0x09000000..0x09000005 pair by position with 0x09000050..0x09000055 further down.
            // Each pair has the same min, max, factor and default. These six map to PERSISTENT
            // columns and are named by language ID, while the later six map to CURRENT_USED
            // columns and carry literal names. Here 350..10000 scales to 3.5..100.0 and the
            // default 350 to 3.5, so the default sits on the lower bound.
            m_parameters.Add(0x09000000, new CUdoValueParameter(this) {
                defaultConstMinValue = 350D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000000,
                defaultConstNameLangID = 26,
                defaultConstComment = "Code 8.4.3",
                defaultConstDefaultValue = "350",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_AERATE_KP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Raw 10..300 at factor 0.01 is 0.1..3.0, and the default "80" is 0.8. The Ki entries
            // 0x09000004, 0x09000051 and 0x09000054 use the same bounds, so check those whenever
            // this range changes.
            m_parameters.Add(0x09000001, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 300D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000001,
                defaultConstNameLangID = 28,
                defaultConstComment = "Code 8.4.4",
                defaultConstDefaultValue = "80",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_AERATE_KI_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Raw 50..10000 gives 0.5..100.0, and the default 2000 gives 20.0. These numbers are
            // repeated in 0x09000005, 0x09000052 and 0x09000055.
            m_parameters.Add(0x09000002, new CUdoValueParameter(this) {
                defaultConstMinValue = 50D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000002,
                defaultConstNameLangID = 29,
                defaultConstComment = "Code 8.4.5",
                defaultConstDefaultValue = "2000",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_AERATE_KD_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Deaerate counterpart of 0x09000000 with identical numbers (3.5..100.0, default 3.5).
            // Only the ID, language ID, comment and column differ.
            m_parameters.Add(0x09000003, new CUdoValueParameter(this) {
                defaultConstMinValue = 350D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000003,
                defaultConstNameLangID = 30,
                defaultConstComment = "Code 8.4.6",
                defaultConstDefaultValue = "350",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_DEAERATE_KP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Deaerate counterpart of 0x09000001: 0.1..3.0 with default 0.8, and the same raw
            // bounds 10 and 300.
            m_parameters.Add(0x09000004, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 300D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000004,
                defaultConstNameLangID = 31,
                defaultConstComment = "Code 8.4.7",
                defaultConstDefaultValue = "80",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_DEAERATE_KI_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Deaerate counterpart of 0x09000002: 0.5..100.0 with default 20.0. The language IDs
            // in this group do not follow key order (this one is 27, 0x09000000 is 26), so look
            // each one up by value rather than deriving it from a neighbour.
            m_parameters.Add(0x09000005, new CUdoValueParameter(this) {
                defaultConstMinValue = 50D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000005,
                defaultConstNameLangID = 27,
                defaultConstComment = "Code 8.4.8",
                defaultConstDefaultValue = "2000",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_DEAERATE_KD_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Raw 10..10000 gives 0.1..100.0 %, and the default 10 gives 0.1, which is the lower
            // bound. 0x09000046 and 0x09010205 have the same numbers, and 0x09010205 also shares
            // language ID 231. The three differ in column and in link: links[16] here and for
            // 0x09000046, links[17] for 0x09010205.
            m_parameters.Add(0x09000021, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000021,
                defaultConstNameLangID = 231,
                defaultConstComment = "Code 8.4.1",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_DEAD_ZONE_INTEGRAL_PART_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Unlike the scaled entries around it, no conversion factor or edit format is set. The
            // range 0..32767 ms tops out at the largest signed 16-bit value, and no default string
            // is supplied.
            m_parameters.Add(0x09000022, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09000022,
                defaultConstNameLangID = 500,
                defaultConstUnit = "ms",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_SWITCH_OFF_TIME_AERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Deaerate twin of 0x09000022, with the same unscaled 0..32767 ms range and no
            // default.
            m_parameters.Add(0x09000023, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09000023,
                defaultConstNameLangID = 501,
                defaultConstUnit = "ms",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PERSISTENT_SWITCH_OFF_TIME_DEAERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // 0..2500 scaled by 0.01 is 0.0..25.0 %, and the default 100 gives 1.0. 0x0900002B,
            // the upper-limit twin, shares every number. The combo 0x09000091 maps to the column
            // with the same LOWER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION stem prefixed by
            // ENABLE_.
            m_parameters.Add(0x09000028, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 2500D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000028,
                defaultConstNameLangID = 765,
                defaultConstDefaultValue = "100",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_LOWER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Upper-limit twin of 0x09000028: 0.0..25.0 % with default 1.0. Its ENABLE_ column
            // partner is the combo 0x09000095.
            m_parameters.Add(0x0900002B, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 2500D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x0900002B,
                defaultConstNameLangID = 1340,
                defaultConstDefaultValue = "100",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_UPPER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // The signed range −2500..12500 scales to −25.0..125.0 %, so values below 0 and above
            // 100 are inside the limits. It carries the short name "SPw" as well as a language ID,
            // and no default. 0x09010090 in the initialization block uses the same range.
            m_parameters.Add(0x09000040, new CUdoValueParameter(this) {
                defaultConstMinValue = -2500D,
                defaultConstMaxValue = 12500D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000040,
                defaultConstNameLangID = 210,
                defaultConstShortName = "SPw",
                defaultConstComment = "Code 9.5",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_SETPOINT_SP_W_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // The symmetric range −12000..12000 scales to −120.0..120.0 %. Like 0x09000040 it has
            // a short name and no default string.
            m_parameters.Add(0x09000041, new CUdoValueParameter(this) {
                defaultConstMinValue = -12000D,
                defaultConstMaxValue = 12000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000041,
                defaultConstNameLangID = 212,
                defaultConstShortName = "CDw",
                defaultConstComment = "Code 9.8 / 13.1.2.5",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CONTROL_DEVIATION_CD_W_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // −32768..32767 is the full signed 16-bit span, which at factor 0.01 is
            // −327.68..327.67 %. The entry has a literal name, the short name "SPp" and no
            // default. 0x09000043 is built the same way for the secondary column.
            m_parameters.Add(0x09000042, new CUdoValueParameter(this) {
                defaultConstMinValue = -32768D,
                defaultConstMaxValue = 32767D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000042,
                defaultConstName = "primärer Sollwert für die Pneumatik SPp",
                defaultConstShortName = "SPp",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_SETPOINT_PRIMARY_SPP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Same full-span setup as 0x09000042, with short name "SPs" and the
            // SETPOINT_SECONDARY_SPS column.
            m_parameters.Add(0x09000043, new CUdoValueParameter(this) {
                defaultConstMinValue = -32768D,
                defaultConstMaxValue = 32767D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000043,
                defaultConstName = "sekundärer Sollwert für die Pneumatik SPs",
                defaultConstShortName = "SPs",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_SETPOINT_SECONDARY_SPS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Unscaled 0..32767 ms like 0x09000022, but on a CURRENT_USED column and named by
            // literal German text instead of a language ID. No default is set.
            m_parameters.Add(0x09000044, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09000044,
                defaultConstName = "Ausschaltzeit des 2. Kolbens belüften",
                defaultConstUnit = "ms",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_SWITCH_OFF_TIME_AERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Deaerate twin of 0x09000044. 0x09000023 holds the same range on the PERSISTENT
            // column.
            m_parameters.Add(0x09000045, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09000045,
                defaultConstName = "Ausschaltzeit des 2. Kolbens entlüften",
                defaultConstUnit = "ms",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_SWITCH_OFF_TIME_DEAERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // CURRENT_USED twin of 0x09000021 with the identical 0.1..100.0 % range and 0.1
            // default, named by literal text.
            m_parameters.Add(0x09000046, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000046,
                defaultConstName = "Tote Zone des I-Anteils",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_DEAD_ZONE_INTEGRAL_PART_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Begins the CURRENT_USED gain group 0x09000050..0x09000055. Each entry mirrors the
            // PERSISTENT entry at the same position among 0x09000000..0x09000005 and adds a short
            // name. Here the range is 3.5..100.0 with default 3.5.
            m_parameters.Add(0x09000050, new CUdoValueParameter(this) {
                defaultConstMinValue = 350D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000050,
                defaultConstName = "Kp belüften",
                defaultConstShortName = "Kp bel.",
                defaultConstDefaultValue = "350",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_AERATE_KP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Mirrors 0x09000001: 0.1..3.0, default 0.8.
            m_parameters.Add(0x09000051, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 300D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000051,
                defaultConstName = "Ki belüften",
                defaultConstShortName = "Ki bel.",
                defaultConstDefaultValue = "80",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_AERATE_KI_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Mirrors 0x09000002: 0.5..100.0, default 20.0.
            m_parameters.Add(0x09000052, new CUdoValueParameter(this) {
                defaultConstMinValue = 50D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000052,
                defaultConstName = "Kd belüften",
                defaultConstShortName = "Kd bel.",
                defaultConstDefaultValue = "2000",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_AERATE_KD_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Mirrors 0x09000003: 3.5..100.0, default 3.5 at the lower bound.
            m_parameters.Add(0x09000053, new CUdoValueParameter(this) {
                defaultConstMinValue = 350D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000053,
                defaultConstName = "Kp entlüften",
                defaultConstShortName = "Kp entl.",
                defaultConstDefaultValue = "350",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_DEAERATE_KP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Mirrors 0x09000004: 0.1..3.0, default 0.8.
            m_parameters.Add(0x09000054, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 300D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000054,
                defaultConstName = "Ki entlüften",
                defaultConstShortName = "Ki entl.",
                defaultConstDefaultValue = "80",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_DEAERATE_KI_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Mirrors 0x09000005: 0.5..100.0, default 20.0. This closes the gain group.
            m_parameters.Add(0x09000055, new CUdoValueParameter(this) {
                defaultConstMinValue = 50D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09000055,
                defaultConstName = "Kd entlüften",
                defaultConstShortName = "Kd entl.",
                defaultConstDefaultValue = "2000",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CURRENT_USED_DEAERATE_KD_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // First combo entry. A combo carries a range string instead of numeric min and max,
            // plus a linked table name, and no conversion factor or format. "0..1" allows the raw
            // values 0 and 1, and the default "1" is the upper one. 0x09000091, 0x09000094 and
            // 0x09000095 reuse the same table name.
            m_parameters.Add(0x09000090, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
                defaultConstID = 0x09000090,
                defaultConstNameLangID = 1699,
                defaultConstComment = "Code 8.4.2",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_ENABLE_INTEGRAL_PART_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Same table and range as 0x09000090, but with a literal name and no default string.
            m_parameters.Add(0x09000091, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
                defaultConstID = 0x09000091,
                defaultConstName = "I-Anteil in der untere Endlage",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_ENABLE_LOWER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Range 25..100, so 0 through 24 fall outside it, and the default "100" is its upper
            // end. 0x09000093 uses the same table Regulator_Pneumatic_Choke and the same numbers
            // for the deaerate column.
            m_parameters.Add(0x09000092, new CUdoComboParameter(this) {
                defaultConstRangeString = "25..100",
                defaultConstLinkedTableName = "Regulator_Pneumatic_Choke",
                defaultConstID = 0x09000092,
                defaultConstNameLangID = 675,
                defaultConstComment = "Code 8.4.9 / 7.21",
                defaultConstDefaultValue = "100",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PNEUMATIC_CHOKE_AERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Deaerate twin of 0x09000092: 25..100 with default 100.
            m_parameters.Add(0x09000093, new CUdoComboParameter(this) {
                defaultConstRangeString = "25..100",
                defaultConstLinkedTableName = "Regulator_Pneumatic_Choke",
                defaultConstID = 0x09000093,
                defaultConstNameLangID = 676,
                defaultConstComment = "Code 8.4.10 / 7.22",
                defaultConstDefaultValue = "100",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_PNEUMATIC_CHOKE_DEAERATE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Two-value combo on the shared Regulator_Enable_Function_Block table, with no
            // default.
            m_parameters.Add(0x09000094, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
                defaultConstID = 0x09000094,
                defaultConstName = "Einfrieren des I-Anteils",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_FREEZE_INTEGRAL_PART_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Pairs with the numeric 0x0900002B through the ENABLE_ prefix of its column. Two
            // values, no default.
            m_parameters.Add(0x09000095, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Enable_Function_Block",
                defaultConstID = 0x09000095,
                defaultConstName = "I-Anteil in der obere Endlage",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_ENABLE_UPPER_LIMIT_POSITION_INTEGRAL_PART_DEAKTIVATION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Uses the table name "Enable_Function_Block" without the Regulator_ prefix found on
            // 0x09000090, 0x09000091, 0x09000094 and 0x09000095, so it names a different table
            // string. The default is 1 within 0..1.
            m_parameters.Add(0x09000096, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Enable_Function_Block",
                defaultConstID = 0x09000096,
                defaultConstNameLangID = 752,
                defaultConstComment = "Code 8.4.12",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_ENABLE_SPEED_BASED_VALVE_LIMIT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // "0..2" allows the three raw values 0, 1 and 2. No default is given.
            m_parameters.Add(0x090000A0, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Moving_Direction",
                defaultConstID = 0x090000A0,
                defaultConstName = "Sollwertänderungsrichtung",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_MOVING_DIRECTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Two-value combo on Regulator_Standstill, with a literal name and no default.
            m_parameters.Add(0x090000A1, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Standstill",
                defaultConstID = 0x090000A1,
                defaultConstName = "Stillstand (Ventil + Kolben)",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_STANDSTILL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Named in English literal text, unlike its German neighbours. The default is 1 of
            // 0..1.
            m_parameters.Add(0x090000A2, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Control_Loop_Mode",
                defaultConstID = 0x090000A2,
                defaultConstName = "Control Loop Mode",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_CONTROL_LOOP_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Two-value combo on Regulator_Movement, with no default.
            m_parameters.Add(0x090000A3, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Regulator_Movement",
                defaultConstID = 0x090000A3,
                defaultConstName = "Ventilbewegung",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_VALVE_POSITION_MOVEMENT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Min and max are both 1, so 1 is the only value in range, and the default is also
            // "1". This is the first entry with flags 360 instead of 104. Every flags-360 entry in
            // this method (this one and 0x09010001 through 0x09010006) has this min = max =
            // default = 1 shape, and every other entry uses 104.
            m_parameters.Add(0x090000A4, new CUdoValueParameter(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x090000A4,
                defaultConstName = "Zurücksetzen des I-Anteils",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Regulator_Main_RESET_INTEGRAL_PART_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Unscaled 0..32767 with no unit and no default. The upper counterpart 0x09000201
            // defaults to 32767, its maximum.
            m_parameters.Add(0x09000200, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09000200,
                defaultConstName = "minimale Ventilposition im Steuerbetrieb",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_LOWER_VALVE_LIMIT_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // The default "32767" equals the maximum, so the initial value is at the top of the
            // range. Its lower twin 0x09000200 has no default.
            m_parameters.Add(0x09000201, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09000201,
                defaultConstName = "maximale Ventilposition im Steuerbetrieb",
                defaultConstDefaultValue = "32767",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Regulator_Main_UPPER_VALVE_LIMIT_CONTROL_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[16]});
            // Starts the 0x0901xxxx block, and every entry in it uses links[17]. Seven combos here
            // share the Activity_Parameter table with range 0..1: this one, 0x09010007 through
            // 0x09010011, and 0x09010010.
            m_parameters.Add(0x09010000, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 0x09010000,
                defaultConstNameLangID = 664,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_BATCH_INITIALIZATION_ACTIVITY_ACTIVE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // A dedicated subclass replaces CUdoValueParameter so that function calls can be
            // attached. functionIDs and functionCallParameters are parallel arrays: two argument
            // lists for two IDs, both 10, so keep their lengths equal when adding or removing a
            // call. The first list starts with a CLocalParameterLinkLinkResolver for 256 (0x100),
            // whose linkSource is a one-entry SortedList mapping key −1 to {"PreWrite"}. It
            // continues with a CIntLinkResolver for 3 and a CLStringLinkResolver for 1312. The
            // second list (int 1, int 1, CLStringLinkResolver 1452) is identical to the one used
            // by 0x09010005.
            m_parameters.Add(0x09010001, new CParameter0x09010001(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x09010001,
                defaultConstNameLangID = 702,
                defaultConstComment = "Code 7.24",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Initialization_Main_INITIALIZATION_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver(256, "", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"PreWrite"}}}}, new CIntLinkResolver(3, m_database), new CLStringLinkResolver(1312, m_database)}, new CBaseLinkResolver[] {new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1452, m_database)}},
                functionIDs = new int[] {10, 10}});
            // Same single-value shape as 0x09010001 (min = max = default = 1, flags 360), but
            // built as a plain CUdoValueParameter, so no function calls are attached.
            m_parameters.Add(0x09010002, new CUdoValueParameter(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x09010002,
                defaultConstNameLangID = 703,
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Initialization_Main_INITIALIZATION_STOP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Single-value entry with flags 360. 0x09010004 is its twin for the second
            // confirmation column.
            m_parameters.Add(0x09010003, new CUdoValueParameter(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x09010003,
                defaultConstNameLangID = 22,
                defaultConstComment = "Code 7.13",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Initialization_Main_CONFIRM_VALVE_POSITION_1_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Twin of 0x09010003 with the same single-value shape, for CONFIRM_VALVE_POSITION_2.
            m_parameters.Add(0x09010004, new CUdoValueParameter(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x09010004,
                defaultConstNameLangID = 21,
                defaultConstComment = "Code 7.15",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Initialization_Main_CONFIRM_VALVE_POSITION_2_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Subclass with one function call: ID 10, taking the same argument list (int 1, int 1,
            // CLStringLinkResolver 1452) as the second call of 0x09010001. One list and one ID
            // keep the parallel arrays at equal length.
            m_parameters.Add(0x09010005, new CParameter0x09010005(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x09010005,
                defaultConstNameLangID = 1443,
                defaultConstComment = "Code 7.25",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Initialization_Main_ZERO_POINT_ADJUSTMENT_START_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1452, m_database)}},
                functionIDs = new int[] {10}});
            // Plain single-value counterpart of 0x09010005 for the STOP column, with no function
            // call. It relates to 0x09010005 the way 0x09010002 relates to 0x09010001.
            m_parameters.Add(0x09010006, new CUdoValueParameter(this) {
                defaultConstMinValue = 1D,
                defaultConstMaxValue = 1D,
                defaultConstID = 0x09010006,
                defaultConstNameLangID = 1444,
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(360U),
                communicationColumns = new string[] {"Initialization_Main_ZERO_POINT_ADJUSTMENT_STOP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Two-value combo on Activity_Parameter with a literal name. 0x09010008, 0x09010009
            // and 0x09010011 follow the same pattern, while 0x09010000 and 0x09010010 use language
            // IDs.
            m_parameters.Add(0x09010007, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 0x09010007,
                defaultConstName = "Zustand Initialisierung intern (Activity Parameter)",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_BATCH_INITIALIZATION_ACTIVITY_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Activity_Parameter combo for INITIALIZATION_ACTIVITY_ACTIVE, with no default.
            m_parameters.Add(0x09010008, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 0x09010008,
                defaultConstName = "Zustand Nur-Initialisierung",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_INITIALIZATION_ACTIVITY_ACTIVE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Activity_Parameter combo for INITIALIZATION_ACTIVITY, with no default.
            m_parameters.Add(0x09010009, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 0x09010009,
                defaultConstName = "Zustand Nur-Initialisierung intern (Activity Parameter)",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_INITIALIZATION_ACTIVITY_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Activity_Parameter combo for the zero-point ACTIVE column, named by language ID
            // 1442.
            m_parameters.Add(0x09010010, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 0x09010010,
                defaultConstNameLangID = 1442,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_ZERO_POINT_ADJUSTMENT_ACTIVITY_ACTIVE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Activity_Parameter combo for the zero-point activity column, with a literal name.
            m_parameters.Add(0x09010011, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Activity_Parameter",
                defaultConstID = 0x09010011,
                defaultConstName = "Zustand Nullpunktabgleich intern (Activity Parameter)",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_ZERO_POINT_ADJUSTMENT_ACTIVITY_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Two-value combo on Initialization_Regulator_Initialized, with no default.
            m_parameters.Add(0x09010020, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Regulator_Initialized",
                defaultConstID = 0x09010020,
                defaultConstName = "Status Init",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_REGULATOR_INITIALIZED_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Several settings in this block appear three times: on a CURRENT_INIT, a VALID_INIT
            // and a DESIRED_INIT column, sharing language ID, range and linked table. For the mode
            // these are 0x09010021, 0x09010027 and 0x09010100, all language ID 147 over "0..3",
            // which allows four values.
            m_parameters.Add(0x09010021, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Initialization_Initialization_Mode",
                defaultConstID = 0x09010021,
                defaultConstNameLangID = 147,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_INITIALIZATION_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Fail-safe position triple: 0x09010022, 0x09010028 and 0x09010101 share language ID
            // 16 and range 0..1.
            m_parameters.Add(0x09010022, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Fail_Safe_Position",
                defaultConstID = 0x09010022,
                defaultConstNameLangID = 16,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_FAIL_SAFE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Valve type triple: 0x09010023, 0x09010029 and 0x09010102 share language ID 683 and
            // range 0..2.
            m_parameters.Add(0x09010023, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Initialization_Valve_Type",
                defaultConstID = 0x09010023,
                defaultConstNameLangID = 683,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_VALVE_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // The only combo here on the JaNein table. The default is 1 of 0..1.
            m_parameters.Add(0x09010024, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "JaNein",
                defaultConstID = 0x09010024,
                defaultConstNameLangID = 669,
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_REGULATOR_CONFIGURATION_VALLID_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Pin distance over 0..8 (nine values) in mm with language ID 17, shared with
            // 0x0901002A and the DESIRED subclass 0x09010103. Language ID 17 also names the angle
            // pin combos and the numeric user-defined pin entries, so one name text covers several
            // parameters that differ by unit and column.
            m_parameters.Add(0x09010025, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..8",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Distance",
                defaultConstID = 0x09010025,
                defaultConstNameLangID = 17,
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_PIN_POSITION_DISTANCE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT copy of 0x09010021, differing only in comment, ID and column.
            m_parameters.Add(0x09010027, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Initialization_Initialization_Mode",
                defaultConstID = 0x09010027,
                defaultConstNameLangID = 147,
                defaultConstComment = "Code 7.30.1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_INITIALIZATION_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT copy of 0x09010022: language ID 16, range 0..1.
            m_parameters.Add(0x09010028, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Fail_Safe_Position",
                defaultConstID = 0x09010028,
                defaultConstNameLangID = 16,
                defaultConstComment = "Code 7.30.8",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_FAIL_SAFE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT copy of 0x09010023: language ID 683, range 0..2.
            m_parameters.Add(0x09010029, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Initialization_Valve_Type",
                defaultConstID = 0x09010029,
                defaultConstNameLangID = 683,
                defaultConstComment = "Code 7.30.2",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_VALVE_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT copy of 0x09010025: 0..8 in mm. The keys skip from 0x0901002A to
            // 0x0901002C, so 0x0901002B is not registered here.
            m_parameters.Add(0x0901002A, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..8",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Distance",
                defaultConstID = 0x0901002A,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.30.3",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_PIN_POSITION_DISTANCE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Angle variant of the pin position: only 0..1, unit °, on table
            // Initialization_Pin_Position_Angle. The VALID twin is 0x0901002D and the DESIRED one
            // is 0x09010105.
            m_parameters.Add(0x0901002C, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Angle",
                defaultConstID = 0x0901002C,
                defaultConstNameLangID = 17,
                defaultConstUnit = "°",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_PIN_POSITION_ANGLE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT twin of 0x0901002C with the same table, range and unit.
            m_parameters.Add(0x0901002D, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Angle",
                defaultConstID = 0x0901002D,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.30.4",
                defaultConstUnit = "°",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_PIN_POSITION_ANGLE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Primary pneumatic output: CURRENT here, VALID at 0x0901002F, DESIRED at 0x09010106,
            // all with language ID 1345 and range 0..1.
            m_parameters.Add(0x0901002E, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_PrimaryPneumaticOutput",
                defaultConstID = 0x0901002E,
                defaultConstNameLangID = 1345,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_PRIMARY_PNEUMATIC_OUTPUT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT twin of 0x0901002E.
            m_parameters.Add(0x0901002F, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_PrimaryPneumaticOutput",
                defaultConstID = 0x0901002F,
                defaultConstNameLangID = 1345,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_PRIMARY_PNEUMATIC_OUTPUT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // 0..99900 scaled by 0.01 is 0.0..999.0 mm, and the default 1500 is 15.0 mm. The VALID
            // twin 0x09010041 is identical apart from comment and column. The DESIRED counterpart
            // 0x09010120 sets no constant range or default.
            m_parameters.Add(0x09010040, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 99900D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010040,
                defaultConstNameLangID = 45,
                defaultConstDefaultValue = "1500",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_DISTANCE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT twin of 0x09010040: 0.0..999.0 mm, default 15.0.
            m_parameters.Add(0x09010041, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 99900D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010041,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.30.6",
                defaultConstDefaultValue = "1500",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_NOMINAL_RANGE_DISTANCE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // 900..17000 scales to 9.0..170.0 °, and the default 9000 gives 90.0 °. The twin is
            // 0x09010043, and the DESIRED counterpart is 0x09010121.
            m_parameters.Add(0x09010042, new CUdoValueParameter(this) {
                defaultConstMinValue = 900D,
                defaultConstMaxValue = 17000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010042,
                defaultConstNameLangID = 45,
                defaultConstDefaultValue = "9000",
                defaultConstUnit = "°",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_ANGLE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT twin of 0x09010042: 9.0..170.0 °, default 90.0.
            m_parameters.Add(0x09010043, new CUdoValueParameter(this) {
                defaultConstMinValue = 900D,
                defaultConstMaxValue = 17000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010043,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.30.7",
                defaultConstDefaultValue = "9000",
                defaultConstUnit = "°",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_NOMINAL_RANGE_ANGLE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Unscaled 0..100 % with no factor. On the scaled % entries a raw 100 would mean 1.0,
            // but here it means 100. The progress entries 0x09010053 through 0x09010055 share this
            // setup.
            m_parameters.Add(0x09010053, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 100D,
                defaultConstID = 0x09010053,
                defaultConstNameLangID = 2006,
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_BATCH_INITIALIZATION_PROGRESS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Zero-point progress, with the same unscaled 0..100 % as 0x09010053.
            m_parameters.Add(0x09010054, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 100D,
                defaultConstID = 0x09010054,
                defaultConstNameLangID = 2007,
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_ZERO_POINT_PROGRESS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Third progress entry, named by literal text instead of a language ID.
            m_parameters.Add(0x09010055, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 100D,
                defaultConstID = 0x09010055,
                defaultConstName = "Nur-Init-Fortschritt",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_INITIALIZATION_PROGRESS_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // The only range string in this method with a negative lower end: "-1..1" allows three
            // values, and the default "-1" is its lower bound.
            m_parameters.Add(0x09010056, new CUdoComboParameter(this) {
                defaultConstRangeString = "-1..1",
                defaultConstLinkedTableName = "Initialization_Step",
                defaultConstID = 0x09010056,
                defaultConstNameLangID = 1703,
                defaultConstComment = "Code 7.29",
                defaultConstDefaultValue = "-1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_BATCH_INITIALIZATION_STEP_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Unscaled 10..655 mm with default 10, the minimum. The VALID twin 0x09010071 and the
            // DESIRED entry 0x09010130 use the same numbers.
            m_parameters.Add(0x09010070, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 655D,
                defaultConstID = 0x09010070,
                defaultConstNameLangID = 17,
                defaultConstComment = "Benutzerdefinierte ",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_USER_DEFINED_PIN_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT twin of 0x09010070: 10..655 mm, default 10.
            m_parameters.Add(0x09010071, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 655D,
                defaultConstID = 0x09010071,
                defaultConstNameLangID = 17,
                defaultConstComment = "Benutzerdefinierte ",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_USER_DEFINED_PIN_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // 30..65535 s with default 30, the minimum. 65535 is the largest unsigned 16-bit
            // value.
            m_parameters.Add(0x09010072, new CUdoValueParameter(this) {
                defaultConstMinValue = 30D,
                defaultConstMaxValue = 65535D,
                defaultConstID = 0x09010072,
                defaultConstName = "Nachlaufzeit Nullpunkterkennung",
                defaultConstDefaultValue = "30",
                defaultConstUnit = "s",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_FOLLOW_UP_TIME_ZERO_POINT_DETECTION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // 0..65535 on a COUNT column, with no unit or default. 0x09010075 is set up the same
            // way.
            m_parameters.Add(0x09010074, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 65535D,
                defaultConstID = 0x09010074,
                defaultConstNameLangID = 666,
                defaultConstComment = "Code 10.1.14",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_ZERO_POINT_DETECTION_COUNT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Same 0..65535 range as 0x09010074, for the initialization count column.
            m_parameters.Add(0x09010075, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 65535D,
                defaultConstID = 0x09010075,
                defaultConstNameLangID = 667,
                defaultConstComment = "Code 10.1.13",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_INITIALIZATION_COUNT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // 0..7000 mbar with the default at the maximum, 7000. 0x09010077 (VALID) and
            // 0x09010131 (DESIRED) use the same numbers. This entry and 0x09010131 carry a literal
            // name and the same comment, while 0x09010077 uses language ID 1504.
            m_parameters.Add(0x09010076, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 7000D,
                defaultConstID = 0x09010076,
                defaultConstName = "Druckgrenze",
                defaultConstComment = "momentan noch nicht Verwendet",
                defaultConstDefaultValue = "7000",
                defaultConstUnit = "mbar",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_PRESSURE_LIMIT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // VALID_INIT pressure limit: 0..7000 mbar, default 7000.
            m_parameters.Add(0x09010077, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 7000D,
                defaultConstID = 0x09010077,
                defaultConstNameLangID = 1504,
                defaultConstDefaultValue = "7000",
                defaultConstUnit = "mbar",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_VALID_INIT_PRESSURE_LIMIT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Same scaled −25.0..125.0 % as 0x09000040, but linked through links[17] on an
            // initialization column, and without a default.
            m_parameters.Add(0x09010090, new CUdoValueParameter(this) {
                defaultConstMinValue = -2500D,
                defaultConstMaxValue = 12500D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010090,
                defaultConstNameLangID = 25,
                defaultConstComment = "Code 7.17",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_VALVE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Start of the DESIRED_INIT entries. This mode combo is identical in range, table and
            // language ID to 0x09010021 and 0x09010027.
            m_parameters.Add(0x09010100, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Initialization_Initialization_Mode",
                defaultConstID = 0x09010100,
                defaultConstNameLangID = 147,
                defaultConstComment = "Code 7.10 / 13.2.3",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_INITIALIZATION_MODE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // DESIRED_INIT fail-safe position, matching 0x09010022 and 0x09010028.
            m_parameters.Add(0x09010101, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Fail_Safe_Position",
                defaultConstID = 0x09010101,
                defaultConstNameLangID = 16,
                defaultConstComment = "Code 7.11 / 13.2.7",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_FAIL_SAFE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // DESIRED_INIT valve type, matching 0x09010023 and 0x09010029.
            m_parameters.Add(0x09010102, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Initialization_Valve_Type",
                defaultConstID = 0x09010102,
                defaultConstNameLangID = 683,
                defaultConstComment = "Code 7.1",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_VALVE_TYPE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // A subclass combo with one call, function ID 7, whose arguments are int 1, int 1, a
            // caller link "ParameterDefault" and local link 288, both on the PostEdit source. 288
            // is 0x120, the low part of key 0x09010120, which is also listed in
            // directCommunicationDependentParameters. 0x09010120 in turn points at local number
            // 259 = 0x103, this key's low part. When renumbering either entry, check both the hex
            // keys and these decimal local numbers.
            m_parameters.Add(0x09010103, new CParameter0x09010103(this) {
                defaultConstRangeString = "0..8",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Distance",
                defaultConstID = 0x09010103,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.2 / 13.2.4",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_PIN_POSITION_DISTANCE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("ParameterDefault", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"PostEdit"}}}}, new CLocalParameterLinkLinkResolver(288, "", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"PostEdit"}}}}}},
                functionIDs = new int[] {7},
                directCommunicationDependentParameters = new int[][] {new int[] {0x09010120}}});
            // Same structure for the angle pair. The local link is 289 = 0x121, and the dependent
            // is 0x09010121. That entry's resolvers use 261 = 0x105, the low part of this key.
            m_parameters.Add(0x09010105, new CParameter0x09010105(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Angle",
                defaultConstID = 0x09010105,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.3",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_PIN_POSITION_ANGLE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CCallerLinkLinkResolver("ParameterDefault", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"PostEdit"}}}}, new CLocalParameterLinkLinkResolver(289, "", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"PostEdit"}}}}}},
                functionIDs = new int[] {7},
                directCommunicationDependentParameters = new int[][] {new int[] {0x09010121}}});
            // DESIRED_INIT primary pneumatic output as a plain combo, matching 0x0901002E and
            // 0x0901002F.
            m_parameters.Add(0x09010106, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_PrimaryPneumaticOutput",
                defaultConstID = 0x09010106,
                defaultConstNameLangID = 1345,
                defaultConstComment = "Code 7.19",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_PRIMARY_PNEUMATIC_OUTPUT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // A subclass with one call, function ID 21, taking six arguments. 136184064 and
            // 136184065 are 0x081E0100 and 0x081E0101 written in decimal. They are IDs in the same
            // form as this table's keys, neither is added here, and each is read through the
            // "Default" source. The other four arguments are the ints 1, 1, 0, 1. This entry uses
            // CParameterLinkLinkResolver with a full ID, where the other subclasses use
            // CLocalParameterLinkLinkResolver with a small number.
            m_parameters.Add(0x09010107, new CParameter0x09010107(this) {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Regulation_Mode_Second_Module",
                defaultConstID = 0x09010107,
                defaultConstName = "Regelungsart 2. Pneumatikmodul",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_REGULATION_MODE_SECOND_MODULE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CParameterLinkLinkResolver(136184064, "", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Default"}}}}, new CIntLinkResolver(1, m_database), new CParameterLinkLinkResolver(136184065, "", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Default"}}}}, new CIntLinkResolver(1, m_database), new CIntLinkResolver(0, m_database), new CIntLinkResolver(1, m_database)}},
                functionIDs = new int[] {21}});
            // Combo over 0..2 whose linked table, SystemSettings_Peripheral_Device, carries a
            // SystemSettings_ prefix instead of Initialization_.
            m_parameters.Add(0x09010108, new CUdoComboParameter(this) {
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "SystemSettings_Peripheral_Device",
                defaultConstID = 0x09010108,
                defaultConstNameLangID = 711,
                defaultConstComment = "Code 7.20",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_PERIPHERAL_DEVICE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // No min, max or default constants are set here. Instead directDependencies holds
            // three resolvers, all for local number 259 (0x103, the low part of 0x09010103), named
            // ParameterDefault, SetRangeMin and SetRangeMax and bound to the Default, Range and
            // Range sources. The factor 0.01 and the format are kept, so the scaling matches
            // 0x09010040 and 0x09010041.
            m_parameters.Add(0x09010120, new CParameter0x09010120(this) {
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010120,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.5 / 13.2.6",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_NOMINAL_RANGE_DISTANCE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver(259, "ParameterDefault", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Default"}}}}, new CLocalParameterLinkLinkResolver(259, "SetRangeMin", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Range"}}}}, new CLocalParameterLinkLinkResolver(259, "SetRangeMax", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Range"}}}}}});
            // Angle twin of 0x09010120. Its three resolvers use local number 261 = 0x105, the low
            // part of 0x09010105, and the unit is °.
            m_parameters.Add(0x09010121, new CParameter0x09010121(this) {
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010121,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.6",
                defaultConstUnit = "°",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_NOMINAL_RANGE_ANGLE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17],
                directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver(261, "ParameterDefault", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Default"}}}}, new CLocalParameterLinkLinkResolver(261, "SetRangeMin", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Range"}}}}, new CLocalParameterLinkLinkResolver(261, "SetRangeMax", m_database){linkSource = new SortedList<int, string[]>(1){{-1, new string[] {"Range"}}}}}});
            // 360..99900 scales to 3.6..999.0 mm, and the default 360 gives 3.6, the minimum. The
            // lower bound differs from the 0..99900 of 0x09010040.
            m_parameters.Add(0x09010122, new CUdoValueParameter(this) {
                defaultConstMinValue = 360D,
                defaultConstMaxValue = 99900D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010122,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.7",
                defaultConstDefaultValue = "360",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_USER_DEFINED_NOMINAL_RANGE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // DESIRED_INIT counterpart of 0x09010070 and 0x09010071: unscaled 10..655 mm with
            // default 10.
            m_parameters.Add(0x09010130, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 655D,
                defaultConstID = 0x09010130,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.4 / 13.2.5",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "mm",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_USER_DEFINED_PIN_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // DESIRED_INIT pressure limit, set up the same way as 0x09010076.
            m_parameters.Add(0x09010131, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 7000D,
                defaultConstID = 0x09010131,
                defaultConstName = "Druckgrenze",
                defaultConstComment = "momentan noch nicht Verwendet",
                defaultConstDefaultValue = "7000",
                defaultConstUnit = "mbar",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_DESIRED_INIT_PRESSURE_LIMIT_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Unscaled 0..32767 with no unit and no default. 0x09010201 is its upper twin. Unlike
            // 0x09000201, neither twin here supplies a default.
            m_parameters.Add(0x09010200, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09010200,
                defaultConstNameLangID = 221,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_LOWER_VALVE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Upper twin of 0x09010200, with the same range and no default.
            m_parameters.Add(0x09010201, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09010201,
                defaultConstNameLangID = 222,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_UPPER_VALVE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Unscaled 3..1000 with no unit. The default 3 is the minimum.
            m_parameters.Add(0x09010202, new CUdoValueParameter(this) {
                defaultConstMinValue = 3D,
                defaultConstMaxValue = 1000D,
                defaultConstID = 0x09010202,
                defaultConstName = "AMR-Rauschband",
                defaultConstDefaultValue = "3",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_NOISEBAND_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Unscaled 0..32767 with no unit or default, like 0x09010200.
            m_parameters.Add(0x09010203, new CUdoValueParameter(this) {
                defaultConstMinValue = 0D,
                defaultConstMaxValue = 32767D,
                defaultConstID = 0x09010203,
                defaultConstNameLangID = 725,
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SPEED_BASED_UPPER_VALVE_POSITION_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // −27315..32767 at factor 0.01 gives −273.15..327.67 °C, so the lower bound is
            // absolute zero in °C. The default 2000 gives 20.0 °C.
            m_parameters.Add(0x09010204, new CUdoValueParameter(this) {
                defaultConstMinValue = -27315D,
                defaultConstMaxValue = 32767D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010204,
                defaultConstNameLangID = 856,
                defaultConstDefaultValue = "2000",
                defaultConstUnit = "°C",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TEMPERATURE_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
            // Last entry. It has the same numbers (0.1..100.0 %, default 0.1) and language ID 231
            // as 0x09000021, but is linked through links[17] on a CURRENT_INIT column.
            m_parameters.Add(0x09010205, new CUdoValueParameter(this) {
                defaultConstMinValue = 10D,
                defaultConstMaxValue = 10000D,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01D,
                defaultConstID = 0x09010205,
                defaultConstNameLangID = 231,
                defaultConstDefaultValue = "10",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)(104U),
                communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_DEAD_ZONE_INTEGRAL_PART_ID"},
                objectParameterLink = m_database.currentObjectParameterTable.links[17]});
        }
    }
}
