/*
 * Fills the table's m_parameters collection with value-parameter definitions for counters and
 * counter resets, each keyed by its own numeric ID. Every entry is a CUdoValueParameter built with
 * this table as its constructor argument. Each gets one communication column name and the same
 * link object, entry 45 of m_database.currentObjectParameterTable.links. There are two shapes.
 * Counter_Reset entries have a 0 to 1 range, the string default "1" and flags 360. Counter entries
 * have flags 104 and set no range or default. Where a reset and a counter column match apart from
 * their COUNTER or RESET wording, the Counter ID is the Counter_Reset ID plus 4096.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : IXRIRIO.CoreDatabaseLogic.CBaseParameterTable
    {
        /// <summary>
        /// The method is a straight run of 100 Add calls with no branches: 66 Counter_Reset
        /// entries, then 34 Counter entries. Each call reads
        /// m_database.currentObjectParameterTable.links[45], so that table and its entry at 45 must
        /// exist before the method runs, and m_parameters must already be created. The keys used
        /// here never repeat among themselves, since the reset range 469778449 to 469778651 and the
        /// counter range 469782529 to 469782579 do not overlap. Any key clash can therefore only
        /// involve entries already in m_parameters when the method runs.
        /// </summary>
        private void initParameters22()
        {
            // First Counter_Reset entry. Its key 469778449 repeats defaultConstID, as in every
            // entry here, so an edit to one without the other breaks that match. The range is 0 to
            // 1 as numbers, while the default is the string "1", the top of that range. Its
            // counter twin is 469782545 (469778449 + 4096), on the NOISEBAND counter column.
            m_parameters.Add(469778449, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778449, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for the DETECT_ROTATIONAL_DIRECTION column. 469778450 + 4096 = 469782546,
            // which is the Counter entry on the matching counter column further down.
            m_parameters.Add(469778450, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778450, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for the MEASURE_DEADZONE_INTEGRAL column, paired by the 4096 offset with
            // Counter 469782547.
            m_parameters.Add(469778451, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778451, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for CHECK_REGULATOR_PARAMETER_MARGINAL_AREA; its Counter twin is 469782548.
            // Every reset shares the name Counter_Reset, so the name alone cannot tell these
            // entries apart; only the key and the column differ.
            m_parameters.Add(469778452, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778452, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT, ID 469778453, matched by
            // Counter 469782549.
            m_parameters.Add(469778453, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778453, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for the INIT rotational-angle lower-limit column. It is a separate entry from
            // the VALVE rotational-angle lower-limit reset at 469778590, which has its own column.
            // Counter twin: 469782550.
            m_parameters.Add(469778454, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778454, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Upper-limit partner of the previous entry at 469778455; its Counter twin 469782551
            // follows the same +4096 rule.
            m_parameters.Add(469778455, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778455, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for TIMEOUT_SUB_INIT, paired with Counter 469782552.
            m_parameters.Add(469778456, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778456, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for TIMEOUT_START_POSITION_MAN; 469778457 + 4096 gives Counter 469782553.
            m_parameters.Add(469778457, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778457, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for TIMEOUT_ZERO_POINT_DETECTION. It is a separate entry from the
            // ZERO_POINT_SHIFT_TOO_LARGE reset at 469778468. Counter twin: 469782554.
            m_parameters.Add(469778458, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778458, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ZERO_POINT_DETECTION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for REGULATOR_NOT_INITIALIZED, paired with Counter 469782555.
            m_parameters.Add(469778459, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778459, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE, with Counter twin
            // 469782556. The Counter at 469782540 uses a different column without the word ADJUST,
            // so it is not this entry's pair.
            m_parameters.Add(469778460, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778460, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for WRONG_OPERATING_MODE, ID 469778461, matched by Counter 469782557.
            m_parameters.Add(469778461, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778461, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // The reset IDs jump here from 469778461 to 469778463, and the counter IDs jump the
            // same way from 469782557 to 469782559, so the 4096 offset still pairs them. The
            // column word order differs from the counter's (COUNTER_WARNING_RESET against
            // WARNING_COUNTER), so pairing by column text would miss this pair while pairing by ID
            // finds it.
            m_parameters.Add(469778463, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778463, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_COUNTER_WARNING_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // This column ends in RESET_ID without the COUNTER word that most resets above carry,
            // yet the entry is built exactly like them. Its Counter twin, 469782560, uses
            // EXTERNAL_ABORT_COUNTER_ID.
            m_parameters.Add(469778464, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778464, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // IDs jump to 469778468. This pairs with Counter 469782564 on the
            // ZERO_POINT_SHIFT_TOO_LARGE column.
            m_parameters.Add(469778468, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778468, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_ZERO_POINT_SHIFT_TOO_LARGE_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // PST start-condition reset 469778482, paired with Counter 469782578.
            m_parameters.Add(469778482, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778482, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // PST cancel-condition reset 469778483; its Counter twin 469782579 is the last entry
            // this method adds.
            m_parameters.Add(469778483, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778483, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // FST start-condition reset 469778488, built the same way as the PST resets: range 0
            // to 1, default "1" and flags 360.
            m_parameters.Add(469778488, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778488, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // FST cancel-condition reset at 469778489, one above the start-condition reset,
            // matching the start/cancel layout of the PST pair.
            m_parameters.Add(469778489, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778489, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // The PNEUMATIC_CONFIGURATION resets start here at 469778532 and take consecutive IDs
            // through 469778534.
            m_parameters.Add(469778532, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778532, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Second PNEUMATIC_CONFIGURATION reset, 469778533, on the NO_PNEUMATIC_MODULES column.
            m_parameters.Add(469778533, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778533, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Third PNEUMATIC_CONFIGURATION reset, 469778534, on the COMMUNICATION_LOST column.
            m_parameters.Add(469778534, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778534, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Device-temperature below-limit reset at 469778576; the above-limit reset takes the
            // next ID.
            m_parameters.Add(469778576, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778576, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Device-temperature above-limit reset, 469778577.
            m_parameters.Add(469778577, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778577, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for the MAIN_FUNCTION_IS_RUNNING column at 469778578.
            m_parameters.Add(469778578, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778578, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for INTERNAL_DATA_PROCESSING_ERROR at 469778579.
            m_parameters.Add(469778579, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778579, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // The first of a run of VALVE_ resets starting at 469778580.
            m_parameters.Add(469778580, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778580, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for the VALVE_BROWN_OUT column, 469778581.
            m_parameters.Add(469778581, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778581, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for VALVE_OPERATING_MODE_NOT_EQUAL_AUTO, 469778582. The next entry jumps to
            // 469778585.
            m_parameters.Add(469778582, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778582, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // VALVE current-too-low reset at 469778585; the too-high reset follows at 469778586.
            m_parameters.Add(469778585, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778585, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // VALVE current-too-high reset, 469778586.
            m_parameters.Add(469778586, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778586, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // This column ends in RESET_ID with no COUNTER word, yet the entry is still named
            // Counter_Reset, so the name does not follow the column wording.
            m_parameters.Add(469778587, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778587, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Travel-limit-exceeded reset at 469778588, also on a column with no COUNTER word.
            m_parameters.Add(469778588, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778588, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // VALVE forced-venting reset, 469778589. It is a separate entry from the OPTIONS
            // forced-venting-switch reset at 469778633.
            m_parameters.Add(469778589, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778589, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // VALVE rotational-angle lower-limit reset, 469778590. It has its own column, separate
            // from the INIT lower-limit reset at 469778454.
            m_parameters.Add(469778590, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778590, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // VALVE rotational-angle upper-limit reset, 469778591, one above the lower-limit
            // entry.
            m_parameters.Add(469778591, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778591, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Option module A1 binary-input reset, 469778592. The A2, B2, A3 and B3 resets follow
            // at 469778648 to 469778651.
            m_parameters.Add(469778592, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778592, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Option module B1 binary-input reset, 469778593.
            m_parameters.Add(469778593, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778593, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for the OPTIONMODULES_COMBINATION_INVALID column at 469778594. The next ID
            // jumps to 469778626.
            m_parameters.Add(469778594, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778594, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // VALVE control-deviation reset, the first of the run from 469778626 to 469778651 with
            // no gaps.
            m_parameters.Add(469778626, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778626, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Lower end-position shift reset, 469778627; the upper one follows at 469778628.
            m_parameters.Add(469778627, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778627, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Upper end-position shift reset, 469778628.
            m_parameters.Add(469778628, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778628, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for HARDWARE_AMR_MAGNET_LOST at 469778629.
            m_parameters.Add(469778629, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778629, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for HARDWARE_AMR_SIGNAL_OUT_OF_RANGE at 469778630.
            m_parameters.Add(469778630, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778630, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED at 469778631.
            m_parameters.Add(469778631, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778631, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for HARDWARE_INITIALIZATION_KEY_JAMMED at 469778632.
            m_parameters.Add(469778632, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778632, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // OPTIONS forced-venting-switch reset at 469778633, a separate column from the VALVE
            // forced-venting reset at 469778589.
            m_parameters.Add(469778633, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778633, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Main EEPROM critical-error reset at 469778634, on a column with no COUNTER word. The
            // non-critical one at 469778635 has that word, so the wording is not uniform within
            // this pair.
            m_parameters.Add(469778634, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778634, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Main EEPROM non-critical-error reset, 469778635.
            m_parameters.Add(469778635, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778635, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Pneumatic module A EEPROM critical-error reset, 469778636; module B follows at
            // 469778637.
            m_parameters.Add(469778636, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778636, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Pneumatic module B EEPROM critical-error reset, 469778637.
            m_parameters.Add(469778637, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778637, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for VALVE_SIGNATURE_FAILURE at 469778638.
            m_parameters.Add(469778638, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778638, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_SIGNATURE_FAILURE_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Supply-pressure-off reset at 469778639; the low-pressure reset takes 469778640.
            m_parameters.Add(469778639, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778639, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OFF_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Supply-pressure-low reset, 469778640.
            m_parameters.Add(469778640, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778640, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_LOW_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset at 469778641. Its column text is used as written, like every column string
            // here.
            m_parameters.Add(469778641, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778641, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PRESSUR_SENSOR_LOST_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Supply-pressure out-of-specification reset at 469778642, again with the column text
            // taken as written.
            m_parameters.Add(469778642, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778642, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OUT_OF_SPCIFICATION_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for HARDWARE_EMERGENCY_RUNNING_ACTIVE at 469778643.
            m_parameters.Add(469778643, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778643, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Friction-changed resets take three consecutive IDs: mid position 469778644, open
            // 469778645 and close 469778646.
            m_parameters.Add(469778644, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778644, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_MID_POSITION_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Friction-changed reset for the open position, 469778645.
            m_parameters.Add(469778645, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778645, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_OPEN_POSITION_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Friction-changed reset for the close position, 469778646.
            m_parameters.Add(469778646, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778646, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_CLOSE_POSITION_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Reset for HARDWARE_EEPROM_LOGGING_SUSPENDED at 469778647.
            m_parameters.Add(469778647, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778647, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_COUNTER_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Option module A2 binary-input reset, 469778648, continuing the A1/B1 pattern from
            // 469778592 and 469778593.
            m_parameters.Add(469778648, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778648, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Option module B2 binary-input reset, 469778649.
            m_parameters.Add(469778649, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778649, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Option module A3 binary-input reset, 469778650.
            m_parameters.Add(469778650, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778650, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Option module B3 binary-input reset, 469778651, the last Counter_Reset entry in this
            // method.
            m_parameters.Add(469778651, new CUdoValueParameter(this){defaultConstMinValue = 0, defaultConstMaxValue = 1, defaultConstID = 469778651, defaultConstName = "Counter_Reset", defaultConstDefaultValue = "1", defaultFlags = (TParameterFlags)360, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_RESET_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter entries start here. They use flags 104 instead of 360 and set no min, max or
            // default, so those properties keep whatever a new CUdoValueParameter holds. The IDs
            // run consecutively from 469782529 to 469782557, then continue at 469782559 and
            // 469782560.
            m_parameters.Add(469782529, new CUdoValueParameter(this){defaultConstID = 469782529, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for INIT_STROKE_TOO_SMALL at 469782530, built like every other Counter
            // entry.
            m_parameters.Add(469782530, new CUdoValueParameter(this){defaultConstID = 469782530, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for INIT_NO_MOVEMENT at 469782531.
            m_parameters.Add(469782531, new CUdoValueParameter(this){defaultConstID = 469782531, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for TIMEOUT_PREPARE_FOR_INITIALIZATION at 469782532.
            m_parameters.Add(469782532, new CUdoValueParameter(this){defaultConstID = 469782532, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for TIMEOUT_TRAVEL_RANGE_ADJUSTMENT at 469782533.
            m_parameters.Add(469782533, new CUdoValueParameter(this){defaultConstID = 469782533, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Transit-time counters take two IDs: AERATE at 469782534 and DEAERATE at 469782535.
            m_parameters.Add(469782534, new CUdoValueParameter(this){defaultConstID = 469782534, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // DEAERATE transit-time counter, 469782535.
            m_parameters.Add(469782535, new CUdoValueParameter(this){defaultConstID = 469782535, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for TIMEOUT_IDENTIFY_REGULATOR_PARAMETER at 469782536.
            m_parameters.Add(469782536, new CUdoValueParameter(this){defaultConstID = 469782536, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Runtime counters take two IDs: AERATE at 469782537 and DEAERATE at 469782538.
            m_parameters.Add(469782537, new CUdoValueParameter(this){defaultConstID = 469782537, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Runtime DEAERATE counter, 469782538.
            m_parameters.Add(469782538, new CUdoValueParameter(this){defaultConstID = 469782538, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for INIT_SMALL_STROKE at 469782539.
            m_parameters.Add(469782539, new CUdoValueParameter(this){defaultConstID = 469782539, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter on the SWITCH_OFF_TIME_BOOSTER_MODULE column without ADJUST. This is not the
            // counter paired with the ADJUST reset at 469778460; that one is 469782556.
            m_parameters.Add(469782540, new CUdoValueParameter(this){defaultConstID = 469782540, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // The CONTROL_QUALITY_BAD counters start here: error 469782541, aerate boundary
            // 469782542 and deaerate boundary 469782543. The warning counter sits apart at
            // 469782559.
            m_parameters.Add(469782541, new CUdoValueParameter(this){defaultConstID = 469782541, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // CONTROL_QUALITY_BAD aerate-boundary counter, 469782542.
            m_parameters.Add(469782542, new CUdoValueParameter(this){defaultConstID = 469782542, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // CONTROL_QUALITY_BAD deaerate-boundary counter, 469782543.
            m_parameters.Add(469782543, new CUdoValueParameter(this){defaultConstID = 469782543, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter for INIT_BUCKING at 469782544.
            m_parameters.Add(469782544, new CUdoValueParameter(this){defaultConstID = 469782544, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_BUCKING_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // NOISEBAND counter 469782545. Subtracting 4096 gives 469778449, the first reset added
            // above, on the matching NOISEBAND reset column.
            m_parameters.Add(469782545, new CUdoValueParameter(this){defaultConstID = 469782545, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778450, on DETECT_ROTATIONAL_DIRECTION.
            m_parameters.Add(469782546, new CUdoValueParameter(this){defaultConstID = 469782546, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778451, on MEASURE_DEADZONE_INTEGRAL.
            m_parameters.Add(469782547, new CUdoValueParameter(this){defaultConstID = 469782547, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778452, on CHECK_REGULATOR_PARAMETER_MARGINAL_AREA.
            m_parameters.Add(469782548, new CUdoValueParameter(this){defaultConstID = 469782548, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778453, on PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT.
            m_parameters.Add(469782549, new CUdoValueParameter(this){defaultConstID = 469782549, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // INIT rotational-angle lower-limit counter, 469782550, paired with reset 469778454.
            m_parameters.Add(469782550, new CUdoValueParameter(this){defaultConstID = 469782550, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // INIT rotational-angle upper-limit counter, 469782551, paired with reset 469778455.
            m_parameters.Add(469782551, new CUdoValueParameter(this){defaultConstID = 469782551, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778456, on TIMEOUT_SUB_INIT.
            m_parameters.Add(469782552, new CUdoValueParameter(this){defaultConstID = 469782552, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778457, on TIMEOUT_START_POSITION_MAN.
            m_parameters.Add(469782553, new CUdoValueParameter(this){defaultConstID = 469782553, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778458, on TIMEOUT_ZERO_POINT_DETECTION.
            m_parameters.Add(469782554, new CUdoValueParameter(this){defaultConstID = 469782554, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ZERO_POINT_DETECTION_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778459, on REGULATOR_NOT_INITIALIZED.
            m_parameters.Add(469782555, new CUdoValueParameter(this){defaultConstID = 469782555, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778460, on the ADJUST booster-module column.
            m_parameters.Add(469782556, new CUdoValueParameter(this){defaultConstID = 469782556, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778461, on WRONG_OPERATING_MODE. The IDs then jump to
            // 469782559, mirroring the reset jump from 469778461 to 469778463.
            m_parameters.Add(469782557, new CUdoValueParameter(this){defaultConstID = 469782557, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // CONTROL_QUALITY_BAD warning counter, 469782559; 469782559 - 4096 = 469778463, the
            // reset whose column puts COUNTER before WARNING.
            m_parameters.Add(469782559, new CUdoValueParameter(this){defaultConstID = 469782559, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Counter twin of reset 469778464, whose column drops the COUNTER word.
            m_parameters.Add(469782560, new CUdoValueParameter(this){defaultConstID = 469782560, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // ZERO_POINT_SHIFT_TOO_LARGE counter, 469782564, paired with reset 469778468.
            m_parameters.Add(469782564, new CUdoValueParameter(this){defaultConstID = 469782564, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_ZERO_POINT_SHIFT_TOO_LARGE_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // PST start-condition counter 469782578, paired with reset 469778482.
            m_parameters.Add(469782578, new CUdoValueParameter(this){defaultConstID = 469782578, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

            // Last entry: the PST cancel-condition counter 469782579, paired with reset 469778483.
            // After this Add the method returns.
            m_parameters.Add(469782579, new CUdoValueParameter(this){defaultConstID = 469782579, defaultConstName = "Counter", defaultFlags = (TParameterFlags)104, communicationColumns = new string[]{ "NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_COUNTER_ID" }, objectParameterLink = m_database.currentObjectParameterTable.links[45]});

        }
    }
}
