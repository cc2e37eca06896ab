/*
 * Registers a batch of parameter definitions in this table's m_parameters collection, each under
 * an integer key that equals the entry's own defaultConstID. Most entries are CUdoComboParameter
 * objects that share the same range text, flags and the "NAMUR_Classification" linked table, and
 * mostly use the name "State"; the entries near the end instead use a language ID with a "Code
 * ..." comment, or a fixed name. The last group are CUdoValueParameter entries limited to 0..1
 * with default text "1". Every entry is bound to one device column through communicationColumns
 * and to the same shared link, links[45] of the database's current object parameter table.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
		/// <summary>
		/// Each block builds a parameter with this table as its owner, fills its defaults through
		/// an object initializer, and then adds it to m_parameters. Because every entry reads
		/// m_database.currentObjectParameterTable.links[45] while it is being built, that table
		/// must already be set and must hold at least 46 links before this runs. The combo and
		/// value entries differ only in their default fields: the combo entries take a range string
		/// and a linked table name, while the value entries take numeric min, max and default
		/// values and use a different flags value.
		/// </summary>
		private void initParameters21()
        {
			//------------------ vParam_469774344 ------------------------
            m_parameters.Add(469774344, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774344,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774345 ------------------------
            m_parameters.Add(469774345, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774345,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774346 ------------------------
            m_parameters.Add(469774346, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774346,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774347 ------------------------
            m_parameters.Add(469774347, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774347,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774348 ------------------------
            m_parameters.Add(469774348, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774348,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774349 ------------------------
            m_parameters.Add(469774349, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774349,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774350 ------------------------
            m_parameters.Add(469774350, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774350,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774351 ------------------------
            m_parameters.Add(469774351, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774351,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774352 ------------------------
            m_parameters.Add(469774352, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774352,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_BUCKING_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774353 ------------------------
            m_parameters.Add(469774353, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774353,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774354 ------------------------
            m_parameters.Add(469774354, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774354,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_ROTATIONAL_DIRECTION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774355 ------------------------
            m_parameters.Add(469774355, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774355,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774356 ------------------------
            m_parameters.Add(469774356, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774356,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774357 ------------------------
            m_parameters.Add(469774357, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774357,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSITENT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774358 ------------------------
            m_parameters.Add(469774358, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774358,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774359 ------------------------
            m_parameters.Add(469774359, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774359,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774360 ------------------------
            m_parameters.Add(469774360, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774360,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774361 ------------------------
            m_parameters.Add(469774361, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774361,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774362 ------------------------
            m_parameters.Add(469774362, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774362,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ZERO_POINT_DETECTION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774363 ------------------------
            m_parameters.Add(469774363, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774363,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774364 ------------------------
            m_parameters.Add(469774364, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774364,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_ADJUST_SWITCH_OFF_TIME_BOOSTER_MODULE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774365 ------------------------
            m_parameters.Add(469774365, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774365,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774367 ------------------------
            m_parameters.Add(469774367, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774367,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774368 ------------------------
            m_parameters.Add(469774368, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774368,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774372 ------------------------
            m_parameters.Add(469774372, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774372,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_ZERO_POINT_SHIFT_TOO_LARGE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774386 ------------------------
            m_parameters.Add(469774386, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774386,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774387 ------------------------
            m_parameters.Add(469774387, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774387,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774392 ------------------------
            m_parameters.Add(469774392, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774392,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774393 ------------------------
            m_parameters.Add(469774393, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774393,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774436 ------------------------
            m_parameters.Add(469774436, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774436,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_INVALID_CONFIGURATION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774437 ------------------------
            m_parameters.Add(469774437, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774437,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_NO_PNEUMATIC_MODULES_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774438 ------------------------
            m_parameters.Add(469774438, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774438,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PNEUMATIC_CONFIGURATION_COMMUNICATION_LOST_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774480 ------------------------
            m_parameters.Add(469774480, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774480,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774481 ------------------------
            m_parameters.Add(469774481, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774481,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774482 ------------------------
            m_parameters.Add(469774482, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774482,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774483 ------------------------
            m_parameters.Add(469774483, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774483,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774484 ------------------------
            m_parameters.Add(469774484, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774484,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774485 ------------------------
            m_parameters.Add(469774485, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774485,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774486 ------------------------
            m_parameters.Add(469774486, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774486,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774489 ------------------------
            m_parameters.Add(469774489, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774489,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774490 ------------------------
            m_parameters.Add(469774490, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774490,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774491 ------------------------
            m_parameters.Add(469774491, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774491,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774492 ------------------------
            m_parameters.Add(469774492, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774492,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774493 ------------------------
            m_parameters.Add(469774493, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774493,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774494 ------------------------
            m_parameters.Add(469774494, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774494,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774495 ------------------------
            m_parameters.Add(469774495, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774495,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774496 ------------------------
            m_parameters.Add(469774496, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774496,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A1_BINARYINPUT_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774497 ------------------------
            m_parameters.Add(469774497, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774497,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B1_BINARYINPUT_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774498 ------------------------
            m_parameters.Add(469774498, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774498,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774530 ------------------------
            m_parameters.Add(469774530, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774530,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774531 ------------------------
            m_parameters.Add(469774531, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774531,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774532 ------------------------
            m_parameters.Add(469774532, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774532,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774533 ------------------------
            m_parameters.Add(469774533, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774533,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774534 ------------------------
            m_parameters.Add(469774534, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774534,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774535 ------------------------
            m_parameters.Add(469774535, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774535,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774536 ------------------------
            m_parameters.Add(469774536, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774536,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774537 ------------------------
            m_parameters.Add(469774537, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774537,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774538 ------------------------
            m_parameters.Add(469774538, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774538,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_STAT_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774539 ------------------------
            m_parameters.Add(469774539, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774539,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774540 ------------------------
            m_parameters.Add(469774540, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774540,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_A_EEPROM_CRITICAL_ERROR_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774541 ------------------------
            m_parameters.Add(469774541, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774541,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_PNEUMATICMODULE_B_EEPROM_CRITICAL_ERROR_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774542 ------------------------
            m_parameters.Add(469774542, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774542,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_SIGNATURE_FAILURE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774543 ------------------------
            m_parameters.Add(469774543, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774543,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OFF_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774544 ------------------------
            m_parameters.Add(469774544, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774544,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_LOW_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774545 ------------------------
            m_parameters.Add(469774545, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774545,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PRESSURE_SENSOR_LOST_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774546 ------------------------
            m_parameters.Add(469774546, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774546,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_SUPPLY_PRESSURE_OUT_OF_SPECIFICATION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774547 ------------------------
            m_parameters.Add(469774547, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774547,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774548 ------------------------
            m_parameters.Add(469774548, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774548,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_MID_POSITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774549 ------------------------
            m_parameters.Add(469774549, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774549,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_OPEN_POSITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774550 ------------------------
            m_parameters.Add(469774550, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774550,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_CHANGED_FRICTION_CLOSE_POSITION_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774551 ------------------------
            m_parameters.Add(469774551, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774551,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774552 ------------------------
            m_parameters.Add(469774552, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774552,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A2_BINARYINPUT_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774553 ------------------------
            m_parameters.Add(469774553, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774553,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B2_BINARYINPUT_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774554 ------------------------
            m_parameters.Add(469774554, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774554,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A3_BINARYINPUT_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469774555 ------------------------
            m_parameters.Add(469774555, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469774555,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B3_BINARYINPUT_ACTIVE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776977 ------------------------
            m_parameters.Add(469776977, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776977,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CANCELED_QUALITY_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776978 ------------------------
            m_parameters.Add(469776978, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776978,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776979 ------------------------
            m_parameters.Add(469776979, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776979,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776980 ------------------------
            m_parameters.Add(469776980, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776980,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_QUALITY_WARNING_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776981 ------------------------
            m_parameters.Add(469776981, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776981,
				defaultConstName = "State",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776986 ------------------------
            m_parameters.Add(469776986, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776986,
				defaultConstNameLangID = 1456,
				defaultConstComment = "Code 10.1.1.3",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776987 ------------------------
            m_parameters.Add(469776987, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776987,
				defaultConstNameLangID = 437,
				defaultConstComment = "Code 10.1.1.53",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_PST_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776988 ------------------------
            m_parameters.Add(469776988, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776988,
				defaultConstNameLangID = 539,
				defaultConstComment = "Code 10.1.1.56",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_FST_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469776989 ------------------------
            m_parameters.Add(469776989, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoComboParameter(this)
			{
				defaultConstRangeString = "0..1;3..4;7",
				defaultConstLinkedTableName = "NAMUR_Classification",
				defaultConstID = 469776989,
				defaultConstName = "Hardwarefehler",
				defaultFlags = (TParameterFlags)104,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_HARDWARE_FAILURE_CONDENSED_STATE_STATE_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778433 ------------------------
            m_parameters.Add(469778433, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778433,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778434 ------------------------
            m_parameters.Add(469778434, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778434,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778435 ------------------------
            m_parameters.Add(469778435, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778435,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778436 ------------------------
            m_parameters.Add(469778436, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778436,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778437 ------------------------
            m_parameters.Add(469778437, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778437,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778438 ------------------------
            m_parameters.Add(469778438, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778438,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778439 ------------------------
            m_parameters.Add(469778439, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778439,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778440 ------------------------
            m_parameters.Add(469778440, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778440,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778441 ------------------------
            m_parameters.Add(469778441, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778441,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778442 ------------------------
            m_parameters.Add(469778442, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778442,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778443 ------------------------
            m_parameters.Add(469778443, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778443,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778444 ------------------------
            m_parameters.Add(469778444, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778444,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SWITCH_OFF_TIME_BOOSTER_MODULE_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778445 ------------------------
            m_parameters.Add(469778445, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778445,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_COUNTER_ERROR_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778446 ------------------------
            m_parameters.Add(469778446, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778446,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778447 ------------------------
            m_parameters.Add(469778447, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778447,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
			//------------------ vParam_469778448 ------------------------
            m_parameters.Add(469778448, new IXRIRIO.Udo.Kernel.DataModel.Parameters.CUdoValueParameter(this)
			{
				defaultConstMinValue = 0,
				defaultConstMaxValue = 1,
				defaultConstID = 469778448,
				defaultConstName = "Counter_Reset",
				defaultConstDefaultValue = "1",
				defaultFlags = (TParameterFlags)360,
				communicationColumns = new string[] {"NAMUR_Messages_Main_NAMUR_INIT_BUCKING_COUNTER_RESET_ID"},
				objectParameterLink = m_database.currentObjectParameterTable.links[45]
			});
        }
    }
}
