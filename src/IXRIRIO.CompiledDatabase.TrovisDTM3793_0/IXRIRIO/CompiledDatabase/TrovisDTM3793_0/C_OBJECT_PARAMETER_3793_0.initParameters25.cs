/*
 * Registers one batch of parameter definitions in m_parameters, each keyed by the same number it
 * carries as defaultConstID. Every entry takes its limits, unit, display format, flags and column
 * name from constants, and all entries point at the same
 * m_database.currentObjectParameterTable.links[47], so that table and its link list must be built
 * before initParameters25 runs. The batch covers supply-pressure limits, five pressure buffers
 * with their timestamps, several fixed-value entries and selection lists, and the settings and
 * results of a dead zone test. Entries whose type takes functionIDs also get a
 * functionCallParameters array of the same length, one resolver list per function ID.
 */
using System;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
	{
		/// <summary>
		/// Adds every entry in one straight sequence with no branching or lookups between entries,
		/// so no entry depends on another having been added first. Keys ascend but leave gaps, for
		/// example 520093989 is followed by 520094021. Calling the method a second time would pass
		/// the same keys to m_parameters.Add again, so it belongs on a one-time setup path.
		/// </summary>
		private void initParameters25()
		{
			// First of three timestamp entries with one pattern: range 0 to 2.0E+09 in the unit
			// "d.hh:mm:ss", no conversion factor, flags 104, and two function IDs, both 8.
			// functionCallParameters holds one empty resolver array per function ID, so both
			// arrays have length 2 and index i of one lines up with index i of the other.
			m_parameters.Add(520093974, new CParameter0x1f000116(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093974,
				defaultConstNameLangID = 1538,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_TIME_PRESSURE_OUT_OF_SPECIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Same timestamp pattern as the entry above; only the parameter type, key, name text
			// ID and column differ.
			m_parameters.Add(520093975, new CParameter0x1f000117(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093975,
				defaultConstNameLangID = 1541,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_MAX_TIMESTAMP_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Third entry of the timestamp pattern; keep both outer arrays at length 2 if a
			// function ID is added or removed.
			m_parameters.Add(520093976, new CParameter0x1f000118(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093976,
				defaultConstNameLangID = 1542,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_MIN_TIMESTAMP_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Pressure lower bound. Taking the 0.0001 conversion factor as a multiplier, raw
			// limits 100 to 100000 read as 0.01 to 10 bar and the default "25000" reads as 2.5
			// bar, shown with two decimals by the printf-style "%1.2lf".
			m_parameters.Add(520093977, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 100.0,
				defaultConstMaxValue = 100000.0,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093977,
				defaultConstNameLangID = 1620,
				defaultConstDefaultValue = "25000",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_PRESSURE_LOWER_BOUNDARY_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// The upper limit 2.147483647E+09 is the largest 32-bit signed integer, so any
			// non-negative raw int fits; with factor 0.0001 it reads as 214748.3647 bar. This
			// entry sets no default value, unlike its neighbours.
			m_parameters.Add(520093978, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093978,
				defaultConstNameLangID = 1539,
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_MAX_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Same raw range and factor as the entry above, but with a default: "100000" times
			// 0.0001 gives 10 bar.
			m_parameters.Add(520093979, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093979,
				defaultConstNameLangID = 1540,
				defaultConstDefaultValue = "100000",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_MIN_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// First of five buffer entries, Buffer 0 to Buffer 4, all with the full non-negative
			// 32-bit raw range, factor 0.0001 and two-decimal format. Unlike the earlier entries
			// they carry a literal defaultConstName instead of a defaultConstNameLangID, and none
			// sets a default value.
			m_parameters.Add(520093980, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093980,
				defaultConstName = "Zuluftdruck Buffer 0",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_BUFFER_0_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Buffer 1; differs from Buffer 0 only in key, name and column.
			m_parameters.Add(520093981, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093981,
				defaultConstName = "Zuluftdruck Buffer 1",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_BUFFER_1_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Buffer 2, same pattern; key, name and column index rise together.
			m_parameters.Add(520093982, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093982,
				defaultConstName = "Zuluftdruck Buffer 2",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_BUFFER_2_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Buffer 3, same pattern as the other buffers.
			m_parameters.Add(520093983, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093983,
				defaultConstName = "Zuluftdruck Buffer 3",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_BUFFER_3_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Buffer 4, the last of the five buffer values; its timestamp is the fifth entry
			// below.
			m_parameters.Add(520093984, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520093984,
				defaultConstName = "Zuluftdruck Buffer 4",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_BUFFER_4_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Timestamps for the five buffers, in the same order as the buffer values above. Each
			// uses its own parameter type but the same 0 to 2.0E+09 range, unit "d.hh:mm:ss" and
			// paired function IDs 8, 8 with empty resolver lists as the first three timestamps.
			m_parameters.Add(520093985, new CParameter0x1f000121(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093985,
				defaultConstName = "Zeitstempel Zuluftdruck Buffer 0",
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_TIMESTAMP_SUPPLY_PRESSURE_BUFFER_0_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Timestamp for Buffer 1, same pattern.
			m_parameters.Add(520093986, new CParameter0x1f000122(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093986,
				defaultConstName = "Zeitstempel Zuluftdruck Buffer 1",
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_TIMESTAMP_SUPPLY_PRESSURE_BUFFER_1_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Timestamp for Buffer 2, same pattern.
			m_parameters.Add(520093987, new CParameter0x1f000123(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093987,
				defaultConstName = "Zeitstempel Zuluftdruck Buffer 2",
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_TIMESTAMP_SUPPLY_PRESSURE_BUFFER_2_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Timestamp for Buffer 3, same pattern.
			m_parameters.Add(520093988, new CParameter0x1f000124(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093988,
				defaultConstName = "Zeitstempel Zuluftdruck Buffer 3",
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_TIMESTAMP_SUPPLY_PRESSURE_BUFFER_3_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Timestamp for Buffer 4; the key 520093989 closes the consecutive run that started at
			// 520093974.
			m_parameters.Add(520093989, new CParameter0x1f000125(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.0E+09,
				defaultConstID = 520093989,
				defaultConstName = "Zeitstempel Zuluftdruck Buffer 4",
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_TIMESTAMP_SUPPLY_PRESSURE_BUFFER_4_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
			// Pressure threshold. With factor 0.0001 the raw range 1000 to 140000 reads as 0.1 to
			// 14 bar and the default "5000" as 0.5 bar; the lower limit is higher than the lower
			// bound entry's, so small raw values such as 500 fall outside it.
			m_parameters.Add(520094021, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 1000.0,
				defaultConstMaxValue = 140000.0,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 520094021,
				defaultConstName = "Schwellwert neue Aufnahme Zuluftdruck",
				defaultConstDefaultValue = "5000",
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_THRESHOLD_ADD_SUPPLY_PRESSURE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Fixed-value entry: min and max are both 1.0 and the default is "1", so 1 is the only
			// value inside the range. Its flags are 360 rather than the 104 of the value entries,
			// and it is the only entry here with a comment text ID.
			m_parameters.Add(520094032, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 1.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 520094032,
				defaultConstNameLangID = 832,
				defaultConstCommentLangID = 2011,
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[1] { "Diagnostic_Main_SAVE_DIAGNOSTIC_DATA_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Same fixed-value pattern as the entry above (only 1 allowed, flags 360), but named
			// by a literal string and with no comment text ID.
			m_parameters.Add(520094033, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 1.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 520094033,
				defaultConstName = "Reset Double Stroke Counter",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[1] { "Diagnostic_Main_RESET_DOUBLE_STROKE_COUNTER_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Selection list: the range string "0..1" allows two indices, whose texts come from
			// the table named in defaultConstLinkedTableName. No default is set.
			m_parameters.Add(520094034, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = "Diagnostic_Enable_Auto_Reset",
				defaultConstID = 520094034,
				defaultConstNameLangID = 833,
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_ENABLE_AUTO_RESET_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Range "0..4" allows five indices, and the default "4" is the top of that range. The
			// linked table name must match the table name exactly as written.
			m_parameters.Add(520094223, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..4",
				defaultConstLinkedTableName = "Diagnostic_Stem_Steal",
				defaultConstID = 520094223,
				defaultConstNameLangID = 815,
				defaultConstDefaultValue = "4",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_STEM_SEAL_SELECTION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Range "0..3" allows four states from the linked table; no default is set.
			m_parameters.Add(520094224, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..3",
				defaultConstLinkedTableName = "Supply_Pressure_State",
				defaultConstID = 520094224,
				defaultConstName = "Supply Pressure State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_SUPPLY_PRESSURE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// The only entry with a single function ID, 10. Its one resolver list holds three
			// resolvers bound to m_database: two CIntLinkResolver with 0 and a
			// CLStringLinkResolver with 1452. Like the other fixed-value entries it accepts only 1
			// and uses flags 360.
			m_parameters.Add(520094464, new CParameter0x1f000300(this) 
			{
				defaultConstMinValue = 1.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 520094464,
				defaultConstName = "Tote Zone Test starten",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_START_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[1][] {new CBaseLinkResolver[] {new CIntLinkResolver(0, m_database), new CIntLinkResolver(0, m_database), new CLStringLinkResolver(1452, m_database)}},
				functionIDs = new int[1] {10}
			});
			// Counterpart of the start entry with the same only-1 range and flags 360, but a plain
			// CUdoValueParameter with no function IDs or resolvers.
			m_parameters.Add(520094465, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 1.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 520094465,
				defaultConstName = "Test stoppen",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_STOP_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Status entry with range "0..1"; it shares the Activity_Parameter table with the
			// entry below, so both show the same two texts.
			m_parameters.Add(520094466, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = "Activity_Parameter",
				defaultConstID = 520094466,
				defaultConstName = "Teststatus",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_ACTIVITY_ACTIVE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Second entry on the Activity_Parameter table, same range, in its own column.
			m_parameters.Add(520094467, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = "Activity_Parameter",
				defaultConstID = 520094467,
				defaultConstName = "Aktiv-Flag Test",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_ACTIVITY_FLAG_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Two-way selection whose default "1" picks the upper index of "0..1".
			m_parameters.Add(520094468, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = "DynamicTestDirection",
				defaultConstID = 520094468,
				defaultConstName = "Startrichtung",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_INITIAL_DIRECTION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Range "0..32767" spans every non-negative 16-bit signed integer, so the result
			// column's index is looked up in the Result_Last_Function table across that whole
			// span.
			m_parameters.Add(520094496, new CUdoComboParameter(this) 
			{
				defaultConstRangeString = "0..32767",
				defaultConstLinkedTableName = "Result_Last_Function",
				defaultConstID = 520094496,
				defaultConstName = "Ergebnis letzter Test",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_RESULT_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// With factor 0.01 the raw range 0 to 10000 reads as 0 to 100 %; the default "5000"
			// reads as 50 %, and "%.0lf" shows no decimals.
			m_parameters.Add(520094497, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 10000.0,
				defaultConstFormatEditValue = "%.0lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 520094497,
				defaultConstName = "Startsollwert",
				defaultConstDefaultValue = "5000",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_START_SETPOINT_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Raw 100 to 5000 reads as 1 to 50 % with factor 0.01, and the default "100" is the 1
			// % minimum.
			m_parameters.Add(520094498, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 100.0,
				defaultConstMaxValue = 5000.0,
				defaultConstFormatEditValue = "%.0lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 520094498,
				defaultConstName = "Spanne",
				defaultConstDefaultValue = "100",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_RANGE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Same raw range and factor as the start setpoint, so 10000 again reads as 100 %, but
			// this entry has no edit format and no default.
			m_parameters.Add(520094499, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 10000.0,
				defaultConstConversionFactor = 0.01,
				defaultConstID = 520094499,
				defaultConstName = "Sprunghöhe",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_STEP_WIDTH_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// No conversion factor here, so the 0 to 100 range is used as given; it also has no
			// default.
			m_parameters.Add(520094500, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 100.0,
				defaultConstID = 520094500,
				defaultConstName = "Fortschritt",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_PROGRESS_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// First of three measured results with the same limits: with factor 0.01 the maximum
			// 32767, the largest 16-bit signed value, reads as 327.67 %.
			m_parameters.Add(520094501, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 32767.0,
				defaultConstConversionFactor = 0.01,
				defaultConstID = 520094501,
				defaultConstName = "Maximale Tote Zone",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_MEASURED_MAX_DEADZONE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Same limits and factor as the maximum result above; only key, name and column
			// differ.
			m_parameters.Add(520094502, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 32767.0,
				defaultConstConversionFactor = 0.01,
				defaultConstID = 520094502,
				defaultConstName = "Minimale Tote Zone",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_MEASURED_MIN_DEADZONE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Third measured result, again 0 to 32767 raw with factor 0.01.
			m_parameters.Add(520094503, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 32767.0,
				defaultConstConversionFactor = 0.01,
				defaultConstID = 520094503,
				defaultConstName = "Durchschnittliche Tote Zone",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_MEASURED_AVG_DEADZONE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Plain count from 0 to 100 with no unit, factor or format.
			m_parameters.Add(520094504, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 100.0,
				defaultConstID = 520094504,
				defaultConstName = "Anzahl der gültigen Punkte fürs Diagramm",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_DIAGRAM_VALID_POINTS_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Factor 0.001 turns the raw range 200 to 25000 into 0.2 to 25 s and the default
			// "1000" into 1.0 s, shown with one decimal by "%.1lf".
			m_parameters.Add(520094544, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 200.0,
				defaultConstMaxValue = 25000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.001,
				defaultConstID = 520094544,
				defaultConstName = "Wartezeit nach Sprung",
				defaultConstDefaultValue = "1000",
				defaultConstUnit = "s",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_DELAY_MILLISECONDS_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Same limits, factor and default as the entry above, kept in a separate column.
			m_parameters.Add(520094545, new CUdoValueParameter(this) 
			{
				defaultConstMinValue = 200.0,
				defaultConstMaxValue = 25000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.001,
				defaultConstID = 520094545,
				defaultConstName = "Wartezeit nach Sprung letzter Test",
				defaultConstDefaultValue = "1000",
				defaultConstUnit = "s",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_DELAY_MILLISECONDS_LAST_TEST_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47]
			});
			// Test timestamp with the same function IDs 8, 8 and empty resolver lists as the other
			// timestamps, but its upper limit is 2.147483647E+09 instead of 2.0E+09, so it admits
			// the full non-negative 32-bit range.
			m_parameters.Add(520094546, new CParameter0x1f000352(this) 
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2.147483647E+09,
				defaultConstID = 520094546,
				defaultConstName = "Zeitstempel",
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[1] { "Diagnostic_Main_DEADZONE_TEST_TIMESTAMP_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[2][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]},
				functionIDs = new int[2] {8, 8}
			});
		}
	}
}
