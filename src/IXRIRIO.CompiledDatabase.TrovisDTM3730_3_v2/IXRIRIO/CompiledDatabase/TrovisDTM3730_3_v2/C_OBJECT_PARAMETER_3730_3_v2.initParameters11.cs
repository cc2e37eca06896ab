/*
 * Fills the parameter collection with one batch of descriptors for the device object. Each
 * m_parameters.Add call stores a new parameter object under a key equal to the defaultConstID set
 * in its object initializer. The initializer sets a range string or min/max limits, a literal name
 * or a name language ID, an optional unit, format and conversion factor, the flags, the
 * communication column it maps to, and a link read from m_database.currentObjectParameterTable.
 * The entries form consecutive blocks, and each block shares one link index from 26 to 32, one
 * communication-column prefix and the upper 16 bits of its IDs. Only entries whose class name
 * spells their own ID in hex carry directDependencies resolvers or equal min and max bounds.
 */
#define CODE

using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	public partial class C_OBJECT_PARAMETER_3730_3_v2
	{
		/// <summary>
		/// Adds every entry in one straight run with no branches and no reads of other entries, so
		/// moving an Add call changes nothing within this method. The highest link index read is
		/// 32, so m_database.currentObjectParameterTable.links must already hold at least 33 links
		/// before this runs. Each object initializer runs after its constructor has received this
		/// as owner and before Add stores the object, so every property is in place when the entry
		/// becomes visible in m_parameters.
		/// </summary>
		private void initParameters11()
		{
			// Opens the links[26] block, whose communication columns all start with Option_OptB_.
			// The key 237044234 is 0x0E21020A, and every ID in this block shares the upper half
			// 0x0E21. The dictionary key and defaultConstID are written separately, so an edit to
			// one must be made to the other. The range string 0..1 spans two values of the linked
			// Option_Digital_In_Edge_Control table. Language ID 114 appears again on the
			// digital-output edge-control entries of the three limit-switch blocks.
			m_parameters.Add(237044234, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_In_Edge_Control",
				defaultConstID = 237044234,
				defaultConstNameLangID = (Int32)114,
				defaultConstComment = @"Code 8.5.3.7",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DI_EDGE_CONTROL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The range 0..4 spans five values, the widest combo range in this block. Name
			// language ID 444 also appears on the analog-input function entry below, on the
			// digital-output function entries of the limit-switch blocks and on the external
			// sensor's function entry. All of them therefore point to the same text.
			m_parameters.Add(237044235, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..4",
				defaultConstLinkedTableName = @"Option_Digital_In_Function",
				defaultConstID = 237044235,
				defaultConstNameLangID = (Int32)444,
				defaultConstComment = @"Code 8.5.3.3",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DI_FUNCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The analog-input function uses the same name language ID 444 as the digital-input
			// function above but a different linked table, Option_Analog_In_Function, with two
			// values (0..1). The external position sensor block repeats this table and range at
			// 0x0E2A0030.
			m_parameters.Add(237044236, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Analog_In_Function",
				defaultConstID = 237044236,
				defaultConstNameLangID = (Int32)444,
				defaultConstComment = @"Code 8.5.3.11",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_AI_FUNCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The class name spells this entry's ID in hex: 237044480 = 0x0E210300. The raw limits
			// -2000 and 12000 with the 0.01 factor correspond to -20 and 120 in the % unit, and
			// the %.1lf edit format shows them with one decimal, for example 12000 → 120.0.
			// directDependencies holds one CLocalParameterLinkLinkResolver built from 0x103, the
			// name OptionDigitalOutLimitSwitchValueDefault and m_database. Its linkSource maps key
			// -1 to the single string "Default". The limit-switch value entries of links[27] to
			// [29] repeat this resolver setup unchanged.
			m_parameters.Add(237044480, new CParameter0x0e210300(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237044480,
				defaultConstNameLangID = (Int32)448,
				defaultConstComment = @"Code 8.5.3.15",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DO_LIMIT_SWITCH_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchValueDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// Begins the run of signal and test entries at 0x0E210400 (237044736 = 0x0E210000 +
			// 1024), which ends at 0x0E21040D. This combo reads the limit-switch state through the
			// Option_Inactive_Active_Extended table and carries a literal name instead of a
			// language ID. Every entry in this method sets exactly one of defaultConstName and
			// defaultConstNameLangID.
			m_parameters.Add(237044736, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active_Extended",
				defaultConstID = 237044736,
				defaultConstName = "Aktueller Zustand Grenzkontakt",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// Holds the raw digital-output signal as a value limited to 0 and 1, with no linked
			// table. The next entry covers the same output as a combo on Option_Inactive_Active.
			// The two bind different columns, one ending RAW_ID and the other LOGICAL_ID, so they
			// are read and written independently.
			m_parameters.Add(237044737, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237044737,
				defaultConstName = "Signal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DO_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The logical view of the digital output uses name language ID 133. The digital-input
			// logical entry at 0x0E21040B and the logical output entries in each limit-switch
			// block share that ID.
			m_parameters.Add(237044738, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active",
				defaultConstID = 237044738,
				defaultConstNameLangID = (Int32)133,
				defaultConstComment = @"Code 8.5.3.16",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DO_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The test mode combo spans four values (0..3) of Option_Test_Mode under language ID
			// 458. The limit-switch blocks repeat the same table, range and language ID at offset
			// 0x403 within their own blocks.
			m_parameters.Add(237044739, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..3",
				defaultConstLinkedTableName = @"Option_Test_Mode",
				defaultConstID = 237044739,
				defaultConstNameLangID = (Int32)458,
				defaultConstComment = @"Code 8.5.3.22",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_OPTION_TEST_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// Holds the test value for the binary output, limited to 0 and 1 like the raw signal
			// at 0x0E210401. It is bound to its own column, DO_TEST_SIGNAL_VALUE_ID, so setting it
			// does not touch the live signal column.
			m_parameters.Add(237044740, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237044740,
				defaultConstName = "Testsignal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DO_TEST_SIGNAL_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// Min and max are both 1, so the declared range holds only the value 1, which is also
			// defaultConstDefaultValue. The flags are 0x168, which differs from the usual 0x68
			// only in the 0x100 bit. In this method every entry with 0x168 also has min = max = 1
			// and default "1". The class name matches the ID: 237044741 = 0x0E210405.
			m_parameters.Add(237044741, new CParameter0x0e210405(this) {
				defaultConstMinValue = 1,
				defaultConstMaxValue = 1,
				defaultConstID = 237044741,
				defaultConstNameLangID = (Int32)2554,
				defaultConstComment = @"Code 8.5.3.20",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x168,
				communicationColumns = new String[] {@"Option_OptB_DO_TEST_START_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// Raw analog output: the limits 0 and 10000 with the 0.01 factor give 0.0 to 100.0 %.
			// That is narrower than the scaled value in the next entry, which reaches from -20.0
			// to 120.0 %. Unlike the other raw entry it carries a literal name together with the %
			// unit, format and factor.
			m_parameters.Add(237044742, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 10000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237044742,
				defaultConstName = "Signal Analogausgang (Raw)",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_AO_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The scaled analog output uses the same -2000..12000 raw limits, 0.01 factor and
			// %.1lf format as the limit-switch value. The edit range is therefore -20.0 to 120.0
			// %, and a raw 5000 reads as 50.0.
			m_parameters.Add(237044743, new CUdoValueParameter(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237044743,
				defaultConstNameLangID = (Int32)457,
				defaultConstComment = @"Code 8.5.3.17",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_AO_SIGNAL_VALUE_SCALED_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The analog test value has its own limits, -1000 and 11000. With the 0.01 factor
			// these become -10.0 and 110.0 %, a window 10 points narrower on each side than the
			// scaled output above.
			m_parameters.Add(237044744, new CUdoValueParameter(this) {
				defaultConstMinValue = -1000,
				defaultConstMaxValue = 11000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237044744,
				defaultConstNameLangID = (Int32)459,
				defaultConstComment = @"Code 8.5.3.23",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_AO_TEST_SIGNAL_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// Analog-output counterpart of the digital test start at 0x0E210405. The ID 237044745
			// = 0x0E210409 again matches the class name, and it keeps min = max = 1, default "1"
			// and flags 0x168. Its name language ID is 2555 rather than 2554.
			m_parameters.Add(237044745, new CParameter0x0e210409(this) {
				defaultConstMinValue = 1,
				defaultConstMaxValue = 1,
				defaultConstID = 237044745,
				defaultConstNameLangID = (Int32)2555,
				defaultConstComment = @"Code 8.5.3.21",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x168,
				communicationColumns = new String[] {@"Option_OptB_AO_TEST_START_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The raw digital input is limited to 0 and 1 with a literal name. The logical combo
			// that follows shows the same input through Option_Inactive_Active on a separate
			// column.
			m_parameters.Add(237044746, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237044746,
				defaultConstName = "Signal Binäreingang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DI_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The logical digital input shares language ID 133 and the Option_Inactive_Active
			// table with the logical digital output at 0x0E210402. Only the communication column,
			// DI_SIGNAL_VALUE_LOGICAL_ID, tells the two apart.
			m_parameters.Add(237044747, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active",
				defaultConstID = 237044747,
				defaultConstNameLangID = (Int32)133,
				defaultConstComment = @"Code 8.5.3.18",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_DI_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The raw analog input, in digits, sets no min, max, factor or format. Its edit limits
			// therefore come from whatever the class uses when those properties are not set. The
			// external position sensor's raw reading at 0x0E2A0050 is built the same way.
			m_parameters.Add(237044748, new CUdoValueParameter(this) {
				defaultConstID = 237044748,
				defaultConstName = "Signal Analogeingang (Raw)",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_AI_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// The scaled analog input closes the links[26] block at 0x0E21040D. It shares the
			// -2000..12000 limits and 0.01 factor with the scaled output, so raw 12000 reads as
			// 120.0 %.
			m_parameters.Add(237044749, new CUdoValueParameter(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237044749,
				defaultConstNameLangID = (Int32)456,
				defaultConstComment = @"Code 8.5.3.19",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"Option_OptB_AI_SIGNAL_VALUE_SCALED_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[26]
			});

			// Opens the links[27] block: the columns start with OptionLimitSwitch1_ and the IDs
			// start at 237109504 = 0x0E220100. The links[28] and [29] blocks repeat this layout
			// entry for entry, each ID 65536 (0x10000) higher. For example, 237109504 + 65536 =
			// 237175040 and 237175040 + 65536 = 237240576. Option_State spans three values (0..2).
			m_parameters.Add(237109504, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_State",
				defaultConstID = 237109504,
				defaultConstName = "Status Option",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_OPTION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The type combo spans five values (0..4) of Option_Type with a literal name. The same
			// table and range come back in the external position sensor block at 0x0E2A0001.
			m_parameters.Add(237109505, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..4",
				defaultConstLinkedTableName = @"Option_Type",
				defaultConstID = 237109505,
				defaultConstName = "Typ",
				defaultConstComment = @"Code 8.5.9.2",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_OPTION_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The terminal assignment spans 0..19, twenty values, the widest range in the
			// limit-switch blocks. Name language ID 454 and the Option_Terminal_Assignment table
			// are reused at 0x0E2A0002 for the external position sensor.
			m_parameters.Add(237109506, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..19",
				defaultConstLinkedTableName = @"Option_Terminal_Assignment",
				defaultConstID = 237109506,
				defaultConstNameLangID = (Int32)454,
				defaultConstComment = @"Code 8.5.9.1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_OPTION_TERMINAL_ASSIGNMENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// This combo spans three values (0..2) of Option_Digital_Out_Default_Type and is bound
			// to the DO_DEFAULT_TYPE_ID column. It carries a literal name and no comment, and no
			// resolver in this method refers to its ID.
			m_parameters.Add(237109507, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_Digital_Out_Default_Type",
				defaultConstID = 237109507,
				defaultConstName = "DO Default Einstellung",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_DEFAULT_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The ID 237109760 = 0x0E220200 matches the class name. The resolver has the same
			// shape as the one at 0x0E210300, but its name is OptionDigitalOutFunctionDefault. In
			// each limit-switch block, three entries carry directDependencies: this function
			// entry, the mode entry at offset 0x201 and the value entry at offset 0x300.
			m_parameters.Add(237109760, new CParameter0x0e220200(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Function",
				defaultConstID = 237109760,
				defaultConstNameLangID = (Int32)444,
				defaultConstComment = @"Code 8.5.9.3",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_FUNCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutFunctionDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// The limit-switch mode at 0x0E220201 has two values (0..1) and name language ID 445.
			// Its resolver names OptionDigitalOutLimitSwitchModeDefault, and linkSource again maps
			// -1 to "Default".
			m_parameters.Add(237109761, new CParameter0x0e220201(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Limit_Switch_Mode",
				defaultConstID = 237109761,
				defaultConstNameLangID = (Int32)445,
				defaultConstComment = @"Code 8.5.9.4",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_LIMIT_SWITCH_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchModeDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// The edge control on the output side reuses language ID 114 from the digital-input
			// edge control at 0x0E21020A, but links the separate Option_Digital_Out_Edge_Control
			// table.
			m_parameters.Add(237109762, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Edge_Control",
				defaultConstID = 237109762,
				defaultConstNameLangID = (Int32)114,
				defaultConstComment = @"Code 8.5.9.5",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_EDGE_CONTROL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// This is a Yes/No combo on Option_No_Yes whose default "1" is the upper end of its
			// 0..1 range. The next entry uses the same table, range and default under language ID
			// 451. The two are bound to different fault-alarm columns.
			m_parameters.Add(237109763, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_No_Yes",
				defaultConstID = 237109763,
				defaultConstNameLangID = (Int32)450,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The second Yes/No fault-alarm switch, also defaulting to "1", closes the 0x0E2201xx
			// part of this block (237109764 = 0x0E220104).
			m_parameters.Add(237109764, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_No_Yes",
				defaultConstID = 237109764,
				defaultConstNameLangID = (Int32)451,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The limit-switch value copies the OptB entry at 0x0E210300 exactly, including the
			// -20.0 to 120.0 % span and the OptionDigitalOutLimitSwitchValueDefault resolver. Only
			// the ID (0x0E220300), column prefix, link index 27 and comment differ.
			m_parameters.Add(237110016, new CParameter0x0e220300(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237110016,
				defaultConstNameLangID = (Int32)448,
				defaultConstComment = @"Code 8.5.9.6",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_LIMIT_SWITCH_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchValueDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// The current limit-switch state sits at 0x0E220400 (237109248 + 1024). It uses the
			// Option_Inactive_Active_Extended table with a literal name and two values.
			m_parameters.Add(237110272, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active_Extended",
				defaultConstID = 237110272,
				defaultConstName = "Aktueller Zustand Grenzkontakt",
				defaultConstComment = @"Code 13.1.1.6",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// Raw binary output for limit switch 1, limited to 0 and 1. It mirrors the OptB entry
			// at 0x0E210401 under its own column.
			m_parameters.Add(237110273, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237110273,
				defaultConstName = "Signal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The logical output under language ID 133 pairs with the raw entry above, in the same
			// way as the OptB entries at 0x0E210401 and 0x0E210402.
			m_parameters.Add(237110274, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active",
				defaultConstID = 237110274,
				defaultConstNameLangID = (Int32)133,
				defaultConstComment = @"Code 8.5.9.7",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The test mode uses four values (0..3) under language ID 458, the same as the OptB
			// test mode at 0x0E210403.
			m_parameters.Add(237110275, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..3",
				defaultConstLinkedTableName = @"Option_Test_Mode",
				defaultConstID = 237110275,
				defaultConstNameLangID = (Int32)458,
				defaultConstComment = @"Code 8.5.9.9",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_OPTION_TEST_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The binary test value is limited to 0 and 1 and is written to its own TEST_SIGNAL
			// column.
			m_parameters.Add(237110276, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237110276,
				defaultConstName = "Testsignal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_TEST_SIGNAL_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// The test start at 0x0E220405 keeps the single allowed value 1 and the 0x168 flags.
			// Like its OptB counterpart it has no directDependencies. It closes the links[27]
			// block.
			m_parameters.Add(237110277, new CParameter0x0e220405(this) {
				defaultConstMinValue = 1,
				defaultConstMaxValue = 1,
				defaultConstID = 237110277,
				defaultConstNameLangID = (Int32)2554,
				defaultConstComment = @"Code 8.5.9.8",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x168,
				communicationColumns = new String[] {@"OptionLimitSwitch1_OptLS_DO_TEST_START_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[27]
			});

			// Opens the links[28] block, OptionLimitSwitch2_, at 0x0E230100. Every entry equals
			// its links[27] counterpart 65536 lower, apart from ID, column prefix and link index.
			// To keep the three limit-switch blocks alike, an edit to one block is mirrored in the
			// other two.
			m_parameters.Add(237175040, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_State",
				defaultConstID = 237175040,
				defaultConstName = "Status Option",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_OPTION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// The type combo at 0x0E230101 matches 0x0E220101: it spans five values (0..4) of
			// Option_Type.
			m_parameters.Add(237175041, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..4",
				defaultConstLinkedTableName = @"Option_Type",
				defaultConstID = 237175041,
				defaultConstName = "Typ",
				defaultConstComment = @"Code 8.5.9.2",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_OPTION_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// Terminal assignment, twenty values (0..19), same table and language ID as in the
			// other limit-switch blocks.
			m_parameters.Add(237175042, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..19",
				defaultConstLinkedTableName = @"Option_Terminal_Assignment",
				defaultConstID = 237175042,
				defaultConstNameLangID = (Int32)454,
				defaultConstComment = @"Code 8.5.9.1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_OPTION_TERMINAL_ASSIGNMENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			m_parameters.Add(237175043, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_Digital_Out_Default_Type",
				defaultConstID = 237175043,
				defaultConstName = "DO Default Einstellung",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_DEFAULT_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// The function entry at 0x0E230200 names its own class after the ID and reuses the
			// OptionDigitalOutFunctionDefault resolver with linkSource -1 → "Default".
			m_parameters.Add(237175296, new CParameter0x0e230200(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Function",
				defaultConstID = 237175296,
				defaultConstNameLangID = (Int32)444,
				defaultConstComment = @"Code 8.5.9.3",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_FUNCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutFunctionDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// The mode entry at 0x0E230201 carries the OptionDigitalOutLimitSwitchModeDefault
			// resolver, as at 0x0E220201.
			m_parameters.Add(237175297, new CParameter0x0e230201(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Limit_Switch_Mode",
				defaultConstID = 237175297,
				defaultConstNameLangID = (Int32)445,
				defaultConstComment = @"Code 8.5.9.4",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_LIMIT_SWITCH_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchModeDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			m_parameters.Add(237175298, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Edge_Control",
				defaultConstID = 237175298,
				defaultConstNameLangID = (Int32)114,
				defaultConstComment = @"Code 8.5.9.5",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_EDGE_CONTROL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// Yes/No pair at 0x0E230103 and 0x0E230104, both defaulting to "1", as in links[27].
			m_parameters.Add(237175299, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_No_Yes",
				defaultConstID = 237175299,
				defaultConstNameLangID = (Int32)450,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			m_parameters.Add(237175300, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_No_Yes",
				defaultConstID = 237175300,
				defaultConstNameLangID = (Int32)451,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// The value entry at 0x0E230300 keeps the -2000..12000 raw limits and the 0.01 factor,
			// so its edit range is again -20.0 to 120.0 %.
			m_parameters.Add(237175552, new CParameter0x0e230300(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237175552,
				defaultConstNameLangID = (Int32)448,
				defaultConstComment = @"Code 8.5.9.6",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_LIMIT_SWITCH_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchValueDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// The logical state entry at 0x0E230400 repeats the links[27] entry at 0x0E220400,
			// including its comment.
			m_parameters.Add(237175808, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active_Extended",
				defaultConstID = 237175808,
				defaultConstName = "Aktueller Zustand Grenzkontakt",
				defaultConstComment = @"Code 13.1.1.6",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			m_parameters.Add(237175809, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237175809,
				defaultConstName = "Signal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			m_parameters.Add(237175810, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active",
				defaultConstID = 237175810,
				defaultConstNameLangID = (Int32)133,
				defaultConstComment = @"Code 8.5.9.7",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// Test mode, four values (0..3), shared table Option_Test_Mode.
			m_parameters.Add(237175811, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..3",
				defaultConstLinkedTableName = @"Option_Test_Mode",
				defaultConstID = 237175811,
				defaultConstNameLangID = (Int32)458,
				defaultConstComment = @"Code 8.5.9.9",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_OPTION_TEST_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			m_parameters.Add(237175812, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237175812,
				defaultConstName = "Testsignal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_TEST_SIGNAL_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// The test start at 0x0E230405 keeps min = max = 1, default "1" and flags 0x168, and
			// closes the links[28] block.
			m_parameters.Add(237175813, new CParameter0x0e230405(this) {
				defaultConstMinValue = 1,
				defaultConstMaxValue = 1,
				defaultConstID = 237175813,
				defaultConstNameLangID = (Int32)2554,
				defaultConstComment = @"Code 8.5.9.8",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x168,
				communicationColumns = new String[] {@"OptionLimitSwitch2_OptLS_DO_TEST_START_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[28]
			});

			// Opens the links[29] block, OptionLimitSwitch3_, at 237240576 = 0x0E240100. This is
			// the last of the three identical limit-switch blocks, 65536 above links[28].
			m_parameters.Add(237240576, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_State",
				defaultConstID = 237240576,
				defaultConstName = "Status Option",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_OPTION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237240577, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..4",
				defaultConstLinkedTableName = @"Option_Type",
				defaultConstID = 237240577,
				defaultConstName = "Typ",
				defaultConstComment = @"Code 8.5.9.2",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_OPTION_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237240578, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..19",
				defaultConstLinkedTableName = @"Option_Terminal_Assignment",
				defaultConstID = 237240578,
				defaultConstNameLangID = (Int32)454,
				defaultConstComment = @"Code 8.5.9.1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_OPTION_TERMINAL_ASSIGNMENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237240579, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_Digital_Out_Default_Type",
				defaultConstID = 237240579,
				defaultConstName = "DO Default Einstellung",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_DEFAULT_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			// The function entry at 0x0E240200 uses the OptionDigitalOutFunctionDefault resolver,
			// as in the other two blocks.
			m_parameters.Add(237240832, new CParameter0x0e240200(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Function",
				defaultConstID = 237240832,
				defaultConstNameLangID = (Int32)444,
				defaultConstComment = @"Code 8.5.9.3",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_FUNCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutFunctionDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			// The mode entry at 0x0E240201 uses the OptionDigitalOutLimitSwitchModeDefault
			// resolver.
			m_parameters.Add(237240833, new CParameter0x0e240201(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Limit_Switch_Mode",
				defaultConstID = 237240833,
				defaultConstNameLangID = (Int32)445,
				defaultConstComment = @"Code 8.5.9.4",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_LIMIT_SWITCH_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchModeDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			m_parameters.Add(237240834, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Digital_Out_Edge_Control",
				defaultConstID = 237240834,
				defaultConstNameLangID = (Int32)114,
				defaultConstComment = @"Code 8.5.9.5",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_EDGE_CONTROL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237240835, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_No_Yes",
				defaultConstID = 237240835,
				defaultConstNameLangID = (Int32)450,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_FAULT_ALARM_FUNCTION_CHECK_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237240836, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_No_Yes",
				defaultConstID = 237240836,
				defaultConstNameLangID = (Int32)451,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_FAULT_ALARM_MAINTENANCE_AND_OUT_OF_SPEC_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			// The value entry at 0x0E240300 has the same limits, factor, format and resolver as
			// its copies at 0x0E220300 and 0x0E230300.
			m_parameters.Add(237241088, new CParameter0x0e240300(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237241088,
				defaultConstNameLangID = (Int32)448,
				defaultConstComment = @"Code 8.5.9.6",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_LIMIT_SWITCH_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29],

				directDependencies = new CBaseLinkResolver[] {
					new CLocalParameterLinkLinkResolver((Int32)0x103, "OptionDigitalOutLimitSwitchValueDefault", m_database) {linkSource = new SortedList<Int32,String[]>() { {-1, new String[] { "Default" } } }}
				}
			});

			m_parameters.Add(237241344, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active_Extended",
				defaultConstID = 237241344,
				defaultConstName = "Aktueller Zustand Grenzkontakt",
				defaultConstComment = @"Code 13.1.1.6",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_LIMIT_SWITCH_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237241345, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237241345,
				defaultConstName = "Signal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237241346, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Inactive_Active",
				defaultConstID = 237241346,
				defaultConstNameLangID = (Int32)133,
				defaultConstComment = @"Code 8.5.9.7",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_SIGNAL_VALUE_LOGICAL_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237241347, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..3",
				defaultConstLinkedTableName = @"Option_Test_Mode",
				defaultConstID = 237241347,
				defaultConstNameLangID = (Int32)458,
				defaultConstComment = @"Code 8.5.9.9",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_OPTION_TEST_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			m_parameters.Add(237241348, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 237241348,
				defaultConstName = "Testsignal Binärausgang",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_TEST_SIGNAL_VALUE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			// The test start at 0x0E240405 is the last entry on links[29].
			m_parameters.Add(237241349, new CParameter0x0e240405(this) {
				defaultConstMinValue = 1,
				defaultConstMaxValue = 1,
				defaultConstID = 237241349,
				defaultConstNameLangID = (Int32)2554,
				defaultConstComment = @"Code 8.5.9.8",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x168,
				communicationColumns = new String[] {@"OptionLimitSwitch3_OptLS_DO_TEST_START_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[29]
			});

			// Opens the links[30] block with columns prefixed OptionExternalPositionSensor_Main_.
			// The IDs start at 237633536 = 0x0E2A0000, so this block begins at offset 0, while the
			// limit-switch blocks begin at 0x0100. Its state combo uses language ID 2406 and a
			// comment, where the limit-switch state entries use a literal name.
			m_parameters.Add(237633536, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"Option_State",
				defaultConstID = 237633536,
				defaultConstNameLangID = (Int32)2406,
				defaultConstComment = @"Code 8.5.12",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_OPTION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The type spans five values (0..4) of Option_Type, at offset 1 as in the limit-switch
			// blocks.
			m_parameters.Add(237633537, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..4",
				defaultConstLinkedTableName = @"Option_Type",
				defaultConstID = 237633537,
				defaultConstName = "Typ",
				defaultConstComment = @"Code 8.5.13.1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_OPTION_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The terminal assignment spans twenty values (0..19) under language ID 454, shared
			// with the limit-switch blocks.
			m_parameters.Add(237633538, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..19",
				defaultConstLinkedTableName = @"Option_Terminal_Assignment",
				defaultConstID = 237633538,
				defaultConstNameLangID = (Int32)454,
				defaultConstComment = @"Code 8.5.13.2",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_OPTION_TERMINAL_ASSIGNMENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The AI default type at 0x0E2A0020 (237633536 + 32) spans two values of
			// Option_Analog_In_Default_Type.
			m_parameters.Add(237633568, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Analog_In_Default_Type",
				defaultConstID = 237633568,
				defaultConstName = "AI Default Einstellung",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_DEFAULT_TYPE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The AI function at 0x0E2A0030 uses the same table and language ID as the OptB
			// analog-input function at 0x0E21020C.
			m_parameters.Add(237633584, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"Option_Analog_In_Function",
				defaultConstID = 237633584,
				defaultConstNameLangID = (Int32)444,
				defaultConstComment = @"Code 8.5.13.3",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_FUNCTION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The raw sensor reading in digits sets no limits or factor, like the OptB raw analog
			// input. It has language ID 2613 and a comment.
			m_parameters.Add(237633616, new CUdoValueParameter(this) {
				defaultConstID = 237633616,
				defaultConstNameLangID = (Int32)2613,
				defaultConstComment = @"Code 8.5.13.5",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_VALUE_RAW_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The scaled sensor reading uses -2000..12000 with factor 0.01, so its edit range is
			// -20.0 to 120.0 %, matching the scaled analog input at 0x0E21040D.
			m_parameters.Add(237633617, new CUdoValueParameter(this) {
				defaultConstMinValue = -2000,
				defaultConstMaxValue = 12000,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 237633617,
				defaultConstName = "Signal Externer Positionssensor (skaliert)",
				defaultConstComment = @"Code 8.5.13.6",
				defaultConstUnit = @"%",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_VALUE_SCALED_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// Four calibration points for two supply variants: 0% and 100% for the 1.2 V supply at
			// 0x0E2A0070 and 0x0E2A0071, and for the 2.5 V supply at 0x0E2A0072 and 0x0E2A0073.
			// Both 0% entries set no default, and both 100% entries default to 16380. None of the
			// four sets min or max, so their text defaults are the only numbers given for them
			// here.
			m_parameters.Add(237633648, new CUdoValueParameter(this) {
				defaultConstID = 237633648,
				defaultConstName = "Signal 0% für Speisung 1.2V",
				defaultConstComment = @"Code 8.5.13.14",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_0_DIGITS_SUPPLY_1V2_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The 100% point for the 1.2 V supply defaults to 16380 digits, the same as the 2.5 V
			// 100% point below.
			m_parameters.Add(237633649, new CUdoValueParameter(this) {
				defaultConstID = 237633649,
				defaultConstName = "Signal 100% für Speisung 1.2V",
				defaultConstComment = @"Code 8.5.13.15",
				defaultConstDefaultValue = @"16380",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_100_DIGITS_SUPPLY_1V2_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The 0% point for the 2.5 V supply is the counterpart of 0x0E2A0070 and also has no
			// default.
			m_parameters.Add(237633650, new CUdoValueParameter(this) {
				defaultConstID = 237633650,
				defaultConstName = "Signal 0% für Speisung 2.5V",
				defaultConstComment = @"Code 8.5.13.16",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_0_DIGITS_SUPPLY_2V5_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			m_parameters.Add(237633651, new CUdoValueParameter(this) {
				defaultConstID = 237633651,
				defaultConstName = "Signal 100% für Speisung 2.5V",
				defaultConstComment = @"Code 8.5.13.17",
				defaultConstDefaultValue = @"16380",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_100_DIGITS_SUPPLY_2V5_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// Signal bounds per supply variant: for 1.2 V the minimum and maximum default to 200
			// and 13800, a window 13600 digits wide. For 2.5 V they default to 200 and 15950, a
			// window 15750 digits wide. Both maxima stay below the 16380 used for the 100% points.
			m_parameters.Add(237633652, new CUdoValueParameter(this) {
				defaultConstID = 237633652,
				defaultConstNameLangID = (Int32)2615,
				defaultConstComment = @"Code 8.5.13.10",
				defaultConstDefaultValue = @"200",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_MIN_DIGITS_SUPPLY_1V2_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The maximum for the 1.2 V supply defaults to 13800 digits, under language ID 2616.
			m_parameters.Add(237633653, new CUdoValueParameter(this) {
				defaultConstID = 237633653,
				defaultConstNameLangID = (Int32)2616,
				defaultConstComment = @"Code 8.5.13.11",
				defaultConstDefaultValue = @"13800",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_MAX_DIGITS_SUPPLY_1V2_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The minimum for the 2.5 V supply defaults to 200 digits, the same as the 1.2 V
			// minimum. Unlike that entry it uses a literal name.
			m_parameters.Add(237633654, new CUdoValueParameter(this) {
				defaultConstID = 237633654,
				defaultConstName = "Signal Minimal für Speisung 2.5V",
				defaultConstComment = @"Code 8.5.13.12",
				defaultConstDefaultValue = @"200",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_MIN_DIGITS_SUPPLY_2V5_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The maximum for the 2.5 V supply defaults to 15950 digits. This is the last of the
			// eight digit calibration entries (0x0E2A0070 to 0x0E2A0077).
			m_parameters.Add(237633655, new CUdoValueParameter(this) {
				defaultConstID = 237633655,
				defaultConstName = "Signal Maximal für Speisung 2.5V",
				defaultConstComment = @"Code 8.5.13.13",
				defaultConstDefaultValue = @"15950",
				defaultConstUnit = @"digits",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_AI_SIGNAL_MAX_DIGITS_SUPPLY_2V5_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The PCB assembly combo at 0x0E2A0100 spans three values (0..2) of
			// OptionExternalPositionSensor_Pcb_Assembly.
			m_parameters.Add(237633792, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"OptionExternalPositionSensor_Pcb_Assembly",
				defaultConstID = 237633792,
				defaultConstName = "Leiterplattenbestückung des Positionssensors",
				defaultConstComment = @"Code 8.5.13.8",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_SENSOR_PCB_ASSEMBLY_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The usage combo spans two values (0..1). It sits at 0x0E2A0110, directly before the
			// supply selection at 0x0E2A0111.
			m_parameters.Add(237633808, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"OptionExternalPositionSensor_Usage",
				defaultConstID = 237633808,
				defaultConstName = "Auswahl des Positionssensors",
				defaultConstComment = @"Code 8.5.13.9",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_SENSOR_USAGE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The supply combo picks between the two variants of
			// OptionExternalPositionSensor_Supply (0..1). It has no comment or default.
			m_parameters.Add(237633809, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"OptionExternalPositionSensor_Supply",
				defaultConstID = 237633809,
				defaultConstName = "Speisung des Externen Positionssensors",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_SENSOR_SUPPLY_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The identification combo at 0x0E2A0120 spans two values (0..1).
			m_parameters.Add(237633824, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = @"OptionExternalPositionSensor_Sensor_Ident",
				defaultConstID = 237633824,
				defaultConstName = "Identifikation des Externen Positionssensors",
				defaultConstComment = @"Code 8.5.13.4",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_SENSOR_IDENT_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// The filter mode spans three values (0..2) and defaults to "1", the middle of its
			// range. It is the last entry on links[30].
			m_parameters.Add(237633840, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..2",
				defaultConstLinkedTableName = @"OptionExternalPositionSensor_SignalFilterMode",
				defaultConstID = 237633840,
				defaultConstNameLangID = (Int32)2620,
				defaultConstComment = @"Code 8.5.13.7",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"OptionExternalPositionSensor_Main_SIGNAL_FILTER_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[30]
			});

			// Opens the links[31] block, IdentityEEPROM_Main_, at 251658240 = 0x0F000000. Like the
			// test-start entries it has min = max = 1, default "1" and flags 0x168, but it uses a
			// plain CUdoValueParameter rather than a class named after its ID.
			m_parameters.Add(251658240, new CUdoValueParameter(this) {
				defaultConstMinValue = 1,
				defaultConstMaxValue = 1,
				defaultConstID = 251658240,
				defaultConstName = "Alle Werte schreiben!",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x168,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_WRITE_ALL_DATA_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			m_parameters.Add(251658256, new CUdoComboParameter(this) {
				defaultConstRangeString = @"",
				defaultConstLinkedTableName = @"IdentityEEPROM_Identification",
				defaultConstID = 251658256,
				defaultConstName = "Identifikation Kommunikationsplatine",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_IDENTIFICATION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// The serial number sets no limits, unit, format or factor, only a literal name and
			// its column.
			m_parameters.Add(251658272, new CUdoValueParameter(this) {
				defaultConstID = 251658272,
				defaultConstName = "Seriennummer Kommunikationsplatine",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_SERIAL_NUMBER_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// The limits 0 and 65535 span the full unsigned 16-bit range. Under the scheme in its
			// comment, the maximum 65535 reads as 6.55.35.
			m_parameters.Add(251658277, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 65535,
				defaultConstID = 251658277,
				defaultConstName = "Hardware Version Kommunikationsplatine",
				defaultConstComment = @"12345 entspricht 1.23.45",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_HARDWARE_VERSION_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// Sets the 0.01 factor but no limits or unit. With that factor a stored 330
			// corresponds to 3.3, in the volts named in the entry.
			m_parameters.Add(251658290, new CUdoValueParameter(this) {
				defaultConstConversionFactor = 0.01,
				defaultConstID = 251658290,
				defaultConstName = "Spannung VCC in V (Werksabgleich)",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_VCC_FACTORY_V_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// Built like the VCC entry: factor 0.01 and no limits or unit, so a stored 2000
			// corresponds to 20.
			m_parameters.Add(251658291, new CUdoValueParameter(this) {
				defaultConstConversionFactor = 0.01,
				defaultConstID = 251658291,
				defaultConstName = "Strom SIL-Abschaltung in mA (Werksabgleich)",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_SIL_SHUTDOWN_FACTORY_MA_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// The raw limits 200000 and 600000 with factor 0.001 correspond to 200 to 600 in the
			// mV unit. The default 400000 gives 400, the midpoint of that span.
			m_parameters.Add(251658304, new CUdoValueParameter(this) {
				defaultConstMinValue = 200000,
				defaultConstMaxValue = 600000,
				defaultConstConversionFactor = 0.001,
				defaultConstID = 251658304,
				defaultConstName = "Spannung Wext bei 4mA Kalibrierwert (Werksabgleich)",
				defaultConstDefaultValue = @"400000",
				defaultConstUnit = @"mV",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_WEXT_4MA_MV_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// The raw limits 1500000 and 2500000 with factor 0.001 correspond to 1500 to 2500 mV.
			// The default 2000000 gives 2000, again the midpoint. This is the last entry on
			// links[31].
			m_parameters.Add(251658305, new CUdoValueParameter(this) {
				defaultConstMinValue = 1500000,
				defaultConstMaxValue = 2500000,
				defaultConstConversionFactor = 0.001,
				defaultConstID = 251658305,
				defaultConstName = "Spannung Wext bei 20mA Kalibrierwert (Werksabgleich)",
				defaultConstDefaultValue = @"2000000",
				defaultConstUnit = @"mV",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"IdentityEEPROM_Main_WEXT_20MA_MV_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[31]
			});

			// Opens the links[32] block, HART_Main_, at 452984832 = 0x1B000000. The polling
			// address is limited to 0..63, 64 values, with no default set.
			m_parameters.Add(452984832, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 63,
				defaultConstID = 452984832,
				defaultConstName = "Polling address",
				defaultConstComment = @"Code 8.3.4",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"HART_Main_HART_POLLING_ADDRESS_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[32]
			});

			// Limited to 0 and 1 with default "1", the upper bound. It is a value parameter, not a
			// combo, so no table is linked.
			m_parameters.Add(452984833, new CUdoValueParameter(this) {
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 452984833,
				defaultConstName = "Loop current value",
				defaultConstComment = @"Code 8.3.5",
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"HART_Main_HART_LOOP_CURRENT_MODE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[32]
			});

			// The preamble count is limited to 5..20 and defaults to "5", the lower bound.
			m_parameters.Add(452984834, new CUdoValueParameter(this) {
				defaultConstMinValue = 5,
				defaultConstMaxValue = 20,
				defaultConstID = 452984834,
				defaultConstNameLangID = (Int32)945,
				defaultConstComment = @"Code 8.3.9",
				defaultConstDefaultValue = @"5",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"HART_Main_HART_PREAMBLES_TO_SEND_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[32]
			});

			// Three combos share the HART_Device_Variable table and the 0..245 range, a span of
			// 246 values. PV sets no default, while SV and TV default to "1" and "2". The IDs run
			// 0x1B000005 to 0x1B000007, after the preamble count at 0x1B000002.
			m_parameters.Add(452984837, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..245",
				defaultConstLinkedTableName = @"HART_Device_Variable",
				defaultConstID = 452984837,
				defaultConstNameLangID = (Int32)268,
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_PV_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[32]
			});

			// The SV mapping defaults to "1", which differs from the TV default so the two start
			// on different table entries.
			m_parameters.Add(452984838, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..245",
				defaultConstLinkedTableName = @"HART_Device_Variable",
				defaultConstID = 452984838,
				defaultConstNameLangID = (Int32)269,
				defaultConstDefaultValue = @"1",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_SV_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[32]
			});

			// The TV mapping defaults to "2" and is the last entry this method adds.
			m_parameters.Add(452984839, new CUdoComboParameter(this) {
				defaultConstRangeString = "0..245",
				defaultConstLinkedTableName = @"HART_Device_Variable",
				defaultConstID = 452984839,
				defaultConstNameLangID = (Int32)270,
				defaultConstDefaultValue = @"2",
				defaultFlags = (TParameterFlags)0x68,
				communicationColumns = new String[] {@"HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_TV_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[32]
			});
		}
	}
}
