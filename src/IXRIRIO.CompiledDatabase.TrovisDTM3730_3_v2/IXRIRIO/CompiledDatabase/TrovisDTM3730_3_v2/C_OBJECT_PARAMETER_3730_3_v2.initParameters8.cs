/*
 * Registers one batch of parameter descriptors in the table's m_parameters collection, keyed by
 * 32-bit IDs that always equal each entry's defaultConstID. The method runs straight through with
 * no branches. Each entry is built with an object initializer that sets bounds, default text,
 * unit, flags and one link read from m_database.currentObjectParameterTable.links, then added
 * under its key. Keys from 0x0c127600 through 0x0c12f000 use links[16], and every key from
 * 0x0c130000 on uses links[17], so that link list must hold at least eighteen entries before the
 * call. Array-valued float entries get resolvers that name a local link number for "Unit" and
 * "Conversion". A few entries pair lists of argument resolvers with function IDs.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
        using System;
        using System.Collections.Generic;
        using IXRIRIO.CoreObjects;
        using IXRIRIO.Udo.Kernel.DataModel.Parameters;
        using IXRIRIO.CoreDatabaseLogic;
        using IXRIRIO.CoreDatabaseLogic.LinkResolver;
        
        /// <summary>
        /// Type: IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2::C_OBJECT_PARAMETER_3730_3_v2
        /// </summary>
        public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
        {
                    /// <summary>
                    /// Adds entries in ascending key order, and each constructor receives this as
                    /// its owner. m_database and its currentObjectParameterTable must already be
                    /// set, because every initializer dereferences them; a null at either point
                    /// throws on the first Add. Nothing is caught, so an exception from any
                    /// initializer or Add stops the method and leaves the earlier entries
                    /// registered. If m_parameters is a keyed collection whose Add rejects a
                    /// repeated key, as Dictionary and SortedList do, each key below must be new to
                    /// the table.
                    /// </summary>
                    private void initParameters8()
	{
		// Float array for diagram slot 2_6, with dimension 100 and dimensionIDInc 1. If element
		// IDs advance by the increment, its hundred elements span 0x0c127600 to 0x0c127663, below
		// the reference keys at 0x0c127ff0. Both resolvers carry local link 0x7ff6, which equals
		// the low sixteen bits of the 2_6 reference key 0x0c127ff6 added a few lines below. Each
		// resolver's linkSource holds a single entry under key -1, naming the column "Unit" or
		// "Conversion".
		m_parameters.Add( 0x0c127600, new CParameter0x0c127600( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_6_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c127600, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_6_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x7ff6, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x7ff6, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Reference combos for group 2 sit at 0x0c127ff0 plus the slot number, so slot 2_0 is
		// 0x0c127ff0 and slot 2_6 is 0x0c127ff6. Their low halves, 0x7ff0 to 0x7ff6, are the
		// numbers that the matching START arrays pass to their resolvers. The range string is
		// empty, and the choices are named only through defaultConstLinkedTableName.
		m_parameters.Add( 0x0c127ff0, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_0_REFERENCE, Reference_ID Parameter2.0, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff0, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_0_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// communicationColumns = new string[1] yields an array with one null element rather than a
		// named column. Every diagram entry in this method is built that way, while the FST
		// entries from 0x0c130000 name a column string.
		m_parameters.Add( 0x0c127ff1, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_1_REFERENCE, Reference_ID Parameter2.1, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff1, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_1_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// Reference combos set no directDependencies. In this method, only the float START arrays
		// fetch unit and conversion through CLocalParameterLinkLinkResolver.
		m_parameters.Add( 0x0c127ff2, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_2_REFERENCE, Reference_ID Parameter2.2, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff2, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_2_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// All seven group-2 reference combos share defaultFlags 104, the same value as the START
		// arrays around them. Only a handful of FST command entries further down use 360 instead.
		m_parameters.Add( 0x0c127ff3, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_3_REFERENCE, Reference_ID Parameter2.3, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff3, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_3_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// Like every entry up to 0x0c12f000, this one takes links[16]. Changing that index moves
		// the entry under a different object link without any other check in this method.
		m_parameters.Add( 0x0c127ff4, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_4_REFERENCE, Reference_ID Parameter2.4, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff4, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_4_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The constant name follows the pattern prefix_PARAMETERgroup_slot_REFERENCE. That keeps
		// names unique in step with the keys, so adding a slot means changing both the key and the
		// name.
		m_parameters.Add( 0x0c127ff5, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_5_REFERENCE, Reference_ID Parameter2.5, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff5, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_5_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// This entry closes group 2. The 2_6 START array added earlier already passed 0x7ff6 to
		// its resolvers. Those constructors receive only the number here, so the START entry can
		// be registered before this reference entry.
		m_parameters.Add( 0x0c127ff6, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_6_REFERENCE, Reference_ID Parameter2.6, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c127ff6, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER2_6_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// Group 3 starts at 0x0c128000, which is 0x1000 above group 2's base of 0x0c127000. Its
		// slots follow at 0x100 steps, so 3_0 is 0x0c128000, 3_1 is 0x0c128100 and 3_6 is
		// 0x0c128600. Each START array names the resolver link 0x8ff0 plus its slot, here 0x8ff0.
		m_parameters.Add( 0x0c128000, new CParameter0x0c128000( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_0_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128000, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_0_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff0, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff0, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 3_1 is at 0x0c128100 with resolver link 0x8ff1. The key, defaultConstID, the type
		// name CParameter0x0c128100 and the link number must change together when an entry is
		// copied to make a new slot.
		m_parameters.Add( 0x0c128100, new CParameter0x0c128100( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_1_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128100, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_1_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff1, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff1, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 3_2 is at 0x0c128200 and uses link 0x8ff2. With 100 elements at step 1, the top
		// element would be 0x0c128263, which is still below the next slot at 0x0c128300.
		m_parameters.Add( 0x0c128200, new CParameter0x0c128200( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_2_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128200, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_2_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff2, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff2, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 3_3 repeats the pattern: default text "32767", dimension 100, flags 104 and
		// links[16]. Only the key, the name and the resolver link 0x8ff3 differ from its
		// neighbours.
		m_parameters.Add( 0x0c128300, new CParameter0x0c128300( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_3_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128300, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_3_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff3, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff3, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 3_4 at 0x0c128400 uses resolver link 0x8ff4. The two resolvers in each START entry
		// must carry the same link number, or unit and conversion would be looked up from
		// different places.
		m_parameters.Add( 0x0c128400, new CParameter0x0c128400( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_4_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128400, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_4_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff4, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff4, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 3_5 at 0x0c128500 uses resolver link 0x8ff5. Each slot has its own generated class,
		// CParameter0x0c128500, so per-slot behaviour sits there, not in these initializers.
		m_parameters.Add( 0x0c128500, new CParameter0x0c128500( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_5_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128500, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_5_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff5, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff5, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 3_6 at 0x0c128600 is the last group-3 array, and its resolvers use 0x8ff6, matching
		// the reference key 0x0c128ff6 registered at the end of this group.
		m_parameters.Add( 0x0c128600, new CParameter0x0c128600( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_6_START, Test Diagram GUI, , <Float>[100]
				defaultConstID = 0x0c128600, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_6_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x8ff6, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x8ff6, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// The group-3 reference combos start at 0x0c128ff0. Their low half, 0x8ff0, is the link
		// number that the 3_0 START array above passes to its two resolvers.
		m_parameters.Add( 0x0c128ff0, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_0_REFERENCE, Reference_ID Parameter3.0, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff0, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_0_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The 3_1 reference at 0x0c128ff1 pairs with the START array at 0x0c128100 through the
		// shared low half 0x8ff1.
		m_parameters.Add( 0x0c128ff1, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_1_REFERENCE, Reference_ID Parameter3.1, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff1, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_1_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The 3_2 reference at 0x0c128ff2 shares defaultConstLinkedTableName
		// "DynamicTest_ParameterReference" with every other reference combo in this method.
		m_parameters.Add( 0x0c128ff2, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_2_REFERENCE, Reference_ID Parameter3.2, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff2, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_2_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The 3_3 reference at 0x0c128ff3 has no dimension set, unlike the START arrays, so it
		// keeps whatever dimension CUdoComboParameter's constructor leaves.
		m_parameters.Add( 0x0c128ff3, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_3_REFERENCE, Reference_ID Parameter3.3, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff3, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_3_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The 3_4 reference at 0x0c128ff4 still uses links[16]. The switch to links[17] happens
		// only at key 0x0c130000.
		m_parameters.Add( 0x0c128ff4, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_4_REFERENCE, Reference_ID Parameter3.4, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff4, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_4_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The 3_5 reference at 0x0c128ff5 carries the empty range string and the single-null
		// column array used by all diagram reference entries.
		m_parameters.Add( 0x0c128ff5, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_5_REFERENCE, Reference_ID Parameter3.5, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff5, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_5_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// The 3_6 reference at 0x0c128ff6 ends group 3, whose keys run 0x0c128000 to 0x0c128ff6.
		m_parameters.Add( 0x0c128ff6, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_6_REFERENCE, Reference_ID Parameter3.6, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c128ff6, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_PARAMETER3_6_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// Seven-element long array at 0x0c12f000 with unit "ms" and default text "1220". It sets
		// no minimum or maximum. It is the last entry on links[16].
		m_parameters.Add( 0x0c12f000, new CUdoValueParameter( this ) {	//DYNAMIC_TEST_PST_DIAGRAM_SAMPLING_RATE_START, Sampling_Rate, , <Long>[7]
				defaultConstID = 0x0c12f000, defaultConstName = "DYNAMIC_TEST_PST_DIAGRAM_SAMPLING_RATE_START", defaultConstDefaultValue = "1220", defaultConstUnit = "ms", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[16]
			});
		// First entry on links[17]. Its range string "0..32767" is textual, while the choice names
		// come from the linked table "Result_Last_Function", which the report-status array at
		// 0x0c131400 reuses. The display name comes from language ID 186 rather than a literal
		// name. Its column is "DynamicTestFST_Main_FST_RESULT_LAST_TEST_ID".
		m_parameters.Add( 0x0c130000, new CUdoComboParameter( this ) {	//FST_REPORT_INDEX_LAST_TEST, FST_Report_Index_Last_Test, , <Long>[(1,1)][-1,51] <Int>[(2,1)][0,6]
				defaultConstRangeString = "0..32767", defaultConstLinkedTableName = "Result_Last_Function", defaultConstID = 0x0c130000, defaultConstNameLangID = 186, defaultConstComment = "Code 10.2.2.2", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_RESULT_LAST_TEST_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Counter bounded 0 to 65535, the full unsigned 16-bit range. The bounds are written as
		// double literals (0d, 65535d), the same form every value entry here uses for its limits.
		m_parameters.Add( 0x0c130001, new CUdoValueParameter( this ) {	//FST_NUMBER_SUCCESSFUL_TEST_STARTS, FST_Number_Successful_Test_Starts, , <Long>[(1,1)][0,65535]
				defaultConstMinValue = 0d, defaultConstMaxValue = 65535d, defaultConstID = 0x0c130001, defaultConstNameLangID = 643, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_NUMBER_SUCCESSFUL_TEST_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Counter with the same 0 to 65535 bounds as the entry above but its own column and
		// language ID 642. It sets no default value.
		m_parameters.Add( 0x0c130002, new CUdoValueParameter( this ) {	//FST_NUMBER_ABORTED_TEST_STARTS, FST_Number_Aborted_Test_Starts, , <Long>[(1,1)][0,65535]
				defaultConstMinValue = 0d, defaultConstMaxValue = 65535d, defaultConstID = 0x0c130002, defaultConstNameLangID = 642, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_NUMBER_ABORTED_TEST_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Third counter in the 0 to 65535 range, read through the column ending in
		// FST_NUMBER_FAILED_START_CONDITION_ID.
		m_parameters.Add( 0x0c130003, new CUdoValueParameter( this ) {	//FST_NUMBER_FAILED_START_CONDITION, FST_Number_Failed_Start_Condition, , <Long>[(1,1)][0,65535]
				defaultConstMinValue = 0d, defaultConstMaxValue = 65535d, defaultConstID = 0x0c130003, defaultConstNameLangID = 650, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_NUMBER_FAILED_START_CONDITION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Range 0 to 9999 s with default "60". The backup entry at 0x0c130110 repeats exactly
		// these bounds, unit and default.
		m_parameters.Add( 0x0c130004, new CUdoValueParameter( this ) {	//FST_CONFIG_RAMP, FST_Config_Ramp, , <Long>[(1,1)][0,9999]
				defaultConstMinValue = 0d, defaultConstMaxValue = 9999d, defaultConstID = 0x0c130004, defaultConstNameLangID = 641, defaultConstDefaultValue = "60", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_RAMP_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Range 0 to 240 s with default "2". The backup entry 0x0c130120 mirrors it, so a change
		// to these numbers usually needs the same change there.
		m_parameters.Add( 0x0c130005, new CUdoValueParameter( this ) {	//FST_CONFIG_WAITING_TIME, FST_Config_Waiting_Time, , <Long>[(1,1)][0,240]
				defaultConstMinValue = 0d, defaultConstMaxValue = 240d, defaultConstID = 0x0c130005, defaultConstNameLangID = 624, defaultConstDefaultValue = "2", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_WAITING_TIME_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Range 4 to 210000 ms with default "680", which lies inside the range. The entry
		// 0x0c130017 carries the same bounds and default but a different key, language ID and
		// column. The two are distinct parameters to m_parameters.
		m_parameters.Add( 0x0c130006, new CUdoValueParameter( this ) {	//FST_CONFIG_SAMPLING_RATE, FST_Config_Sampling_Rate, , <Long>[(1,1)][4,210000]
				defaultConstMinValue = 4d, defaultConstMaxValue = 210000d, defaultConstID = 0x0c130006, defaultConstNameLangID = 623, defaultConstDefaultValue = "680", defaultConstUnit = "ms", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_SAMPLING_RATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Binary combo with range "0..1" and choices from "DynamicTestEnableFunction". Unlike
		// 0x0c130019, which uses the same table, it sets no default value.
		m_parameters.Add( 0x0c130007, new CUdoComboParameter( this ) {	//FST_CONFIG_START_IN_AUTO_ALLOWED, FST_Config_Start_in_Auto_Allowed, , <Int>[(1,1)][0,1]
				defaultConstRangeString = "0..1", defaultConstLinkedTableName = "DynamicTestEnableFunction", defaultConstID = 0x0c130007, defaultConstNameLangID = 638, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_START_IN_AUTO_ALLOWED_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The upper bound 2147483647 is int.MaxValue, so any non-negative 32-bit value lies within
		// it. The default "306" s matches 0x0c130018, whose maximum is only 60000.
		m_parameters.Add( 0x0c130008, new CUdoValueParameter( this ) {	//FST_CONFIG_MAX_TESTDURATION, FST_Config_Max_Testduration, , <Long>[(1,1)][0,2147483647]
				defaultConstMinValue = 0d, defaultConstMaxValue = 2147483647d, defaultConstID = 0x0c130008, defaultConstNameLangID = 619, defaultConstDefaultValue = "306", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_MAX_TESTDURATION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// defaultFlags is 360 rather than 104, and 360 equals 104 plus 0x100, so it sets one extra
		// bit. The entries using 360 in this method are 0x0c130009, 0x0c13000a, 0x0c13000c,
		// 0x0c13000d, 0x0c130014 and 0x0c130015. All other entries use 104.
		m_parameters.Add( 0x0c130009, new CUdoComboParameter( this ) {	//FST_REPORT_SET_WRITE_PROTECTION, FST_Report_Set_Write_Protection, , <Int>[(1,1)][0,7]
				defaultConstRangeString = "0..7", defaultConstLinkedTableName = "DynamicTest_FST_Report_WP", defaultConstID = 0x0c130009, defaultConstNameLangID = 615, defaultFlags = (TParameterFlags)360, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_SET_WRITE_PROTECTION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// This entry shares range "0..7", the linked table "DynamicTest_FST_Report_WP" and flags
		// 360 with the entry just above; only the key, language ID and column differ.
		m_parameters.Add( 0x0c13000a, new CUdoComboParameter( this ) {	//FST_REPORT_RESET_WRITE_PROTECTION, FST_Report_Reset_Write_Protection, , <Int>[(1,1)][0,7]
				defaultConstRangeString = "0..7", defaultConstLinkedTableName = "DynamicTest_FST_Report_WP", defaultConstID = 0x0c13000a, defaultConstNameLangID = 614, defaultFlags = (TParameterFlags)360, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_RESET_WRITE_PROTECTION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Minimum and maximum are both 1 and the default is "1", so 1 is the only value inside the
		// declared range. The entry uses its own class, CParameter0x0c13000c, rather than a
		// generic value type.
		m_parameters.Add( 0x0c13000c, new CParameter0x0c13000c( this ) {	//FST_RESET_CONFIGURATION_TO_BACKUP, FST_Reset_Configuration_to_backup, , <Long>[(1,1)][1,1]
				defaultConstMinValue = 1d, defaultConstMaxValue = 1d, defaultConstID = 0x0c13000c, defaultConstNameLangID = 616, defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[] {"DynamicTestFST_Main_FST_RESET_CONFIGURATION_TO_BACKUP_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Same single-value range 1 to 1, default "1" and flags 360 as the entry above, with its
		// own generated class and column.
		m_parameters.Add( 0x0c13000d, new CParameter0x0c13000d( this ) {	//FST_CLEAR_REPORTS, FST_Clear_reports, , <Long>[(1,1)][1,1]
				defaultConstMinValue = 1d, defaultConstMaxValue = 1d, defaultConstID = 0x0c13000d, defaultConstNameLangID = 112531, defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CLEAR_REPORTS_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Two identical argument lists are paired with functionIDs {22,22}. Each list holds the
		// format "%1.0lf", the ints 1, 1 and -1, and the text "---". The printf-style "%1.0lf"
		// prints a double with no fraction digits and a width of at least one, so 3.0 becomes "3".
		// The -1 matches this entry's minimum and default. Every entry in this method that sets
		// functionCallParameters gives functionIDs the same count, here two and two.
		m_parameters.Add( 0x0c13000e, new CParameter0x0c13000e( this ) {	//FST_REPORT_INDEX_LAST_TEST_FORMATED, FST_Report_Index_Last_Test_formated, , <Long>[(1,1)][-1,6]
				defaultConstMinValue = -1d, defaultConstMaxValue = 6d, defaultConstID = 0x0c13000e, defaultConstNameLangID = 646, defaultConstDefaultValue = "-1", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_INDEX_LAST_TEST_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17], functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CStringLinkResolver( @"%1.0lf", m_database, true ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( -1, m_database ),new CStringLinkResolver( @"---", m_database, true )}, new CBaseLinkResolver[] {new CStringLinkResolver( @"%1.0lf", m_database, true ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( -1, m_database ),new CStringLinkResolver( @"---", m_database, true )}}, functionIDs = new int[] {22,22}
			});
		// The name is the literal "Meldungsindex 1" instead of a language ID. The range is 0 to 6
		// and the column array holds a single null.
		m_parameters.Add( 0x0c13000f, new CUdoValueParameter( this ) {	//Index_of_Fault[11], , , <Long>[(11,1)][0,6]
				defaultConstMinValue = 0d, defaultConstMaxValue = 6d, defaultConstID = 0x0c13000f, defaultConstName = "Meldungsindex 1", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Same bounds and null column as the entry above; only the key and the literal name
		// "Meldungsindex 2" differ.
		m_parameters.Add( 0x0c130010, new CUdoValueParameter( this ) {	//Index_of_Fault2[11], , , <Long>[(11,1)][0,6]
				defaultConstMinValue = 0d, defaultConstMaxValue = 6d, defaultConstID = 0x0c130010, defaultConstName = "Meldungsindex 2", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Percentage limited to 1 to 100 with default "3". The backup entry 0x0c130160 mirrors it.
		m_parameters.Add( 0x0c130011, new CUdoValueParameter( this ) {	//FST_CONFIG_TOLERANCEBAND_STARTPOSITION, FST_Config_Tolerance_Band_Start_Position, , <Long>[(1,1)][1,100]
				defaultConstMinValue = 1d, defaultConstMaxValue = 100d, defaultConstID = 0x0c130011, defaultConstNameLangID = 622, defaultConstDefaultValue = "3", defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_TOLERANCEBAND_STARTPOSITION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Same 1 to 100 % range and default "3" as the start-position entry, mirrored by the
		// backup entry 0x0c130170.
		m_parameters.Add( 0x0c130012, new CUdoValueParameter( this ) {	//FST_CONFIG_TOLERANCEBAND_ENDPOSITION, FST_Config_Tolerance_Band_End_Position, , <Long>[(1,1)][1,100]
				defaultConstMinValue = 1d, defaultConstMaxValue = 100d, defaultConstID = 0x0c130012, defaultConstNameLangID = 654, defaultConstDefaultValue = "3", defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_TOLERANCEBAND_ENDPOSITION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Narrower range of 1 to 10 % with default "3", mirrored by the backup entry 0x0c130140.
		m_parameters.Add( 0x0c130013, new CUdoValueParameter( this ) {	//FST_CONFIG_BREAK_AWAY_THRESHOLD, FST_Config_Break_Away_Threshold, , <Long>[(1,1)][1,10]
				defaultConstMinValue = 1d, defaultConstMaxValue = 10d, defaultConstID = 0x0c130013, defaultConstNameLangID = 771, defaultConstDefaultValue = "3", defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_BREAK_AWAY_THRESHOLD_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// One argument list, the ints 0 and 0 plus a CLStringLinkResolver given 2504, pairs with
		// the single function ID 10. The bounds 1 to 1, default "1" and flags 360 match the
		// command entries at 0x0c13000c and 0x0c13000d.
		m_parameters.Add( 0x0c130014, new CParameter0x0c130014( this ) {	//FST_START, FST_Start, , <Long>[(1,1)][1,1]
				defaultConstMinValue = 1d, defaultConstMaxValue = 1d, defaultConstID = 0x0c130014, defaultConstNameLangID = 1310, defaultConstComment = "Code 10.2.2.1", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[] {"DynamicTestFST_Main_FST_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17], functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CIntLinkResolver( 0, m_database ),new CIntLinkResolver( 0, m_database ),new CLStringLinkResolver( 2504, m_database )}}, functionIDs = new int[] {10}
			});
		// Same single-value range, default and flags 360 as 0x0c130014, but built as a plain
		// CUdoValueParameter with no function call attached.
		m_parameters.Add( 0x0c130015, new CUdoValueParameter( this ) {	//FST_STOP, FST_Stop, , <Long>[(1,1)][1,1]
				defaultConstMinValue = 1d, defaultConstMaxValue = 1d, defaultConstID = 0x0c130015, defaultConstNameLangID = 981, defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[] {"DynamicTestFST_Main_FST_STOP_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Combo with range "0..4", choices from "DynamicTestState" and language ID 188. It has no
		// default.
		m_parameters.Add( 0x0c130016, new CUdoComboParameter( this ) {	//FST_STATE, FST_State, , <Long>[(1,1)][0,4]
				defaultConstRangeString = "0..4", defaultConstLinkedTableName = "DynamicTestState", defaultConstID = 0x0c130016, defaultConstNameLangID = 188, defaultConstComment = "Code 10.2.2.3", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Bounds of 4 to 210000 ms and default "680", identical to 0x0c130006, under a separate
		// key, column and language ID 1453.
		m_parameters.Add( 0x0c130017, new CUdoValueParameter( this ) {	//FST_CONFIG_SAMPLING_RATE, FST_Config_Sampling_Rate, , <Long>[(1,1)][4,210000]
				defaultConstMinValue = 4d, defaultConstMaxValue = 210000d, defaultConstID = 0x0c130017, defaultConstNameLangID = 1453, defaultConstDefaultValue = "680", defaultConstUnit = "ms", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_SAMPLING_RATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Range 1 to 60000 s with default "306". The default fits here, and it also fits the
		// int.MaxValue-bounded entry 0x0c130008.
		m_parameters.Add( 0x0c130018, new CUdoValueParameter( this ) {	//FST_CONFIG_MAX_TESTDURATION_SET, FST_Config_Max_Testduration_set, , <Long>[(1,1)][1,60000]
				defaultConstMinValue = 1d, defaultConstMaxValue = 60000d, defaultConstID = 0x0c130018, defaultConstNameLangID = 1454, defaultConstDefaultValue = "306", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_MAX_TESTDURATION_SET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Binary combo with default "1", which is inside "0..1". The backup entry 0x0c130180 uses
		// the same table and default.
		m_parameters.Add( 0x0c130019, new CUdoComboParameter( this ) {	//FST_CONFIG_ENABLE_TIME_ADAPTATION, FST_Config_Enable_Time_Adaptation, , <Int>[(1,1)][0,1]
				defaultConstRangeString = "0..1", defaultConstLinkedTableName = "DynamicTestEnableFunction", defaultConstID = 0x0c130019, defaultConstNameLangID = 612, defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_CONFIG_ENABLE_TIME_ADAPTATION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The literal German name replaces a language ID. The linked table "Activity_Parameter" is
		// shared with the flag entry that follows.
		m_parameters.Add( 0x0c13001a, new CUdoComboParameter( this ) {	//FST_ACTIVITY_ACTIVE, FST_Activity_Active, , <Int>[(1,1)][0,1]
				defaultConstRangeString = "0..1", defaultConstLinkedTableName = "Activity_Parameter", defaultConstID = 0x0c13001a, defaultConstName = "Zustand FST intern (Activity Parameter)", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_ACTIVITY_ACTIVE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Same range and linked table as 0x0c13001a, but the name comes from language ID 878.
		m_parameters.Add( 0x0c13001b, new CUdoComboParameter( this ) {	//FST_ACTIVITY_FLAG, FST_Activity_Flag, , <Int>[(1,1)][0,1]
				defaultConstRangeString = "0..1", defaultConstLinkedTableName = "Activity_Parameter", defaultConstID = 0x0c13001b, defaultConstNameLangID = 878, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_ACTIVITY_FLAG_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Percentage from 0 to 100 with no default value. Its column ends in FST_PROGRESS_ID
		// rather than a name built from the constant.
		m_parameters.Add( 0x0c13001c, new CUdoValueParameter( this ) {	//FST_STATIC_PROGRESS, FST_Static_Progress, , <Long>[(1,1)][0,100]
				defaultConstMinValue = 0d, defaultConstMaxValue = 100d, defaultConstID = 0x0c13001c, defaultConstNameLangID = 1685, defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_PROGRESS_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Uses the same two "%1.0lf" argument lists and functionIDs {22,22} as 0x0c13000e, with a
		// literal name. The range is -1 to 51 with default "-1", so the default is the lowest
		// allowed value and also equals the -1 passed in each list.
		m_parameters.Add( 0x0c13001d, new CParameter0x0c13001d( this ) {	//FST_REPORT_INDEX_REFERENCE_TEST, FST_Report_Index_Reference_Test, , <Long>[(1,1)][-1,51] <Long>[(2,1)][0,6]
				defaultConstMinValue = -1d, defaultConstMaxValue = 51d, defaultConstID = 0x0c13001d, defaultConstName = "Berichtsindex Referenz Test", defaultConstDefaultValue = "-1", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_INDEX_REFERENCE_TEST_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17], functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[] {new CStringLinkResolver( @"%1.0lf", m_database, true ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( -1, m_database ),new CStringLinkResolver( @"---", m_database, true )}, new CBaseLinkResolver[] {new CStringLinkResolver( @"%1.0lf", m_database, true ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( 1, m_database ),new CIntLinkResolver( -1, m_database ),new CStringLinkResolver( @"---", m_database, true )}}, functionIDs = new int[] {22,22}
			});
		// Backup entries occupy 0x0c130110 to 0x0c130180 in steps of 0x10, eight keys in all, each
		// with a literal upper-case name. This one mirrors 0x0c130004: 0 to 9999 s with default
		// "60".
		m_parameters.Add( 0x0c130110, new CUdoValueParameter( this ) {	//FST_Backup_CONFIG_RAMP, FST_Backup_Config_Ramp, , <Long>[(1,1)][0,9999]
				defaultConstMinValue = 0d, defaultConstMaxValue = 9999d, defaultConstID = 0x0c130110, defaultConstName = "FST_BACKUP_CONFIG_RAMP", defaultConstDefaultValue = "60", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_CONFIG_RAMP_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors 0x0c130005: range 0 to 240 s with default "2".
		m_parameters.Add( 0x0c130120, new CUdoValueParameter( this ) {	//FST_Backup_CONFIG_WAITING_TIME_AFTER_STEP, FST_Backup_Config_Waiting_Time_after_Step, , <Long>[(1,1)][0,240]
				defaultConstMinValue = 0d, defaultConstMaxValue = 240d, defaultConstID = 0x0c130120, defaultConstName = "FST_BACKUP_CONFIG_WAITING_TIME_AFTER_STEP", defaultConstDefaultValue = "2", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_CONFIG_WAITING_TIME_AFTER_STEP_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors the default "680" ms of 0x0c130006 but sets no minimum or maximum, so those
		// properties keep the values CUdoValueParameter's constructor gives them.
		m_parameters.Add( 0x0c130130, new CUdoValueParameter( this ) {	//FST_Backup_SAMPLING_RATE, FST_Backup_Sampling_Rate, , <Long>[(1,1)][4,210000]
				defaultConstID = 0x0c130130, defaultConstName = "FST_BACKUP_SAMPLING_RATE", defaultConstDefaultValue = "680", defaultConstUnit = "ms", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_SAMPLING_RATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors 0x0c130013: range 1 to 10 % with default "3".
		m_parameters.Add( 0x0c130140, new CUdoValueParameter( this ) {	//FST_Backup_ABORT_BREAK_AWAY_THRESHOLD, FST_Backup_Abort_Break_Away_Threshold, , <Long>[(1,1)][1,10]
				defaultConstMinValue = 1d, defaultConstMaxValue = 10d, defaultConstID = 0x0c130140, defaultConstName = "FST_BACKUP_ABORT_BREAK_AWAY_THRESHOLD", defaultConstDefaultValue = "3", defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_ABORT_BREAK_AWAY_THRESHOLD_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors 0x0c130008: range 0 to int.MaxValue s with default "306".
		m_parameters.Add( 0x0c130150, new CUdoValueParameter( this ) {	//FST_Backup_ABORT_MAX_TESTDURATION, FST_Backup_Abort_Max_Testduration, , <Long>[(1,1)][0,2147483647]
				defaultConstMinValue = 0d, defaultConstMaxValue = 2147483647d, defaultConstID = 0x0c130150, defaultConstName = "FST_BACKUP_ABORT_MAX_TESTDURATION", defaultConstDefaultValue = "306", defaultConstUnit = "s", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_ABORT_MAX_TESTDURATION_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors 0x0c130011: range 1 to 100 % with default "3".
		m_parameters.Add( 0x0c130160, new CUdoValueParameter( this ) {	//FST_Backup_CONFIG_TOLERANCEBAND_STARTPOS, FST_Backup_Config_Tolerance_Band_Start_Position, , <Long>[(1,1)][1,100]
				defaultConstMinValue = 1d, defaultConstMaxValue = 100d, defaultConstID = 0x0c130160, defaultConstName = "FST_BACKUP_CONFIG_TOLERANCEBAND_STARTPOS", defaultConstDefaultValue = "3", defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_CONFIG_TOLERANCEBAND_STARTPOS_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors 0x0c130012: range 1 to 100 % with default "3".
		m_parameters.Add( 0x0c130170, new CUdoValueParameter( this ) {	//FST_Backup_CONFIG_TOLERANCEBAND_ENDPOS, FST_Backup_Config_Tolerance_Band_End_Position, , <Long>[(1,1)][1,100]
				defaultConstMinValue = 1d, defaultConstMaxValue = 100d, defaultConstID = 0x0c130170, defaultConstName = "FST_BACKUP_CONFIG_TOLERANCEBAND_ENDPOS", defaultConstDefaultValue = "3", defaultConstUnit = "%", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_CONFIG_TOLERANCEBAND_ENDPOS_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Mirrors 0x0c130019: linked table "DynamicTestEnableFunction" with default "1". The
		// constant name spells the word differently from the comment, so searches should use the
		// key.
		m_parameters.Add( 0x0c130180, new CUdoComboParameter( this ) {	//FST_Backup_CONFIG_TESTADAPTATION_ENABLE, FST_Backup_Config_TestAdaptation_Enable, , <Int>[(1,1)][0,1]
				defaultConstRangeString = "0..1", defaultConstLinkedTableName = "DynamicTestEnableFunction", defaultConstID = 0x0c130180, defaultConstName = "FST_BACKUP_CONFIG_TESTADAPTION_ENABLE", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_BACKUP_CONFIG_TESTADAPTION_ENABLE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// First of the seven-element report arrays, which run from 0x0c131300 to 0x0c131b00 in
		// 0x100 steps. Two empty resolver lists pair with functionIDs {8,8}, so both calls get no
		// arguments. No bounds or default are set.
		m_parameters.Add( 0x0c131300, new CParameter0x0c131300( this ) {	//FST_REPORT_TIME_STAMP_START, FST_Report_Time_Stamp, , <Long>[(7,1)][]
				defaultConstID = 0x0c131300, defaultConstName = "FST_REPORT_TIME_STAMP_START", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_TIME_STAMP_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17], functionCallParameters = new CBaseLinkResolver[][] {new CBaseLinkResolver[0], new CBaseLinkResolver[0]}, functionIDs = new int[] {8,8}
			});
		// Seven-element status combo with default "255" and choices from "Result_Last_Function",
		// the same table as 0x0c130000. Its range string is empty.
		m_parameters.Add( 0x0c131400, new CUdoComboParameter( this ) {	//FST_REPORT_TEST_STATUS_START, FST_Report_Test_Status, , <Long>[(7,1)][0,5]
				defaultConstRangeString = "", defaultConstLinkedTableName = "Result_Last_Function", defaultConstID = 0x0c131400, defaultConstName = "FST_REPORT_TEST_STATUS_START", defaultConstDefaultValue = "255", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_TEST_STATUS_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The conversion factor 0.001 with unit "bar": if the factor multiplies the stored
		// integer, a raw 300 shows as 0.3 bar. No bounds are set on the entry.
		m_parameters.Add( 0x0c131500, new CUdoValueParameter( this ) {	//FST_REPORT_DELTA_P_START, FST_Report_dP, , <Long>[(7,1)][0,300]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131500, defaultConstName = "FST_REPORT_DELTA_P_START", defaultConstUnit = "bar", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_DELTA_P_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Factor 0.001 with unit "s": a raw 30000 would show as 30 s. The dead-time and T86/T98
		// arrays that follow all share this factor and unit.
		m_parameters.Add( 0x0c131600, new CUdoValueParameter( this ) {	//FST_REPORT_DEAD_TIME_FALLING_START, FST_Report_Dead_Time_Falling, , <Long>[(7,1)][0,30000]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131600, defaultConstName = "FST_REPORT_DEAD_TIME_FALLING_START", defaultConstUnit = "s", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_DEAD_TIME_FALLING_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Rising counterpart of the falling dead-time array, at the next 0x100 slot.
		m_parameters.Add( 0x0c131700, new CUdoValueParameter( this ) {	//FST_REPORT_DEAD_TIME_RISING_START, FST_Report_Dead_Time_Rising, , <Long>[(7,1)][0,30000]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131700, defaultConstName = "FST_REPORT_DEAD_TIME_RISING_START", defaultConstUnit = "s", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_DEAD_TIME_RISING_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// At 0x0c131800 with factor 0.001: a raw 1500 would read 1.5 s.
		m_parameters.Add( 0x0c131800, new CUdoValueParameter( this ) {	//FST_REPORT_T86_FALLING_START, FST_Report_T86_Falling, , <Long>[(7,1)][0,30000]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131800, defaultConstName = "FST_REPORT_T86_FALLING_START", defaultConstUnit = "s", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_T86_FALLING_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Rising twin at 0x0c131900; the same seven-element layout and the same conversion factor.
		m_parameters.Add( 0x0c131900, new CUdoValueParameter( this ) {	//FST_REPORT_T86_RISING_START, FST_Report_T86_Rising, , <Long>[(7,1)][0,30000]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131900, defaultConstName = "FST_REPORT_T86_RISING_START", defaultConstUnit = "s", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_T86_RISING_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// At 0x0c131a00, with the same factor and unit as the T86 arrays.
		m_parameters.Add( 0x0c131a00, new CUdoValueParameter( this ) {	//FST_REPORT_T98_FALLING_START, FST_Report_T98_Falling, , <Long>[(7,1)][0,30000]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131a00, defaultConstName = "FST_REPORT_T98_FALLING_START", defaultConstUnit = "s", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_T98_FALLING_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// At 0x0c131b00, the last of the nine report arrays in 0x0c131300 to 0x0c131b00.
		m_parameters.Add( 0x0c131b00, new CUdoValueParameter( this ) {	//FST_REPORT_T98_RISING_START, FST_Report_T98_Rising, , <Long>[(7,1)][0,30000]
				defaultConstConversionFactor = 0.001, defaultConstID = 0x0c131b00, defaultConstName = "FST_REPORT_T98_RISING_START", defaultConstUnit = "s", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[] {"DynamicTestFST_Main_FST_REPORT_T98_RISING_START_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The decoded-flag combos jump to 0x0c133000 and step by 0x100. Each names its own linked
		// table and writes to no named column.
		m_parameters.Add( 0x0c133000, new CUdoComboParameter( this ) {	//FST_REPORT_VALIDITY_FLAGS_DECODED_START, FST_Report_Validity_Flags_Decoded, , <Int>[(7,1)][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_Flag_Validity", defaultConstID = 0x0c133000, defaultConstName = "FST_REPORT_VALIDITY_FLAGS_DECODED_START", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Seven elements with choices from "DynamicTest_Flag_WriteProtected"; the layout is
		// otherwise identical to the validity entry.
		m_parameters.Add( 0x0c133100, new CUdoComboParameter( this ) {	//FST_REPORT_WP_FLAGS_DECODED_START, FST_Report_Write_Protection_Flags_Decoded, , <Int>[(7,1)][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_Flag_WriteProtected", defaultConstID = 0x0c133100, defaultConstName = "FST_REPORT_WP_FLAGS_DECODED_START", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Third decoded-flag array, linked to "DynamicTest_Flag_Reference", at 0x0c133200.
		m_parameters.Add( 0x0c133200, new CUdoComboParameter( this ) {	//FST_REPORT_REFERENCE_FLAGS_DECODED_START, FST_Report_Reference_Flags_Decoded, , <Int>[(7,1)][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_Flag_Reference", defaultConstID = 0x0c133200, defaultConstName = "FST_REPORT_REFERENCE_FLAGS_DECODED_START", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Range -1 to 51 with default "-1", matching the bounds of 0x0c13001d, but as a
		// seven-element array with a null column.
		m_parameters.Add( 0x0c134100, new CUdoValueParameter( this ) {	//RELATED_FST_REPORT_START, Related_FST_Report, , <Long>[(7,1)][-1,51]
				defaultConstMinValue = -1d, defaultConstMaxValue = 51d, defaultConstID = 0x0c134100, defaultConstName = "RELATED_FST_REPORT_START", defaultConstDefaultValue = "-1", dimension = 7, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The FST diagram groups start at 0x0c135000 and use links[17]. Each slot is 0x100 apart,
		// and its resolvers use 0x5ff0 plus the slot, matching the reference keys 0x0c135ff0 and
		// up.
		m_parameters.Add( 0x0c135000, new CParameter0x0c135000( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_0_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135000, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_0_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff0, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff0, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 0_1 at 0x0c135100 uses resolver link 0x5ff1.
		m_parameters.Add( 0x0c135100, new CParameter0x0c135100( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_1_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135100, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_1_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff1, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff1, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 0_2 at 0x0c135200 uses resolver link 0x5ff2; its default text, dimension and flags
		// match the other slots.
		m_parameters.Add( 0x0c135200, new CParameter0x0c135200( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_2_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135200, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_2_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff2, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff2, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 0_3 at 0x0c135300 uses resolver link 0x5ff3.
		m_parameters.Add( 0x0c135300, new CParameter0x0c135300( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_3_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135300, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_3_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff3, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff3, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 0_4 at 0x0c135400 uses resolver link 0x5ff4.
		m_parameters.Add( 0x0c135400, new CParameter0x0c135400( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_4_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135400, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_4_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff4, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff4, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 0_5 at 0x0c135500 uses resolver link 0x5ff5.
		m_parameters.Add( 0x0c135500, new CParameter0x0c135500( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_5_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135500, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_5_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff5, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff5, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 0_6 at 0x0c135600 uses resolver link 0x5ff6, the low half of the reference key
		// 0x0c135ff6.
		m_parameters.Add( 0x0c135600, new CParameter0x0c135600( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_6_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c135600, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_6_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x5ff6, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x5ff6, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// The group-0 references run from 0x0c135ff0 to 0x0c135ff6 and repeat the PST reference
		// layout, but on links[17].
		m_parameters.Add( 0x0c135ff0, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_0_REFERENCE, Reference_ID Parameter0.0, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff0, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_0_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The low half 0x5ff1 is the link that the 0_1 START array passes to its resolvers.
		m_parameters.Add( 0x0c135ff1, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_1_REFERENCE, Reference_ID Parameter0.1, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff1, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_1_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 0_2 reference sets an empty range string and takes its choices from the shared
		// reference table.
		m_parameters.Add( 0x0c135ff2, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_2_REFERENCE, Reference_ID Parameter0.2, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff2, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_2_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 0_3 reference: flags 104 and a null column, like all diagram references.
		m_parameters.Add( 0x0c135ff3, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_3_REFERENCE, Reference_ID Parameter0.3, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff3, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_3_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 0_4 reference pairs with 0x0c135400 through 0x5ff4.
		m_parameters.Add( 0x0c135ff4, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_4_REFERENCE, Reference_ID Parameter0.4, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff4, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_4_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 0_5 reference pairs with 0x0c135500 through 0x5ff5.
		m_parameters.Add( 0x0c135ff5, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_5_REFERENCE, Reference_ID Parameter0.5, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff5, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_5_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 0_6 reference closes group 0, whose keys run from 0x0c135000 to 0x0c135ff6.
		m_parameters.Add( 0x0c135ff6, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_6_REFERENCE, Reference_ID Parameter0.6, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c135ff6, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER0_6_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// Group 1 starts at 0x0c136000, which is 0x1000 above group 0, and its resolvers use
		// 0x6ff0 plus the slot.
		m_parameters.Add( 0x0c136000, new CParameter0x0c136000( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_0_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136000, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_0_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff0, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff0, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 1_1 at 0x0c136100 uses resolver link 0x6ff1.
		m_parameters.Add( 0x0c136100, new CParameter0x0c136100( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_1_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136100, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_1_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff1, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff1, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 1_2 at 0x0c136200 uses resolver link 0x6ff2.
		m_parameters.Add( 0x0c136200, new CParameter0x0c136200( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_2_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136200, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_2_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff2, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff2, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 1_3 at 0x0c136300 uses resolver link 0x6ff3.
		m_parameters.Add( 0x0c136300, new CParameter0x0c136300( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_3_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136300, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_3_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff3, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff3, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 1_4 at 0x0c136400 uses resolver link 0x6ff4.
		m_parameters.Add( 0x0c136400, new CParameter0x0c136400( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_4_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136400, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_4_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff4, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff4, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 1_5 at 0x0c136500 uses resolver link 0x6ff5.
		m_parameters.Add( 0x0c136500, new CParameter0x0c136500( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_5_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136500, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_5_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff5, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff5, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// Slot 1_6 at 0x0c136600 passes 0x6ff6 to both of its resolvers.
		m_parameters.Add( 0x0c136600, new CParameter0x0c136600( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_6_START, Dynamic Test FST GUI, , <Float>[100]
				defaultConstID = 0x0c136600, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_6_START", defaultConstDefaultValue = "32767", dimension = 100, dimensionIDInc = 1, defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17], directDependencies = new CBaseLinkResolver[] {new CLocalParameterLinkLinkResolver( 0x6ff6, @"ParameterUnit", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Unit"} } } },new CLocalParameterLinkLinkResolver( 0x6ff6, @"ParameterConversion", m_database ) { linkSource = new SortedList<int, string[]>( 1 ) { { -1, new string[] {"Conversion"} } } }}
			});
		// The group-1 references start at 0x0c136ff0; its low half 0x6ff0 matches the 1_0 START
		// resolvers.
		m_parameters.Add( 0x0c136ff0, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_0_REFERENCE, Reference_ID Parameter1.0, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c136ff0, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_0_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 1_1 reference pairs with 0x0c136100 through 0x6ff1.
		m_parameters.Add( 0x0c136ff1, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_1_REFERENCE, Reference_ID Parameter1.1, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c136ff1, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_1_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 1_2 reference pairs with 0x0c136200 through 0x6ff2.
		m_parameters.Add( 0x0c136ff2, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_2_REFERENCE, Reference_ID Parameter1.2, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c136ff2, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_2_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 1_3 reference pairs with 0x0c136300 through 0x6ff3.
		m_parameters.Add( 0x0c136ff3, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_3_REFERENCE, Reference_ID Parameter1.3, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c136ff3, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_3_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The 1_4 reference pairs with 0x0c136400 through 0x6ff4.
		m_parameters.Add( 0x0c136ff4, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_4_REFERENCE, Reference_ID Parameter1.4, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c136ff4, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_4_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});
		// The last Add in the method is the 1_5 reference at 0x0c136ff5, which pairs with
		// 0x0c136500 through 0x6ff5.
		m_parameters.Add( 0x0c136ff5, new CUdoComboParameter( this ) {	//DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_5_REFERENCE, Reference_ID Parameter1.5, , <Int>[100][0,1]
				defaultConstRangeString = "", defaultConstLinkedTableName = "DynamicTest_ParameterReference", defaultConstID = 0x0c136ff5, defaultConstName = "DYNAMIC_TEST_FST_DIAGRAM_PARAMETER1_5_REFERENCE", defaultFlags = (TParameterFlags)104, communicationColumns = new string[1], objectParameterLink = m_database.currentObjectParameterTable.links[17]
			});

        }
                // End of Function
                
            }
        //============================================================
        //	End of Class
        //------------------------------------------------------------
}
