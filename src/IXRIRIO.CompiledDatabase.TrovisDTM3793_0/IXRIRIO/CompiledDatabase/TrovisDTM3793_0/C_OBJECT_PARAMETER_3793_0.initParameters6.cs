/*
 * Registers a block of diagnostic-message parameters in the table's m_parameters collection, one
 * Add per entry, with the key always equal to that entry's defaultConstID. Four kinds appear in
 * consecutive runs: combo entries named State that point at the NAMUR_Classification table, value
 * entries named Counter_Reset limited to 0..1 with default "1", and value entries named Counter
 * and LastOccurance that set no limits or default. Every entry gets one communication column and
 * the same object parameter link, read from index 7 of
 * m_database.currentObjectParameterTable.links, so that table must already hold an entry at index
 * 7. Across the runs, one message's State, Counter_Reset, Counter and LastOccurance IDs lie 4096
 * apart, in that order.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

using SCV = IXRIRIO.CoreDatabaseLogic;
using SUDK = IXRIRIO.Udo.Kernel.DataModel.Parameters;
using SCO = IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0 {
  #region *** class C_OBJECT_PARAMETER_3793_0 ****************************************************
  public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable {
    /// <summary>
    /// Runs as one straight sequence with no branches or loops, so entries enter m_parameters in
    /// source order. Being private, it can only be called from code of C_OBJECT_PARAMETER_3793_0.
    /// Each initializer evaluates m_database.currentObjectParameterTable.links[7] on its own, so
    /// that chain is read once per entry rather than once per method. An exception partway through,
    /// for example from the index 7 lookup or from an Add, ends the sequence and leaves the entries
    /// already added in place.
    /// </summary>
    private void initParameters6() {
      // State entries are combo parameters. defaultConstLinkedTableName names the
      // NAMUR_Classification table the choice is tied to. defaultConstRangeString is written as
      // the spans 0..1 and 3..4 plus the single value 7, identical on every State entry here. The
      // object initializer assigns these properties after the constructor has run with this, so
      // the constructor can't see them. The cast (TParameterFlags)104 turns the integer into the
      // enum whether or not 104 is a named member. State, Counter and LastOccurance entries all
      // share that value.
      m_parameters.Add(67712291, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712291, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Within a run the ID rises by one per message, here from 67712291 to 67712292. The column
      // is PneumaticNAMUR_Messages_PneuB_ plus the message name plus _STATE_ID. For most messages,
      // the sibling Counter_Reset, Counter and LastOccurance columns swap that suffix for
      // _COUNTER_RESET_ID, _COUNTER_ID and _LAST_OCCURANCE_ID.
      m_parameters.Add(67712292, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712292, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Worked example of the 4096 spacing: HYSTERESIS_INCOMPLETE has State 67712293,
      // Counter_Reset 67716389 (67712293 + 4096) and Counter 67720485 (67716389 + 4096). A message
      // added to one run needs IDs at the matching offsets in the other runs if this pattern is to
      // hold.
      m_parameters.Add(67712293, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712293, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // IP_OFFSET_TOO_LARGE has Counter_Reset 67716390 and Counter 67720486, which are 4096 and
      // 8192 above 67712294.
      m_parameters.Add(67712294, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712294, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // The key, defaultConstID and column are written separately, so editing one does not change
      // the others. Here 67712295 appears twice and the TIMEOUT_IDENTIFY_REGULATOR_PARAMETER
      // column once, and all three have to be kept in step by hand.
      m_parameters.Add(67712295, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712295, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // BAD_REGULATOR_PARAMETER follows IDENTIFY_REGULATOR_PARAMETER here, and again in the
      // Counter_Reset and Counter runs at 67716392 and 67720488.
      m_parameters.Add(67712296, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712296, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NOT_INITIALIZED at 67712297 closes the INIT_PISTONVALVE part of the State run. The next
      // State entry jumps by 39 to 67712336. The Counter_Reset and Counter runs make the same
      // jump, from 67716393 to 67716432 and from 67720489 to 67720528.
      m_parameters.Add(67712297, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712297, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // From here the message names have no INIT_ part. Their order, CONSTIPATION_AERATE through
      // HARDWARE_EEPROM_NON_CRITICAL_ERROR, repeats unchanged in the Counter_Reset and Counter
      // runs. Each entry can therefore be matched to its siblings by position as well as by the
      // 4096 spacing.
      m_parameters.Add(67712336, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712336, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // CONSTIPATION_DEAERATE comes right after the aerate entry at 67712337. Its Counter_Reset is
      // 67716433 and its Counter 67720529.
      m_parameters.Add(67712337, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712337, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // REDUCED_PERFORMANCE_AERATE and REDUCED_PERFORMANCE_DEAERATE are not adjacent: the deaerate
      // entry comes four IDs later at 67712342. The Counter_Reset run (67716434, 67716438) and the
      // Counter run (67720530, 67720534) keep the same gap.
      m_parameters.Add(67712338, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712338, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AMR_SENSOR_SETTINGS_NOT_EXISTENT at 67712339 is separated from the other two AMR entries
      // at 67712344 and 67712345. Entries follow ID order, not grouping by name.
      m_parameters.Add(67712339, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712339, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NO_MOVEMENT at 67712340 pairs with Counter_Reset 67716436 and Counter 67720532.
      m_parameters.Add(67712340, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712340, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_NO_MOVEMENT_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // DAILY_CONSTIPATION_LIMIT at 67712341 pairs with Counter_Reset 67716437 and Counter
      // 67720533.
      m_parameters.Add(67712341, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712341, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of the entry at 67712338, four IDs apart as noted there.
      m_parameters.Add(67712342, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712342, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // INCREASED_FRICTION at 67712343 pairs with Counter_Reset 67716439 and Counter 67720535.
      m_parameters.Add(67712343, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712343, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_INCREASED_FRICTION_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AMR_MAGNET_LOST and AMR_SIGNAL_OUT_OF_RANGE follow each other at 67712344 and 67712345.
      // Their Counter_Reset entries are 67716440 and 67716441.
      m_parameters.Add(67712344, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712344, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Same range string, linked table, flags and link as every other State entry. Only the ID
      // and column set it apart.
      m_parameters.Add(67712345, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712345, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // HARDWARE_EEPROM_NON_CRITICAL_ERROR ends the per-message State run at 67712346. Its
      // Counter_Reset 67716442 and Counter 67720538 likewise end their runs.
      m_parameters.Add(67712346, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67712346, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // The CONDENSED_STATE entries use a separate ID range starting at 67714305. In this method
      // they appear only as State combos, with no Counter_Reset, Counter or LastOccurance entries.
      // They take the same range string, linked table and flags as the per-message State entries.
      m_parameters.Add(67714305, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67714305, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_CONDENSED_STATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // IDs in this run go 67714305, then 67714307, 67714308 and 67714309, so the run is not
      // contiguous.
      m_parameters.Add(67714307, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67714307, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_FAILURE_PISTONVALVE_CONDENSED_STATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NO_AIR condensed state at 67714308 sits between FAILURE at 67714307 and MAINTENANCE at
      // 67714309.
      m_parameters.Add(67714308, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67714308, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_NO_AIR_PISTONVALVE_CONDENSED_STATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // MAINTENANCE_PISTONVALVE_CONDENSED_STATE at 67714309 is the last combo entry. Every entry
      // after it is a CUdoValueParameter.
      m_parameters.Add(67714309, new SUDK.CUdoComboParameter(this) {
        defaultConstRangeString = "0..1;3..4;7", defaultConstLinkedTableName = "NAMUR_Classification", defaultConstID = 67714309, defaultConstName = "State", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_MAINTENANCE_PISTONVALVE_CONDENSED_STATE_STATE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Counter_Reset entries are value parameters bounded by defaultConstMinValue 0 and
      // defaultConstMaxValue 1. The limits are cast to Double, while the default is the string
      // "1", equal to the upper bound. They are the only entries here with flags 360 instead of
      // 104, so the flags alone tell them apart from the other three kinds. This first one covers
      // TIMEOUT_PREPARE_FOR_INITIALIZATION.
      m_parameters.Add(67716373, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716373, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_TRAVEL_RANGE_ADJUSTMENT at 67716374 pairs with Counter 67720470 and LastOccurance
      // 67724566. The Counter column for this message writes the message part differently, so that
      // column can't be produced by swapping this one's suffix.
      m_parameters.Add(67716374, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716374, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // DEAERATE_POSITION_OUT_OF_RANGE comes before AERATE_POSITION_OUT_OF_RANGE here. The Counter
      // and LastOccurance runs keep that order.
      m_parameters.Add(67716375, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716375, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AERATE_POSITION_OUT_OF_RANGE at 67716376 pairs with Counter 67720472 and LastOccurance
      // 67724568.
      m_parameters.Add(67716376, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716376, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // RANGE_TOO_SMALL uses 67716377 here, 67720473 for its Counter and 67724569 for its
      // LastOccurance.
      m_parameters.Add(67716377, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716377, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_NO_MODULE_IDENTIFICATION at 67716378 has the same bounds, default and flags as the
      // rest of this run.
      m_parameters.Add(67716378, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716378, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NOISEBAND at 67716379 pairs with Counter 67720475 and LastOccurance 67724571.
      m_parameters.Add(67716379, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716379, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOISEBAND_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_TRANSIT_TIME_AERATE and its deaerate partner take 67716380 and 67716381, aerate
      // first, like every aerate/deaerate pair in this run.
      m_parameters.Add(67716380, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716380, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      m_parameters.Add(67716381, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716381, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // The ZERO transit-time pair (67716382, 67716383) and the LARGE pair (67716384, 67716385)
      // sit side by side, aerate first. The Counter and LastOccurance runs repeat this, at
      // 67720478 to 67720481 and 67724574 to 67724577.
      m_parameters.Add(67716382, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716382, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67716382, one ID later.
      m_parameters.Add(67716383, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716383, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // LARGE_TRANSIT_TIME_AERATE at 67716384 pairs with Counter 67720480 and LastOccurance
      // 67724576.
      m_parameters.Add(67716384, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716384, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67716384. Its LastOccurance sibling is 67724577.
      m_parameters.Add(67716385, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716385, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_HYSTERESIS_MEASURE at 67716386 is the last Counter_Reset entry with no State entry
      // in this method. From 67716387 onward, every Counter_Reset entry lines up with a State
      // entry 4096 below it.
      m_parameters.Add(67716386, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716386, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Worked pairing: 67716387 - 4096 = 67712291, the HYSTERESIS_TOO_LARGE State entry at the
      // top of the method.
      m_parameters.Add(67716387, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716387, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // 67716388 - 4096 = 67712292, the SLOPE_OUT_OF_RANGE State entry.
      m_parameters.Add(67716388, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716388, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for the HYSTERESIS_INCOMPLETE State at 67712293.
      m_parameters.Add(67716389, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716389, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for IP_OFFSET_TOO_LARGE, the State at 67712294.
      m_parameters.Add(67716390, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716390, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for TIMEOUT_IDENTIFY_REGULATOR_PARAMETER, the State at 67712295.
      m_parameters.Add(67716391, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716391, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for BAD_REGULATOR_PARAMETER, the State at 67712296.
      m_parameters.Add(67716392, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716392, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NOT_INITIALIZED at 67716393 ends the INIT_ part of this run. The jump of 39 to 67716432
      // matches the jump in the State run.
      m_parameters.Add(67716393, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716393, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // 67716432 = 67712336 + 4096, the CONSTIPATION_AERATE State entry. From here the reset
      // entries follow the State run one for one through 67716442.
      m_parameters.Add(67716432, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716432, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for CONSTIPATION_DEAERATE, the State at 67712337.
      m_parameters.Add(67716433, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716433, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for REDUCED_PERFORMANCE_AERATE, the State at 67712338.
      m_parameters.Add(67716434, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716434, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for AMR_SENSOR_SETTINGS_NOT_EXISTENT, the State at 67712339.
      m_parameters.Add(67716435, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716435, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for NO_MOVEMENT, the State at 67712340.
      m_parameters.Add(67716436, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716436, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_NO_MOVEMENT_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for DAILY_CONSTIPATION_LIMIT, the State at 67712341.
      m_parameters.Add(67716437, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716437, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for REDUCED_PERFORMANCE_DEAERATE, the State at 67712342.
      m_parameters.Add(67716438, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716438, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for INCREASED_FRICTION, the State at 67712343.
      m_parameters.Add(67716439, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716439, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_INCREASED_FRICTION_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for AMR_MAGNET_LOST, the State at 67712344.
      m_parameters.Add(67716440, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716440, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Reset entry for AMR_SIGNAL_OUT_OF_RANGE, the State at 67712345.
      m_parameters.Add(67716441, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716441, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Last Counter_Reset entry, paired with State 67712346. The Counter run that follows starts
      // again from the first reset message, TIMEOUT_PREPARE_FOR_INITIALIZATION.
      m_parameters.Add(67716442, new SUDK.CUdoValueParameter(this) {
        defaultConstMinValue = (Double)0, defaultConstMaxValue = (Double)1, defaultConstID = 67716442, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_COUNTER_RESET_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Counter entries set only ID, name, flags 104, column and link. They give no min, max or
      // default, so those stay at whatever CUdoValueParameter holds when unset. Each ID is its
      // Counter_Reset ID plus 4096, here 67716373 + 4096 = 67720469. The message part of this
      // column is written differently from the one in the Counter_Reset and LastOccurance columns
      // of the same message, so it can't be derived from them.
      m_parameters.Add(67720469, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720469, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZAION_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // The message part of this column is also written differently from its Counter_Reset sibling
      // at 67716374, so it is not a plain suffix swap.
      m_parameters.Add(67720470, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720470, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTEMNT_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // From here the Counter columns match their siblings' message parts again, differing only in
      // the _COUNTER_ID suffix.
      m_parameters.Add(67720471, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720471, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AERATE_POSITION_OUT_OF_RANGE counter, 67716376 + 4096.
      m_parameters.Add(67720472, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720472, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // RANGE_TOO_SMALL counter, 67716377 + 4096.
      m_parameters.Add(67720473, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720473, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_NO_MODULE_IDENTIFICATION counter, 67716378 + 4096.
      m_parameters.Add(67720474, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720474, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NOISEBAND counter at 67720475. It has the same unset limits as every Counter entry.
      m_parameters.Add(67720475, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720475, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOISEBAND_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Transit-time timeout counters for aerate and deaerate take 67720476 and 67720477.
      m_parameters.Add(67720476, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720476, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67720476.
      m_parameters.Add(67720477, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720477, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // The ZERO transit-time counters are 67720478 and 67720479.
      m_parameters.Add(67720478, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720478, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67720478.
      m_parameters.Add(67720479, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720479, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // The LARGE transit-time counters are 67720480 and 67720481.
      m_parameters.Add(67720480, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720480, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67720480.
      m_parameters.Add(67720481, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720481, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_HYSTERESIS_MEASURE counter at 67720482. Its LastOccurance sibling, 67724578, is
      // the final entry of the method.
      m_parameters.Add(67720482, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720482, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // 67720483 is 8192 above the HYSTERESIS_TOO_LARGE State entry 67712291 and 4096 above its
      // Counter_Reset 67716387.
      m_parameters.Add(67720483, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720483, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_TOO_LARGE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // SLOPE_OUT_OF_RANGE counter, 67712292 + 8192.
      m_parameters.Add(67720484, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720484, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_SLOPE_OUT_OF_RANGE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // HYSTERESIS_INCOMPLETE counter, 67712293 + 8192.
      m_parameters.Add(67720485, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720485, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_HYSTERESIS_INCOMPLETE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // IP_OFFSET_TOO_LARGE counter, 67712294 + 8192.
      m_parameters.Add(67720486, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720486, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_IP_OFFSET_TOO_LARGE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_IDENTIFY_REGULATOR_PARAMETER counter, 67712295 + 8192.
      m_parameters.Add(67720487, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720487, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // BAD_REGULATOR_PARAMETER counter, 67712296 + 8192.
      m_parameters.Add(67720488, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720488, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_BAD_REGULATOR_PARAMETER_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NOT_INITIALIZED counter at 67720489 ends the INIT_ part. The next ID jumps by 39, as in
      // the State and Counter_Reset runs.
      m_parameters.Add(67720489, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720489, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOT_INITIALIZED_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // 67720528 = 67712336 + 8192, the CONSTIPATION_AERATE message. The remaining counters follow
      // the State order.
      m_parameters.Add(67720528, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720528, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_AERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // CONSTIPATION_DEAERATE counter, 67712337 + 8192.
      m_parameters.Add(67720529, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720529, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_CONSTIPATION_DEAERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // REDUCED_PERFORMANCE_AERATE counter, 67712338 + 8192.
      m_parameters.Add(67720530, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720530, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_AERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AMR_SENSOR_SETTINGS_NOT_EXISTENT counter, 67712339 + 8192.
      m_parameters.Add(67720531, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720531, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SENSOR_SETTINGS_NOT_EXISTENT_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NO_MOVEMENT counter, 67712340 + 8192.
      m_parameters.Add(67720532, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720532, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_NO_MOVEMENT_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // DAILY_CONSTIPATION_LIMIT counter, 67712341 + 8192.
      m_parameters.Add(67720533, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720533, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_DAILY_CONSTIPATION_LIMIT_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // REDUCED_PERFORMANCE_DEAERATE counter, 67712342 + 8192.
      m_parameters.Add(67720534, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720534, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_REDUCED_PERFORMANCE_DEAERATE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // INCREASED_FRICTION counter, 67712343 + 8192.
      m_parameters.Add(67720535, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720535, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_INCREASED_FRICTION_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AMR_MAGNET_LOST counter, 67712344 + 8192.
      m_parameters.Add(67720536, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720536, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_MAGNET_LOST_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AMR_SIGNAL_OUT_OF_RANGE counter, 67712345 + 8192.
      m_parameters.Add(67720537, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720537, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_AMR_SIGNAL_OUT_OF_RANGE_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Last Counter entry, 67712346 + 8192. The LastOccurance run that follows starts again from
      // TIMEOUT_PREPARE_FOR_INITIALIZATION.
      m_parameters.Add(67720538, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67720538, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_PISTONVALVE_HARDWARE_EEPROM_NON_CRITICAL_ERROR_COUNTER_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // LastOccurance entries have the same shape as Counter entries: no limits or default, and
      // flags 104. Each ID is the Counter ID plus 4096, here 67720469 + 4096 = 67724565.
      // defaultConstName and the column both use the letters OCCURANCE, so any lookup by this name
      // has to match them letter for letter.
      m_parameters.Add(67724565, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724565, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_PREPARE_FOR_INITIALIZATION_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_TRAVEL_RANGE_ADJUSTMENT at 67724566. Its column matches the Counter_Reset wording,
      // not the Counter wording.
      m_parameters.Add(67724566, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724566, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // DEAERATE_POSITION_OUT_OF_RANGE at 67724567, again before its aerate partner.
      m_parameters.Add(67724567, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724567, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_DEAERATE_POSITION_OUT_OF_RANGE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // AERATE_POSITION_OUT_OF_RANGE at 67724568, 67720472 + 4096.
      m_parameters.Add(67724568, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724568, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_AERATE_POSITION_OUT_OF_RANGE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // RANGE_TOO_SMALL at 67724569, 12288 above the Counter_Reset 67716377.
      m_parameters.Add(67724569, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724569, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_RANGE_TOO_SMALL_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_NO_MODULE_IDENTIFICATION at 67724570, 67720474 + 4096.
      m_parameters.Add(67724570, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724570, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_NO_MODULE_IDENTIFICATION_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // NOISEBAND at 67724571, the third ID in the 67716379, 67720475, 67724571 chain.
      m_parameters.Add(67724571, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724571, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_NOISEBAND_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Transit-time timeout pair, aerate at 67724572 and deaerate at 67724573.
      m_parameters.Add(67724572, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724572, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_AERATE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67724572.
      m_parameters.Add(67724573, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724573, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_TRANSIT_TIME_DEAERATE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // ZERO transit-time pair, aerate at 67724574 and deaerate at 67724575.
      m_parameters.Add(67724574, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724574, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_AERATE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67724574.
      m_parameters.Add(67724575, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724575, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TRANSIT_TIME_ZERO_DEAERATE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // LARGE transit-time pair, aerate at 67724576 and deaerate at 67724577.
      m_parameters.Add(67724576, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724576, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_AERATE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // Deaerate partner of 67724576, one ID later.
      m_parameters.Add(67724577, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724577, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_LARGE_TRANSIT_TIME_DEAERATE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
      // TIMEOUT_HYSTERESIS_MEASURE at 67724578 is the last entry added. The LastOccurance run here
      // covers only the fourteen messages from 67724565 to 67724578, matching Counter entries
      // 67720469 to 67720482. It stops before the HYSTERESIS_TOO_LARGE message whose State entry
      // opens the method.
      m_parameters.Add(67724578, new SUDK.CUdoValueParameter(this) {
        defaultConstID = 67724578, defaultConstName = "LastOccurance", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{"PneumaticNAMUR_Messages_PneuB_NAMUR_INIT_PISTONVALVE_TIMEOUT_HYSTERESIS_MEASURE_LAST_OCCURANCE_ID"}, objectParameterLink = m_database.currentObjectParameterTable.links[7]
      });
    }
  }
  #endregion
}
