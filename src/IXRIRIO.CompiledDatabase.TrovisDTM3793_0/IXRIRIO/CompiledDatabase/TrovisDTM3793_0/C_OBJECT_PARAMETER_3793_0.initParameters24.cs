/*
 * Fills this table's m_parameters collection with parameter descriptors, each added under an
 * integer key equal to the defaultConstID set inside its initializer. Each step builds one object
 * (CUdoValueParameter, CUdoComboParameter or a CParameter0x… type) with this table as its
 * constructor argument, then assigns its default metadata, its communication column and its
 * objectParameterLink. Three link slots from m_database.currentObjectParameterTable.links are used
 * in blocks: 45 for the last-occurrence and simulation message entries, 46 for the condensed-state
 * entries, and 47 for the diagnostic entries. The method therefore needs m_database, its
 * currentObjectParameterTable and link slots 45 to 47 in place before it runs. It reads each link
 * reference once, when that entry is built.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	#region PARAMETER_TABLE_OBJECT_PARAMETER
	public partial class C_OBJECT_PARAMETER_3793_0: CBaseParameterTable
	{
		/// <summary>
		/// Runs straight through, with no branches or loops, as a sequence of m_parameters.Add
		/// calls. In each call the key passed to Add and the defaultConstID set in the initializer
		/// are the same literal, so a lookup by key and the descriptor's own ID agree; keep them
		/// equal when editing. C# object initializers run the constructor first and then each
		/// assignment in written order, and Add is called only after that. A setter that throws, or
		/// a links index that is out of range, therefore stops the method before that entry is
		/// added, and entries added earlier stay in m_parameters.
		/// </summary>
		private void initParameters24()
		{
			// Opens the "LastOccurance" block. Every entry in it has that literal name, flags 104
			// and links[45], so only the key and the communication column set one apart from
			// another. No min, max, default or unit is assigned, so those properties keep whatever
			// value CUdoValueParameter has when they are not set.
			m_parameters.Add(0x1c00609f,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c00609f,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Keys here step by one from 0x1c00609f to 0x1c0060a2 and then jump to 0x1c0060c2.
			// Position in the file carries no meaning; each entry is identified only by its key
			// and column name.
			m_parameters.Add(0x1c0060a0,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060a0,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Option-module entries come in A/B pairs with the same digit: A1/B1 here, A2/B2 at
			// 0x1c0060d8/0x1c0060d9 and A3/B3 at 0x1c0060da/0x1c0060db. Each pair sits on two
			// consecutive keys.
			m_parameters.Add(0x1c0060a1,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060a1,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Closes the first run of four consecutive keys (0x1c00609f to 0x1c0060a2). Its column
			// describes the option-module combination rather than a single module, but otherwise
			// it has the same shape as its neighbours.
			m_parameters.Add(0x1c0060a2,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060a2,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Starts the second run of consecutive keys, 0x1c0060c2 through 0x1c0060db. Each key
			// in this method is used exactly once, so a new entry in this range must use a key
			// that is still free.
			m_parameters.Add(0x1c0060c2,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c2,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The lower and upper end-position entries sit on consecutive keys, 0x1c0060c3 and
			// 0x1c0060c4, and share everything except the key and the LOWER/UPPER word in the
			// column.
			m_parameters.Add(0x1c0060c3,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c3,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060c4,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c4,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The low byte c5 comes back in the simulation key 0x1c0070c5, whose column names the
			// same AMR magnet condition with _SIMULATED_ID in place of _LAST_OCCURANCE_ID.
			// Last-occurrence and simulation keys for one condition differ by exactly 0x1000:
			// 0x1c0060c5 + 0x1000 = 0x1c0070c5.
			m_parameters.Add(0x1c0060c5,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c5,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Same shape as the entry above. This key has no simulation partner in this method,
			// which is not the case for 0x1c0060c5.
			m_parameters.Add(0x1c0060c6,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c6,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060c7,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c7,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060c8,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c8,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060c9,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060c9,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Critical and non-critical main EEPROM entries take keys 0x1c0060ca and 0x1c0060cb.
			// Their simulation counterparts 0x1c0070ca and 0x1c0070cb follow the same +0x1000
			// offset.
			m_parameters.Add(0x1c0060ca,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060ca,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060cb,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060cb,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Pneumatic module A and B EEPROM entries use 0x1c0060cc and 0x1c0060cd. They pair
			// with simulation keys 0x1c0070cc and 0x1c0070cd.
			m_parameters.Add(0x1c0060cc,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060cc,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060cd,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060cd,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060ce,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060ce,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_SIGNATURE_FAILURE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The supply-pressure and pressure-sensor entries run on consecutive keys 0x1c0060cf
			// to 0x1c0060d2. They are plain value parameters with no range, like the rest of this
			// block.
			m_parameters.Add(0x1c0060cf,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060cf,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OFF_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d0,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d0,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_LOW_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d1,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d1,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_PRESSURE_SENSOR_LOST_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d2,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d2,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OUT_OF_SPECIFICATION_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d3,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d3,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The friction entries for mid, open and close position use keys 0x1c0060d4 to
			// 0x1c0060d6. Their columns read VALVE_FRICTION_CHANGED, while the simulation columns
			// at 0x1c0070d4 to 0x1c0070d6 read VALVE_CHANGED_FRICTION. Pairing the two by swapping
			// the column suffix alone would not match them; the key offset 0x1000 does match them.
			m_parameters.Add(0x1c0060d4,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d4,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_MID_POSITION_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d5,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d5,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_OPEN_POSITION_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d6,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d6,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_FRICTION_CHANGED_CLOSE_POSITION_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Pairs with simulation key 0x1c0070d7, whose column uses the same EEPROM logging
			// wording.
			m_parameters.Add(0x1c0060d7,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d7,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// A2/B2 and then A3/B3 continue the option-module pattern begun at
			// 0x1c0060a0/0x1c0060a1. Each is a separate key, not an index into a shared entry.
			m_parameters.Add(0x1c0060d8,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d8,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060d9,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060d9,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0060da,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060da,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Last entry of the last-occurrence block. After it the message entries switch to
			// simulation entries, which set a value range and different flags.
			m_parameters.Add(0x1c0060db,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1c0060db,
				defaultConstName = "LastOccurance",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_LAST_OCCURANCE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Opens the simulation block. Unlike the last-occurrence entries, each one here sets
			// min 0.0 and max 1.0, a two-value range, and uses flags 360. As an integer, 360 = 104
			// + 256, so if TParameterFlags is a bit set, 360 carries every bit of 104 plus the 256
			// bit.
			m_parameters.Add(0x1c007009,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c007009,
				defaultConstName = "Init_Runtime_Aerate_Set_Message_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_SET_MESSAGE_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The aerate and deaerate entries use consecutive keys 0x1c007009 and 0x1c00700a, and
			// their names and columns differ only in that one word.
			m_parameters.Add(0x1c00700a,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c00700a,
				defaultConstName = "Init_Runtime_Deaerate_Set_Message_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_SET_MESSAGE_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The column here ends in _LAST_SIMULATED_ID rather than the _SIMULATED_ID used by its
			// neighbours. Code that finds simulation columns by suffix has to allow for both
			// forms.
			m_parameters.Add(0x1c007093,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c007093,
				defaultConstName = "Internal_Data_Processing_Error_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_LAST_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Keys 0x1c00709e and 0x1c00709f are the lower and upper rotational-angle limits.
			// 0x1c00709f is the simulation partner of the last-occurrence entry 0x1c00609f at the
			// top of the method.
			m_parameters.Add(0x1c00709e,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c00709e,
				defaultConstName = "DrehwinkelBegrenzungUnten_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c00709f,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c00709f,
				defaultConstName = "DrehwinkelBegrenzungOben_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// defaultConstName values in this block mix naming styles and include spaces, as in
			// this entry. Names are stored exactly as written, so nothing may assume they are
			// valid identifiers or unique; 0x1c00609f and its neighbours all share one name.
			m_parameters.Add(0x1c0070c5,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070c5,
				defaultConstName = "AMR Magnet verloren_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// The EEPROM simulation entries 0x1c0070ca to 0x1c0070cd mirror the last-occurrence
			// keys 0x1c0060ca to 0x1c0060cd one for one. The only changes are the key offset, the
			// range and the flags.
			m_parameters.Add(0x1c0070ca,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070ca,
				defaultConstName = "Hardware_Main_EEPROM_CriticalError_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0070cb,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070cb,
				defaultConstName = "Hardware_Main_EEPROM_Non_Critical_Error_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0070cc,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070cc,
				defaultConstName = "Hardware_PneumaticModuleA_EEPROM_CriticalError_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0070cd,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070cd,
				defaultConstName = "Hardware_PneumaticModuleB_EEPROM_CriticalError_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// This name and the two that follow contain the non-ASCII character ä, and their
			// columns use the CHANGED_FRICTION word order. Any text handling of names has to keep
			// such characters intact.
			m_parameters.Add(0x1c0070d4,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070d4,
				defaultConstName = "Reibungsänderung (Mitte) simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_MID_POSITION_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0070d5,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070d5,
				defaultConstName = "Reibungsänderung (AUF) simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_OPEN_POSITION_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			m_parameters.Add(0x1c0070d6,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070d6,
				defaultConstName = "Reibungsänderung (ZU) simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_CLOSE_POSITION_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// Last simulation entry. It is also the last one to use links[45]; the next entries
			// switch to links[46].
			m_parameters.Add(0x1c0070d7,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1.0,
				defaultConstID = 0x1c0070d7,
				defaultConstName = "Hardware_EEPROM_LoggingSuspended_Simulated",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[]{"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_SIMULATED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[45] });
			// A combo parameter whose range string "0..1" limits it to two values, taken from the
			// table named "NAMUR_HasMessage". directCommunicationDependentParameters is a jagged
			// array holding one inner array with the single ID 0x1D001A05, which is the key of the
			// PISTONVALVE_A classification entry added further down. Because the dependency is
			// stored as an integer ID and not as an object reference, that entry does not need to
			// exist yet when this one is built.
			m_parameters.Add(0x1d000a05,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = "NAMUR_HasMessage",
				defaultConstID = 0x1d000a05,
				defaultConstName = "has_message",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PISTONVALVE_A_CONDENSED_STATE_HAS_MESSAGE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46],
				directCommunicationDependentParameters = new int[][]{new int[]{0x1D001A05 }} });
			// The piston valve B twin of the entry above; its dependency 0x1D001A06 points at the
			// B classification entry. Upper-case and lower-case hex digits give the same integer,
			// so 0x1D001A06 equals the key 0x1d001a06.
			m_parameters.Add(0x1d000a06,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1",
				defaultConstLinkedTableName = "NAMUR_HasMessage",
				defaultConstID = 0x1d000a06,
				defaultConstName = "has_message",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PISTONVALVE_B_CONDENSED_STATE_HAS_MESSAGE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46],
				directCommunicationDependentParameters = new int[][]{new int[]{0x1D001A06 }} });
			// Opens the classification block, keys 0x1d001a00 to 0x1d001a06. Each entry has range
			// "0..255", the default string "255" (the top of that range), the linked table
			// "NAMUR_Classification" and comment language ID 0x7DC. Names come from
			// defaultConstNameLangID rather than from a literal defaultConstName.
			m_parameters.Add(0x1d001a00,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a00,
				defaultConstNameLangID = 0xCD,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DEVICE_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// Each classification key 0x1d001aNN shares its name language ID with the state key
			// 0x1d003aNN of the same subsystem. For example, 0xB7 appears on both 0x1d001a01 and
			// 0x1d003a01. Keep these pairs in step when renaming.
			m_parameters.Add(0x1d001a01,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a01,
				defaultConstNameLangID = 0xB7,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_START_UP_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// Same shape as the other classification entries; only the key, the name language ID
			// and the CONFIGURATION column differ.
			m_parameters.Add(0x1d001a02,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a02,
				defaultConstNameLangID = 0xBD,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_CONFIGURATION_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			m_parameters.Add(0x1d001a03,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a03,
				defaultConstNameLangID = 0xC9,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PROCESS_VALUES_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// The diagnostic classification entry uses name language ID 0x8F2, which its state
			// counterpart 0x1d003a04 uses as well.
			m_parameters.Add(0x1d001a04,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a04,
				defaultConstNameLangID = 0x8F2,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DIAGNOSTIC_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// This key is the target of the dependency declared by has_message at 0x1d000a05.
			// Changing the key here means changing the 0x1D001A05 reference in that entry too, or
			// the dependency will point at a key that is not in this method.
			m_parameters.Add(0x1d001a05,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a05,
				defaultConstNameLangID = 0x37B,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PISTONVALVE_A_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// The target of the 0x1D001A06 dependency from 0x1d000a06. It shares name language ID
			// 0x37C with the state entry 0x1d003a06.
			m_parameters.Add(0x1d001a06,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..255",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d001a06,
				defaultConstNameLangID = 0x37C,
				defaultConstCommentLangID = 0x7DC,
				defaultConstDefaultValue = "255",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PISTONVALVE_B_CONDENSED_STATE_CLASSIFICATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// Opens the state block, keys 0x1d003a00 to 0x1d003a06. Read as ranges separated by
			// semicolons, "0..1;3..4;7" admits 0, 1, 3, 4 and 7 and leaves out 2, 5 and 6,
			// although the values come from the same NAMUR_Classification table. These entries
			// carry a literal comment instead of a comment language ID. This entry alone uses
			// flags 232, which as an integer is 104 + 128.
			m_parameters.Add(0x1d003a00,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a00,
				defaultConstNameLangID = 0xCD,
				defaultConstComment = "Code 10.1.1.1 / 13.1.1.2",
				defaultFlags = (TParameterFlags)232,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DEVICE_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// From here on the state entries go back to flags 104. So 0x1d003a00 is the only state
			// entry whose flags differ from its siblings'.
			m_parameters.Add(0x1d003a01,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a01,
				defaultConstNameLangID = 0xB7,
				defaultConstComment = "Code 10.1.1.2",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_START_UP_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			m_parameters.Add(0x1d003a02,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a02,
				defaultConstNameLangID = 0xBD,
				defaultConstComment = "Code 10.1.1.25",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_CONFIGURATION_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			m_parameters.Add(0x1d003a03,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a03,
				defaultConstNameLangID = 0xC9,
				defaultConstComment = "Code 10.1.1.38",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PROCESS_VALUES_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// Same range string and linked table as the other state entries. Only the key, the
			// name language ID, the comment text and the DIAGNOSTIC column change.
			m_parameters.Add(0x1d003a04,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a04,
				defaultConstNameLangID = 0x8F2,
				defaultConstComment = "Code 10.1.1.44",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_DIAGNOSTIC_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			m_parameters.Add(0x1d003a05,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a05,
				defaultConstNameLangID = 0x37B,
				defaultConstComment = "Code 10.1.1.59",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PISTONVALVE_A_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// Last condensed-state entry and the last one to use links[46]. Its name language ID
			// 0x37C matches the classification entry 0x1d001a06.
			m_parameters.Add(0x1d003a06,
				new CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 0x1d003a06,
				defaultConstNameLangID = 0x37C,
				defaultConstComment = "Code 10.1.1.68",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"NAMUR_CondensedState_Main_NAMUR_PISTONVALVE_B_CONDENSED_STATE_STATE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[46] });
			// Opens the diagnostic block on links[47]. The maximum 90000000 equals 90000 × 1000:
			// the upper bound of the limit entry 0x1f000001 multiplied by the 1000 that appears in
			// that entry's unit string "*1000".
			m_parameters.Add(0x1f000000,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 90000000.0,
				defaultConstID = 0x1f000000,
				defaultConstNameLangID = 0x334,
				defaultConstComment = "Code 10.1.6",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DOUBLE_STROKE_COUNTER_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range 1 to 90000 with default "1000". If the "*1000" unit is read as a multiplier,
			// the default stands for 1000 × 1000 = 1,000,000 and the maximum for 90,000,000, the
			// same ceiling as the counter above.
			m_parameters.Add(0x1f000001,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 1.0,
				defaultConstMaxValue = 90000.0,
				defaultConstID = 0x1f000001,
				defaultConstNameLangID = 0x335,
				defaultConstComment = "Code 10.1.7",
				defaultConstDefaultValue = "1000",
				defaultConstUnit = "*1000",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// First entry built from a type named after its own key rather than from
			// CUdoValueParameter. It sets functionIDs to {8, 8} and functionCallParameters to two
			// empty CBaseLinkResolver arrays, so both arrays have two entries and no resolver
			// arguments. Its unit string is "d.hh:mm:ss", and it sets no min or max.
			m_parameters.Add(0x1f000002,
				new CParameter0x1f000002(this)
			{
				defaultConstID = 0x1f000002,
				defaultConstNameLangID = 0x343,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TIME_DEVICE_ON_SINCE_INITIALIZATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// Same function-call setup and unit as 0x1f000002; only the type, key, name language
			// ID and column differ. A change to this pattern has to be made in each of these
			// entries.
			m_parameters.Add(0x1f000003,
				new CParameter0x1f000003(this)
			{
				defaultConstID = 0x1f000003,
				defaultConstNameLangID = 0x345,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TIME_DEVICE_IN_AUTO_MODE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// Third of four consecutive time entries (0x1f000002 to 0x1f000005), all sharing the
			// {8, 8} function IDs and the empty resolver arrays.
			m_parameters.Add(0x1f000004,
				new CParameter0x1f000004(this)
			{
				defaultConstID = 0x1f000004,
				defaultConstNameLangID = 0x346,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TIME_DEVICE_IN_AUTO_MODE_SINCE_INITIALIZATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			m_parameters.Add(0x1f000005,
				new CParameter0x1f000005(this)
			{
				defaultConstID = 0x1f000005,
				defaultConstNameLangID = 0x344,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TIME_DEVICE_IN_MAN_MODE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// Range 0 to 1,000,000,000 with default "1000000", well inside it. There is no unit
			// and no conversion factor, so the stored and shown numbers are the same.
			m_parameters.Add(0x1f000006,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1000000000.0,
				defaultConstID = 0x1f000006,
				defaultConstNameLangID = 0x2D1,
				defaultConstDefaultValue = "1000000",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_MAX_CYCLE_LIMIT_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// The default "7300" sits exactly on the upper bound of the range 0 to 7300. As
			// arithmetic, 7300 = 20 × 365.
			m_parameters.Add(0x1f000007,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 7300.0,
				defaultConstID = 0x1f000007,
				defaultConstNameLangID = 0x330,
				defaultConstDefaultValue = "7300",
				defaultConstUnit = "d",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DAYS_TO_GO_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Three double-stroke limit entries (0x1f000008 to 0x1f00000a) share the range 1000 to
			// 90000000. They differ in default: "8473930", "2000000" and "800000", each inside
			// that range.
			m_parameters.Add(0x1f000008,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 1000.0,
				defaultConstMaxValue = 90000000.0,
				defaultConstID = 0x1f000008,
				defaultConstNameLangID = 0x331,
				defaultConstDefaultValue = "8473930",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_BELLOWS_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f000009,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 1000.0,
				defaultConstMaxValue = 90000000.0,
				defaultConstID = 0x1f000009,
				defaultConstNameLangID = 0x332,
				defaultConstDefaultValue = "2000000",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_LIVE_LOADED_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f00000a,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 1000.0,
				defaultConstMaxValue = 90000000.0,
				defaultConstID = 0x1f00000a,
				defaultConstNameLangID = 0x333,
				defaultConstDefaultValue = "800000",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_ADJUSTABLE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// A key-named type like 0x1f000002, but it also sets a range, 0 to 31536000, and has
			// no unit. 31536000 = 365 × 86400, and 365 is the upper bound of the 0x1f00006a entry
			// further down.
			m_parameters.Add(0x1f000012,
				new CParameter0x1f000012(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 31536000.0,
				defaultConstID = 0x1f000012,
				defaultConstNameLangID = 0x342,
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_REMAINING_TIME_TO_RESET_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// A counter with only a literal name, flags, column and link; it sets no range,
			// default or unit.
			m_parameters.Add(0x1f000065,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1f000065,
				defaultConstName = "Brown out Counter",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_BROWN_OUT_COUNTER_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range 1 to 365 with default "1", at the lower bound. Its maximum times 86400 gives
			// the 31536000 ceiling of 0x1f000012.
			m_parameters.Add(0x1f00006a,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 1.0,
				defaultConstMaxValue = 365.0,
				defaultConstID = 0x1f00006a,
				defaultConstNameLangID = 0x2D0,
				defaultConstDefaultValue = "1",
				defaultConstUnit = "Tage",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TIME_TO_RESET_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Uses a conversion factor of 0.01 and the printf-style edit format "%.1lf", which
			// shows one decimal. If the factor multiplies the raw value, the default 500 shows as
			// 5.0 % and the range 10 to 1000 as 0.1 to 10.0 %.
			m_parameters.Add(0x1f000070,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 10.0,
				defaultConstMaxValue = 1000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f000070,
				defaultConstNameLangID = 0x337,
				defaultConstShortName = "Max.CDw",
				defaultConstComment = "Code 10.1.9",
				defaultConstDefaultValue = "500",
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TOLERANCE_BAND_CONTROL_DEVIATION_CD_W_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range 30 to 65535 s with default "30" at the lower bound. 65535 is the largest
			// unsigned 16-bit value.
			m_parameters.Add(0x1f000091,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 30.0,
				defaultConstMaxValue = 65535.0,
				defaultConstID = 0x1f000091,
				defaultConstNameLangID = 0x336,
				defaultConstComment = "Code 10.1.8",
				defaultConstDefaultValue = "30",
				defaultConstUnit = "s",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_FOLLOW_UP_TIME_CONTROL_DEVIATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// The cold-start and warm-start counters (0x1f000092 and 0x1f000093) take their names
			// from language IDs and set no range.
			m_parameters.Add(0x1f000092,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1f000092,
				defaultConstNameLangID = 0x87,
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_COUNTER_COLD_START_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f000093,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1f000093,
				defaultConstNameLangID = 0x8B,
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_COUNTER_WARM_START_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// The three EEPROM counters (0x1f000095 to 0x1f000097) use literal names that contain
			// ä and spaces. Like the other counters here, they set no range.
			m_parameters.Add(0x1f000095,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1f000095,
				defaultConstName = "Zähler EEPROM RETRIES_REQUIRED",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_EEPROM_RETRIES_REQUIRED_COUNTER_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f000096,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1f000096,
				defaultConstName = "Zähler EEPROM TRANSACTION_ROLLBACK",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_EEPROM_TRANSACTION_ROLLBACK_COUNTER_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f000097,
				new CUdoValueParameter(this)
			{
				defaultConstID = 0x1f000097,
				defaultConstName = "Zähler EEPROM BLOCK_REPAIRED",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_EEPROM_BLOCK_REPAIRED_COUNTER_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range 0 to 250 with unit "%" and no conversion factor. Unlike 0x1f000070, the raw
			// value is not scaled by a factor set here.
			m_parameters.Add(0x1f000098,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 250.0,
				defaultConstID = 0x1f000098,
				defaultConstNameLangID = 0x32E,
				defaultConstUnit = "%",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_DYNAMIC_STRESS_FACTOR_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// First of seven correction entries, C0 to C6 (0x1f0000f0 to 0x1f0000f6). All share
			// the literal name "Korrekturwert", the range -2000 to 2000, the factor 0.01 and the
			// format "%.1lf". Only the short name, the comment and the column tell them apart. The
			// comments rise in 20 °C steps from -40°C for C0 to 80°C for C6. If the factor
			// multiplies, ±2000 shows as ±20.0 °C.
			m_parameters.Add(0x1f0000f0,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f0,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C0",
				defaultConstComment = "-40°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C0_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f0000f1,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f1,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C1",
				defaultConstComment = "-20°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C1_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// C2 carries the comment "0°C", the middle of the seven steps. Its settings are
			// otherwise identical to C0 through C6.
			m_parameters.Add(0x1f0000f2,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f2,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C2",
				defaultConstComment = "0°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C2_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f0000f3,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f3,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C3",
				defaultConstComment = "20°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C3_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f0000f4,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f4,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C4",
				defaultConstComment = "40°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C4_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f0000f5,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f5,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C5",
				defaultConstComment = "60°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C5_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// C6 ends the correction series at "80°C". Adding another step would mean a new key
			// after 0x1f0000f6 and a new short name.
			m_parameters.Add(0x1f0000f6,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -2000.0,
				defaultConstMaxValue = 2000.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f0000f6,
				defaultConstName = "Korrekturwert",
				defaultConstShortName = "C6",
				defaultConstComment = "80°C",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C6_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range -27315 to 32767 with factor 0.01. If the factor multiplies, that is -273.15 to
			// 327.67 °C. 32767 is the largest signed 16-bit value. No default is set.
			m_parameters.Add(0x1f000100,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -27315.0,
				defaultConstMaxValue = 32767.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f000100,
				defaultConstNameLangID = 0xD5,
				defaultConstComment = "Code 9.10",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_TEMPERATURE_SENSOR_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Shares the -27315 to 32767 range and the 0.01 factor. Its default "-6500" would show
			// as -65.0 °C, which is below the default "10000" (100.0 °C) of the minimum entry
			// 0x1f000102. Both defaults lie inside the shared range.
			m_parameters.Add(0x1f000101,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -27315.0,
				defaultConstMaxValue = 32767.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f000101,
				defaultConstNameLangID = 0x338,
				defaultConstComment = "Code 10.1.10",
				defaultConstDefaultValue = "-6500",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_MAX_TEMPERATURE_SENSOR_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			m_parameters.Add(0x1f000102,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -27315.0,
				defaultConstMaxValue = 32767.0,
				defaultConstFormatEditValue = "%.1lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f000102,
				defaultConstNameLangID = 0x339,
				defaultConstComment = "Code 10.1.11",
				defaultConstDefaultValue = "10000",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_MIN_TEMPERATURE_SENSOR_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range -5500 to -1000 with default "-4000", and the format "%.0lf", which shows no
			// decimals. With the 0.01 factor these would show as -55 to -10 and -40 °C.
			m_parameters.Add(0x1f000103,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = -5500.0,
				defaultConstMaxValue = -1000.0,
				defaultConstFormatEditValue = "%.0lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f000103,
				defaultConstNameLangID = 0x33C,
				defaultConstDefaultValue = "-4000",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_MIN_TEMPERATURE_LIMIT_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Range 3500 to 8500 with default "8500", exactly on the upper bound. With the 0.01
			// factor that is 35 to 85 °C, shown with no decimals.
			m_parameters.Add(0x1f000104,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 3500.0,
				defaultConstMaxValue = 8500.0,
				defaultConstFormatEditValue = "%.0lf",
				defaultConstConversionFactor = 0.01,
				defaultConstID = 0x1f000104,
				defaultConstNameLangID = 0x33D,
				defaultConstDefaultValue = "8500",
				defaultConstUnit = "°C",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_MAX_TEMPERATURE_LIMIT_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Timestamp entry built from a key-named type with the same {8, 8} function setup. Its
			// maximum 2147483647 is the largest signed 32-bit integer.
			m_parameters.Add(0x1f000110,
				new CParameter0x1f000110(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2147483647.0,
				defaultConstID = 0x1f000110,
				defaultConstNameLangID = 0x33B,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_MAX_TEMPERATURE_TIMESTAMP_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// The minimum-temperature twin of 0x1f000110. Its name language ID 0x33A is one below
			// the 0x33B of the maximum entry, the reverse of their key order.
			m_parameters.Add(0x1f000111,
				new CParameter0x1f000111(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2147483647.0,
				defaultConstID = 0x1f000111,
				defaultConstNameLangID = 0x33A,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_INTERNAL_MIN_TEMPERATURE_TIMESTAMP_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// The duration entries 0x1f000112 and 0x1f000113 repeat the timestamp shape: a
			// key-named type, range 0 to 2147483647, unit "d.hh:mm:ss" and function IDs {8, 8}.
			m_parameters.Add(0x1f000112,
				new CParameter0x1f000112(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2147483647.0,
				defaultConstID = 0x1f000112,
				defaultConstNameLangID = 0x33E,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_MAX_TEMPERATURE_DURATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			m_parameters.Add(0x1f000113,
				new CParameter0x1f000113(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2147483647.0,
				defaultConstID = 0x1f000113,
				defaultConstNameLangID = 0x33F,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_MIN_TEMPERATURE_DURATION_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
			// Uses a conversion factor of 0.0001 and the format "%1.2lf". If the factor
			// multiplies, the maximum 1000000 shows as 100.00 bar.
			m_parameters.Add(0x1f000114,
				new CUdoValueParameter(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 1000000.0,
				defaultConstFormatEditValue = "%1.2lf",
				defaultConstConversionFactor = 0.0001,
				defaultConstID = 0x1f000114,
				defaultConstNameLangID = 0x63B,
				defaultConstUnit = "bar",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_SUPPLY_PRESSURE_MAX_ALL_TIME_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47] });
			// Last entry of the method. Its ceiling 2000000000 stays below the 2147483647 used by
			// the timestamp entries. It uses the same key-named type pattern and two-entry
			// function setup as 0x1f000002, and the method returns after it with nothing else to
			// do.
			m_parameters.Add(0x1f000115,
				new CParameter0x1f000115(this)
			{
				defaultConstMinValue = 0.0,
				defaultConstMaxValue = 2000000000.0,
				defaultConstID = 0x1f000115,
				defaultConstNameLangID = 0x601,
				defaultConstUnit = "d.hh:mm:ss",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[]{"Diagnostic_Main_TIME_NO_PRESSURE_ID" },
				objectParameterLink = m_database.currentObjectParameterTable.links[47],
				functionCallParameters = new CBaseLinkResolver[][]{new CBaseLinkResolver[0], new CBaseLinkResolver[0] },
				functionIDs = new int[]{8, 8} });
		}
	}
	#endregion
}
