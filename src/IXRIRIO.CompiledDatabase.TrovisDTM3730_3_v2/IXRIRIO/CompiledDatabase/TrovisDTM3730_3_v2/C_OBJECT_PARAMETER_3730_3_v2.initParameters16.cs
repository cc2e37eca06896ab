/*
 * Registers NAMUR message parameters in m_parameters for this part of the parameter table, in two
 * groups. The first group holds Counter_Reset values limited to 0.0–1.0, with default "1" and
 * flags 360. The second group holds Counter values with flags 104 and no range or default. Each
 * entry's Add key equals its defaultConstID, names one communication column, and links to index 33
 * of the current object parameter table's links. For the counters added after the INIT block, the
 * counter's key is the reset's key plus 4096, so a reset and its counter match by number as well
 * as by column name.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
	using System.IO.Compression ;
	using System.Security.Cryptography ;
	
	using IXRIRIO.CoreDatabaseLogic ;
	using IXRIRIO.CoreObjects ;
	using IXRIRIO.Udo.Kernel ;
	using IXRIRIO.Udo.Kernel.DataModel ;
	using IXRIRIO.Udo.Kernel.DataModel.Parameters ;
	
	public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable 
	{
		/// <summary>
		/// Fills m_parameters as a side effect and returns nothing. It reads
		/// m_database.currentObjectParameterTable once per entry, so that table, and its links
		/// entry at index 33, must be ready before this method is called. Each CUdoValueParameter
		/// receives this table through its constructor. All of its default fields are then set by
		/// an object initializer, so the instance is complete before Add receives it. Keys are
		/// added in ascending order within each group: all resets come first, then all counters.
		/// </summary>
		private void initParameters16() 
		{
			// First Counter_Reset entry. Its matching counter, MAIN_FUNCTION_IS_RUNNING, is added
			// later under 469778578 + 4096 = 469782674. The bounds limit the value to 0.0 through
			// 1.0, and the default is the text "1", which sits at the top of that range. When
			// editing, keep the Add key and defaultConstID identical, because every entry in this
			// method repeats the same number in both places.
			m_parameters.Add(469778578, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778578, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for INTERNAL_DATA_PROCESSING_ERROR: key 469778579, counter 469778579 + 4096 =
			// 469782675. Every reset here uses the same defaultConstName, "Counter_Reset". The
			// name cannot tell these entries apart; only the ID and the communication column do.
			m_parameters.Add(469778579, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778579, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_IP_SHUTDOWN: 469778580, counter 469782676. This column ends in
			// _COUNTER_RESET_ID, but several later resets end only in _RESET_ID. A search by
			// column name should therefore match both suffixes.
			m_parameters.Add(469778580, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778580, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_BROWN_OUT: 469778581, counter 469782677. The flags value is the
			// integer 360 cast to TParameterFlags. Every reset in this method uses 360 and every
			// counter uses 104, so changing the flag on one entry would set it apart from the rest
			// of its group.
			m_parameters.Add(469778581, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778581, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_OPERATING_MODE_NOT_EQUAL_AUTO: 469778582, counter 469782678. The
			// next reset key jumps to 469778585, so 469778583 and 469778584 are not used in this
			// method. The counter group skips the matching 469782679 and 469782680, so the 4096
			// offset still lines up on both sides of the gap.
			m_parameters.Add(469778582, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778582, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_CURRENT_TOO_LOW: 469778585 + 4096 = 469782681, its counter. A reset
			// placed in the gap above would need a counter 4096 higher placed in the counter gap
			// to keep the pattern.
			m_parameters.Add(469778585, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778585, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_CURRENT_TOO_HI: 469778586, counter 469782682. The range is set as
			// two doubles and the default as a separate string field. After changing the range,
			// check that the default text "1" still falls inside it.
			m_parameters.Add(469778586, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778586, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED: 469778587, counter
			// 469782683. Its column ends in _EXCEEDED_RESET_ID with no COUNTER word, while its
			// counter's column ends in _EXCEEDED_COUNTER_ID.
			m_parameters.Add(469778587, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778587, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_TRAVEL_LIMIT_EXCEEDED: 469778588, counter 469782684. Every entry
			// reads links[33] again rather than caching it, and all entries use index 33. Whatever
			// that slot holds when this method runs becomes the link for the whole block.
			m_parameters.Add(469778588, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778588, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_FORCED_VENTING: 469778589, counter 469782685.
			// OPTIONS_FORCED_VENTING_SWITCH_WRONG, further down, is a separate message with its
			// own key, 469778633. Do not confuse the two when editing by name.
			m_parameters.Add(469778589, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778589, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for the valve rotational angle lower limit: 469778590, counter 469782686. In
			// both groups the lower-limit and upper-limit entries sit on consecutive keys, lower
			// first.
			m_parameters.Add(469778590, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778590, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for the rotational angle upper limit: 469778591 + 4096 = 469782687. Like the
			// lower limit, it has default "1" and the 0.0–1.0 range.
			m_parameters.Add(469778591, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778591, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for option module A's binary input: 469778592, counter 469782688. Module B
			// follows on the next key, 469778593, with counter 469782689.
			m_parameters.Add(469778592, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778592, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A_BINARYINPUT_ACTIVE_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// The module B reset differs from the module A entry only in its key and in the letter
			// inside the column name. Every other field is the same.
			m_parameters.Add(469778593, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778593, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B_BINARYINPUT_ACTIVE_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for the invalid option module combination: 469778594, counter 469782690. This
			// ends the first run of consecutive reset keys. The next reset key is 469778626, a
			// jump of 32, and the counters jump by the same 32, from 469782690 to 469782722.
			m_parameters.Add(469778594, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778594, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for VALVE_CONTROL_DEVIATION: 469778626, counter 469778626 + 4096 = 469782722.
			// This is the first reset after the jump of 32.
			m_parameters.Add(469778626, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778626, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for the lower end position shift: 469778627, counter 469782723. The upper
			// shift follows on 469778628, with counter 469782724.
			m_parameters.Add(469778627, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778627, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for the upper end position shift: 469778628 + 4096 = 469782724. Both
			// end-position resets end in _RESET_ID rather than _COUNTER_RESET_ID.
			m_parameters.Add(469778628, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778628, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for AMR_MAGNET_LOST: 469778629, counter 469782725. From here to 469778635 the
			// reset keys run without gaps, and so do their counters, from 469782725 to 469782731.
			m_parameters.Add(469778629, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778629, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for AMR_SIGNAL_OUT_OF_RANGE: 469778630, counter 469782726.
			m_parameters.Add(469778630, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778630, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for COMMUNICATION_BOARD_NOT_DETECTED: 469778631, counter 469782727.
			m_parameters.Add(469778631, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778631, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for INITIALIZATION_KEY_JAMMED: 469778632, counter 469782728.
			m_parameters.Add(469778632, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778632, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for OPTIONS_FORCED_VENTING_SWITCH_WRONG: 469778633, counter 469782729. It sits
			// between two HARDWARE entries because entries are ordered by key, not by column
			// prefix.
			m_parameters.Add(469778633, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778633, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for MAIN_EEPROM_CRITICAL_ERROR: 469778634, counter 469782730. Its column ends
			// in _ERROR_RESET_ID, while the non-critical entry that follows ends in
			// _ERROR_COUNTER_RESET_ID.
			m_parameters.Add(469778634, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778634, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for MAIN_EEPROM_NON_CRITICAL_ERROR: 469778635 + 4096 = 469782731. This ends
			// the second run of consecutive keys; the next reset key is 469778643.
			m_parameters.Add(469778635, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778635, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for HARDWARE_EMERGENCY_RUNNING_ACTIVE: 469778643, counter 469782739. Keys
			// 469778636 through 469778642 are not used in this method, and neither are the counter
			// keys 469782732 through 469782738.
			m_parameters.Add(469778643, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778643, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for EEPROM_LOGGING_SUSPENDED: 469778647, counter 469782743, the last counter
			// this method adds. This is the last reset whose key plus 4096 is also added here.
			m_parameters.Add(469778647, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778647, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for TEMPERATURE_SENSOR_ERROR, key 469778652. Adding 4096 gives 469782748,
			// which is not a key this method adds. The same holds for every reset from here to the
			// end of the group, so the offset pattern covers only the earlier resets.
			m_parameters.Add(469778652, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778652, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_TEMPERATURE_SENSOR_ERROR_COUNTER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for OPTIONS_ERROR_EXTERNAL_POSITION_SENSOR: 469778653. It is the only OPTIONS
			// entry in this trailing run of resets.
			m_parameters.Add(469778653, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778653, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_ERROR_EXTERNAL_POSITION_SENSOR_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for operating range near the close position: 469778654. It pairs in order with
			// the near-open reset on 469778655.
			m_parameters.Add(469778654, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778654, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_NEAR_CLOSE_POSITION_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for operating range near the open position: 469778655. Like every reset here,
			// it uses flags 360 and default "1".
			m_parameters.Add(469778655, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778655, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_NEAR_OPEN_POSITION_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for operating range shifted toward the close position: 469778656. Its
			// open-position counterpart follows on 469778657.
			m_parameters.Add(469778656, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778656, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_SHIFTED_TO_CLOSE_POSITION_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for operating range shifted toward the open position: 469778657. The close and
			// open variants differ only in key and column.
			m_parameters.Add(469778657, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778657, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_SHIFTED_TO_OPEN_POSITION_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Reset for the lower operating range limitation: 469778658. The upper limitation is
			// the final reset, on 469778659.
			m_parameters.Add(469778658, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778658, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_LIMITATION_LOWER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Last reset entry, the upper operating range limitation, key 469778659. The next Add
			// starts the counter group, whose entries set no range and no default.
			m_parameters.Add(469778659, new CUdoValueParameter(this) 
		  	{ 
				defaultConstMinValue = 0.0d,
				defaultConstMaxValue = 1.0d,
				defaultConstID = 469778659, 
		  		defaultConstName = "Counter_Reset", 
		  		defaultConstDefaultValue = "1", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)360, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPERATING_RANGE_LIMITATION_UPPER_RESET_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// First Counter entry; this INIT block runs to 469782585. Counters set only the ID,
			// the name "Counter", flags 104, one column and the shared link. Their range and
			// default are whatever CUdoValueParameter keeps when those fields are left unassigned.
			// 469782529 − 4096 = 469778433, which is not a key this method adds, and the same
			// holds for the other INIT counters.
			m_parameters.Add(469782529, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782529, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INIT_STROKE_TOO_SMALL counter, 469782530. It directly follows the nominal-stroke
			// counter on the next key; the two are distinguished only by their column.
			m_parameters.Add(469782530, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782530, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INIT_NO_MOVEMENT counter, 469782531. Like every counter here, its defaultConstName
			// is "Counter", so only the key and the column set it apart.
			m_parameters.Add(469782531, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782531, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// The INIT_TIMEOUT counters for prepare, travel range, aerate, deaerate and regulator
			// identification occupy consecutive keys from 469782532 to 469782536.
			m_parameters.Add(469782532, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782532, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782533, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782533, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782534, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782534, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782535, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782535, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782536, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782536, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Aerate and deaerate runtime counters, 469782537 and 469782538. These are separate
			// from the INIT_TIMEOUT transit-time counters just above.
			m_parameters.Add(469782537, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782537, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782538, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782538, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INIT_SMALL_STROKE counter, 469782539. The next key is 469782541, so 469782540 is not
			// used in this method.
			m_parameters.Add(469782539, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782539, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Control-quality counters: the error counter on 469782541, then the aerate and
			// deaerate boundary counters on 469782542 and 469782543. The warning variant comes
			// much later, on 469782559.
			m_parameters.Add(469782541, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782541, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782542, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782542, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782543, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782543, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INIT_BUCKING counter, 469782544, followed by INIT_NOISEBAND on 469782545. After that
			// the keys skip 469782546.
			m_parameters.Add(469782544, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782544, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_BUCKING_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782545, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782545, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Timeout counters for deadzone integral and marginal-area regulator check, 469782547
			// and 469782548. Ordering follows the key, not the wording of the column.
			m_parameters.Add(469782547, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782547, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782548, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782548, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Counter for pin position inconsistent with nominal range, 469782549. It is followed
			// by the INIT rotational angle lower and upper limit counters on 469782550 and
			// 469782551, which are separate from the VALVE angle counters further down.
			m_parameters.Add(469782549, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782549, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782550, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782550, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782551, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782551, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Timeout counters for sub-initialization and manual start position, 469782552 and
			// 469782553.
			m_parameters.Add(469782552, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782552, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782553, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782553, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// ZEROPOINT detection timeout counter, 469782554. It sits among the INIT entries
			// because of its key, even though its column uses the ZEROPOINT prefix.
			// ZEROPOINT_SHIFT_TOO_LARGE comes later, on 469782564.
			m_parameters.Add(469782554, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782554, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ZEROPOINT_TIMEOUT_ZERO_POINT_DETECTION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INIT_REGULATOR_NOT_INITIALIZED counter, 469782555. After it the keys skip 469782556.
			m_parameters.Add(469782555, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782555, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INIT_WRONG_OPERATING_MODE counter, 469782557. The keys then skip 469782558 and
			// resume with the control-quality warning counter on 469782559.
			m_parameters.Add(469782557, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782557, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782559, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782559, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Counters for INIT_EXTERNAL_ABORT and for pre-control characteristic detection and
			// its timeout, 469782560 through 469782562.
			m_parameters.Add(469782560, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782560, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782561, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782561, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_PRE_CONTROL_CHARACTERISTIC_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782562, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782562, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_PRE_CONTROL_CHARACTERISTIC_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Timeout counter for IP offset and rotational direction detection, 469782563. The
			// next key, 469782564, is the ZEROPOINT_SHIFT_TOO_LARGE counter.
			m_parameters.Add(469782563, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782563, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_IP_OFFSET_AND_ROTATIONAL_DIRECTION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782564, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782564, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ZEROPOINT_SHIFT_TOO_LARGE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// PST start-condition and cancel-condition counters, 469782578 and 469782579, on
			// consecutive keys. The keys from 469782565 to 469782577 are not used in this method.
			m_parameters.Add(469782578, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782578, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782579, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782579, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// FST start-condition and cancel-condition counters, 469782584 and 469782585. This
			// pair ends the INIT block; the counter keys then jump to 469782672.
			m_parameters.Add(469782584, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782584, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782585, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782585, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Device temperature below-limit counter, 469782672, followed by the above-limit
			// counter on 469782673. Neither has a reset 4096 lower among the keys this method
			// adds.
			m_parameters.Add(469782672, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782672, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782673, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782673, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// MAIN_FUNCTION_IS_RUNNING counter, 469782674 = 469778578 + 4096. This is the first
			// counter that matches a reset added at the start of this method. From here on, each
			// counter's reset is 4096 lower.
			m_parameters.Add(469782674, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782674, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// INTERNAL_DATA_PROCESSING_ERROR counter, 469782675, which pairs with reset 469778579.
			m_parameters.Add(469782675, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782675, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// VALVE_IP_SHUTDOWN counter, 469782676, which pairs with reset 469778580.
			m_parameters.Add(469782676, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782676, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782677, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782677, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// VALVE_OPERATING_MODE_NOT_EQUAL_AUTO counter, 469782678, paired with reset 469778582.
			// The next counter key is 469782681, mirroring the reset group's jump from 469778582
			// to 469778585.
			m_parameters.Add(469782678, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782678, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// VALVE_CURRENT_TOO_LOW counter, 469782681 − 4096 = 469778585, its reset.
			m_parameters.Add(469782681, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782681, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782682, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782682, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED counter, 469782683, paired with reset
			// 469778587. Its column ends in _EXCEEDED_COUNTER_ID.
			m_parameters.Add(469782683, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782683, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782684, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782684, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// VALVE_FORCED_VENTING counter, 469782685, paired with reset 469778589.
			m_parameters.Add(469782685, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782685, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782686, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782686, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782687, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782687, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Binary input counters for option modules A and B, 469782688 and 469782689, paired
			// with resets 469778592 and 469778593.
			m_parameters.Add(469782688, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782688, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A_BINARYINPUT_ACTIVE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782689, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782689, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B_BINARYINPUT_ACTIVE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Invalid option module combination counter, 469782690, paired with reset 469778594.
			// The next counter key is 469782722, a jump of 32 that matches the reset group.
			m_parameters.Add(469782690, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782690, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// VALVE_CONTROL_DEVIATION counter, 469782722 − 4096 = 469778626. This starts the
			// second run of counter keys, which continues without gaps through 469782731.
			m_parameters.Add(469782722, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782722, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782723, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782723, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782724, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782724, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// AMR_MAGNET_LOST counter, 469782725, paired with reset 469778629. The AMR signal,
			// communication board and initialization key counters follow on consecutive keys.
			m_parameters.Add(469782725, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782725, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782726, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782726, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782727, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782727, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782728, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782728, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// OPTIONS_FORCED_VENTING_SWITCH_WRONG counter, 469782729, paired with reset 469778633.
			m_parameters.Add(469782729, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782729, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// MAIN_EEPROM_CRITICAL_ERROR counter, 469782730, paired with reset 469778634. The
			// non-critical counter follows on 469782731.
			m_parameters.Add(469782730, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782730, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			m_parameters.Add(469782731, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782731, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// HARDWARE_EMERGENCY_RUNNING_ACTIVE counter, 469782739 − 4096 = 469778643, its reset.
			m_parameters.Add(469782739, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782739, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
			
			// Last entry this method adds: EEPROM_LOGGING_SUSPENDED counter, 469782743, paired
			// with reset 469778647. The temperature sensor and operating range resets have no
			// counter 4096 above them among these keys.
			m_parameters.Add(469782743, new CUdoValueParameter(this) 
		  	{ 
				defaultConstID = 469782743, 
		  		defaultConstName = "Counter", 
		  		defaultFlags = (IXRIRIO.CoreObjects.TParameterFlags)104, 
		  		communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_COUNTER_ID" }, 
		  		objectParameterLink = m_database.currentObjectParameterTable.links[33] 
		  	} );
    	}
	}
}
