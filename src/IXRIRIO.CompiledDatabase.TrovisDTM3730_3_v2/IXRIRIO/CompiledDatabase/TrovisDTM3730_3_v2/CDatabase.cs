/*
 * Builds one complete in-memory database for the TrovisDTM3730_3_v2 module by filling the
 * inherited table registries when it is constructed. The constructor sets a fixed version, fills a
 * name-keyed dictionary of user tables and another of struct tables, then creates the directory,
 * separator and version tables, and finally a CEdit instance. Every table object receives this
 * database instance when it is created. Nothing is loaded lazily: once the constructor returns,
 * all registries are populated. The only other behaviour is the constant module name that the
 * moduleName override reports to the base class.
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Adds no fields of its own apart from _CEdit. The m_ members assigned below are not declared in
  /// this class, so they are inherited, and the base class sees them only after this constructor
  /// body has run. Any code that reads them from the base constructor would therefore see their
  /// values from before this body runs.
  /// </summary>
  public class CDatabase : IXRIRIO.Udo.Kernel.DataModel.CUdoDatabase
  {
 
    /// <summary>
    /// The setter is private and is called only at the end of the constructor, so outside code can
    /// read this instance but cannot replace it. It is created after all tables, so it is not yet
    /// available to the table constructors when they run.
    /// </summary>
    public IXRIRIO.TrovisCommonTools3.CEdit _CEdit { get; private set; }

    /// <summary>
    /// Runs entirely synchronously and has no parameters. All table sets are fixed here at compile
    /// time, so adding or removing a table means editing this method and keeping the dictionary
    /// capacities in step.
    /// </summary>
    public CDatabase()
    {
      // System.Version parses "4.2" into Major 4 and Minor 2, and Build and Revision stay at -1
      // because they are absent. A malformed string here would throw during construction, so the
      // literal must stay in a valid major.minor form.
      m_databaseVersion = new System.Version("4.2");
      // The initial capacity of 131 matches the number of Add calls that follow, one at each line
      // from the Activity_Parameter entry to the UserEventLog_Type entry, so the dictionary is
      // sized once and does not need to grow while it is filled. Adding a table without raising
      // the capacity still works, because Dictionary grows automatically; it only costs a resize.
      // No comparer is passed, so string keys use the default equality comparer, which is ordinal
      // and case-sensitive. A lookup therefore has to use exactly the casing written here.
      m_userTables = new System.Collections.Generic.Dictionary<System.String, IXRIRIO.CoreDatabaseLogic.CBaseUserTable>(131);
      // Dictionary.Add throws ArgumentException on a key that is already present, so every key in
      // this list must be unique. A duplicate would make the whole constructor fail and no
      // database object would be created. The key is the table's class name without the leading C
      // and the trailing UserTable, which is a simple way to check a new entry.
      m_userTables.Add("Activity_Parameter", new CActivity_ParameterUserTable(this));
      m_userTables.Add("AMRSensor_Discrete_Valve_Position", new CAMRSensor_Discrete_Valve_PositionUserTable(this));
      m_userTables.Add("AMRSensor_Gain", new CAMRSensor_GainUserTable(this));
      m_userTables.Add("AMRSensor_Settings", new CAMRSensor_SettingsUserTable(this));
      m_userTables.Add("DataLogger_Parameter_Selection", new CDataLogger_Parameter_SelectionUserTable(this));
      m_userTables.Add("DataLogger_Start", new CDataLogger_StartUserTable(this));
      m_userTables.Add("DataLogger_State", new CDataLogger_StateUserTable(this));
      m_userTables.Add("DataLogger_Trigger_Type", new CDataLogger_Trigger_TypeUserTable(this));
      m_userTables.Add("DataLogger_TriggerParameter_Selection", new CDataLogger_TriggerParameter_SelectionUserTable(this));
      m_userTables.Add("Diagnostic_Enable_Auto_Reset", new CDiagnostic_Enable_Auto_ResetUserTable(this));
      m_userTables.Add("Diagnostic_Stem_Steal", new CDiagnostic_Stem_StealUserTable(this));
      m_userTables.Add("DynamicTest_Flag_Reference", new CDynamicTest_Flag_ReferenceUserTable(this));
      m_userTables.Add("DynamicTest_Flag_Validity", new CDynamicTest_Flag_ValidityUserTable(this));
      m_userTables.Add("DynamicTest_Flag_WriteProtected", new CDynamicTest_Flag_WriteProtectedUserTable(this));
      m_userTables.Add("DynamicTest_FST_Report_WP", new CDynamicTest_FST_Report_WPUserTable(this));
      m_userTables.Add("DynamicTest_ParameterReference", new CDynamicTest_ParameterReferenceUserTable(this));
      m_userTables.Add("DynamicTest_PST_Report_WP", new CDynamicTest_PST_Report_WPUserTable(this));
      m_userTables.Add("DynamicTestDirection", new CDynamicTestDirectionUserTable(this));
      m_userTables.Add("DynamicTestEnableFunction", new CDynamicTestEnableFunctionUserTable(this));
      m_userTables.Add("DynamicTestState", new CDynamicTestStateUserTable(this));
      m_userTables.Add("Emergency_Running_Properties", new CEmergency_Running_PropertiesUserTable(this));
      m_userTables.Add("Enable_Function_Block", new CEnable_Function_BlockUserTable(this));
      m_userTables.Add("EndPositionShift_No_Yes", new CEndPositionShift_No_YesUserTable(this));
      m_userTables.Add("EventLog_Reset_Cause", new CEventLog_Reset_CauseUserTable(this));
      m_userTables.Add("HART_Device_Variable", new CHART_Device_VariableUserTable(this));
      m_userTables.Add("HART_Device_Variable_Master", new CHART_Device_Variable_MasterUserTable(this));
      m_userTables.Add("HART_Namur_Message_Set_Hart_Device_Status", new CHART_Namur_Message_Set_Hart_Device_StatusUserTable(this));
      m_userTables.Add("HART_Status_Device_Lock", new CHART_Status_Device_LockUserTable(this));
      m_userTables.Add("Identification_ActuatorFailSafeAction", new CIdentification_ActuatorFailSafeActionUserTable(this));
      m_userTables.Add("Identification_ActuatorMotion", new CIdentification_ActuatorMotionUserTable(this));
      m_userTables.Add("Identification_ActuatorType", new CIdentification_ActuatorTypeUserTable(this));
      m_userTables.Add("Identification_Certification", new CIdentification_CertificationUserTable(this));
      m_userTables.Add("Identification_FacingLecageClass", new CIdentification_FacingLecageClassUserTable(this));
      m_userTables.Add("Identification_FlowDirection", new CIdentification_FlowDirectionUserTable(this));
      m_userTables.Add("Identification_KvsUnit", new CIdentification_KvsUnitUserTable(this));
      m_userTables.Add("Identification_NoiseReduction", new CIdentification_NoiseReductionUserTable(this));
      m_userTables.Add("Identification_PlugType", new CIdentification_PlugTypeUserTable(this));
      m_userTables.Add("Identification_PressureBalancing", new CIdentification_PressureBalancingUserTable(this));
      m_userTables.Add("Identification_PrincipleOfOperation", new CIdentification_PrincipleOfOperationUserTable(this));
      m_userTables.Add("Identification_SILDeactivationBehaviour", new CIdentification_SILDeactivationBehaviourUserTable(this));
      m_userTables.Add("Identification_ValveCharacteristic", new CIdentification_ValveCharacteristicUserTable(this));
      m_userTables.Add("Identification_ValveStandard", new CIdentification_ValveStandardUserTable(this));
      m_userTables.Add("IdentityEEPROM_Identification", new CIdentityEEPROM_IdentificationUserTable(this));
      m_userTables.Add("Initialization_Bucking_Valve_Position", new CInitialization_Bucking_Valve_PositionUserTable(this));
      m_userTables.Add("Initialization_Fail_Safe_Position", new CInitialization_Fail_Safe_PositionUserTable(this));
      m_userTables.Add("Initialization_Initialization_Mode", new CInitialization_Initialization_ModeUserTable(this));
      m_userTables.Add("Initialization_Peripheral_Device", new CInitialization_Peripheral_DeviceUserTable(this));
      m_userTables.Add("Initialization_Pin_Position_Angle", new CInitialization_Pin_Position_AngleUserTable(this));
      m_userTables.Add("Initialization_Pin_Position_Distance", new CInitialization_Pin_Position_DistanceUserTable(this));
      m_userTables.Add("Initialization_Regulator_Initialized", new CInitialization_Regulator_InitializedUserTable(this));
      m_userTables.Add("Initialization_Reversing_Amplifier", new CInitialization_Reversing_AmplifierUserTable(this));
      m_userTables.Add("Initialization_Step", new CInitialization_StepUserTable(this));
      m_userTables.Add("Initialization_Valve_Rotational_Direction", new CInitialization_Valve_Rotational_DirectionUserTable(this));
      m_userTables.Add("Initialization_Valve_Type", new CInitialization_Valve_TypeUserTable(this));
      // This key and its class name follow the same key-to-class pattern as the entries around it,
      // so a lookup must use this exact spelling and casing.
      m_userTables.Add("JaNein", new CJaNeinUserTable(this));
      m_userTables.Add("Lcd_ADCMode", new CLcd_ADCModeUserTable(this));
      m_userTables.Add("Lcd_Bias", new CLcd_BiasUserTable(this));
      m_userTables.Add("Lcd_ElectronicVolume", new CLcd_ElectronicVolumeUserTable(this));
      m_userTables.Add("Lcd_NLineInversionOff", new CLcd_NLineInversionOffUserTable(this));
      m_userTables.Add("Lcd_NormalReverse", new CLcd_NormalReverseUserTable(this));
      m_userTables.Add("Lcd_Orientation", new CLcd_OrientationUserTable(this));
      m_userTables.Add("Lcd_OscFrequency", new CLcd_OscFrequencyUserTable(this));
      m_userTables.Add("Lcd_OutputRegister", new CLcd_OutputRegisterUserTable(this));
      m_userTables.Add("Lcd_PartialBias", new CLcd_PartialBiasUserTable(this));
      m_userTables.Add("Lcd_PartialDuty", new CLcd_PartialDutyUserTable(this));
      m_userTables.Add("Lcd_PartialMode", new CLcd_PartialModeUserTable(this));
      m_userTables.Add("Lcd_Power", new CLcd_PowerUserTable(this));
      m_userTables.Add("Lcd_Testmode", new CLcd_TestmodeUserTable(this));
      m_userTables.Add("Lcd_TestPictureSelect", new CLcd_TestPictureSelectUserTable(this));
      m_userTables.Add("Lcd_TestToggleMode", new CLcd_TestToggleModeUserTable(this));
      m_userTables.Add("Lcd_VoltageRegulatorRatio", new CLcd_VoltageRegulatorRatioUserTable(this));
      m_userTables.Add("Moving_Direction", new CMoving_DirectionUserTable(this));
      m_userTables.Add("NAMUR_Classification", new CNAMUR_ClassificationUserTable(this));
      m_userTables.Add("NAMUR_HasMessage", new CNAMUR_HasMessageUserTable(this));
      m_userTables.Add("NAMUR_HasMessage_Condensed", new CNAMUR_HasMessage_CondensedUserTable(this));
      m_userTables.Add("Operating_Range_Is_Detection_Monthly", new COperating_Range_Is_Detection_MonthlyUserTable(this));
      m_userTables.Add("Option_Analog_In_Default_Type", new COption_Analog_In_Default_TypeUserTable(this));
      m_userTables.Add("Option_Analog_In_Function", new COption_Analog_In_FunctionUserTable(this));
      m_userTables.Add("Option_Analog_Out_Default_Type", new COption_Analog_Out_Default_TypeUserTable(this));
      m_userTables.Add("Option_Analog_Out_Direction", new COption_Analog_Out_DirectionUserTable(this));
      m_userTables.Add("Option_Analog_Out_Fault_Alarm_Mode", new COption_Analog_Out_Fault_Alarm_ModeUserTable(this));
      m_userTables.Add("Option_Analog_Out_Function", new COption_Analog_Out_FunctionUserTable(this));
      m_userTables.Add("Option_Digital_In_Configuration", new COption_Digital_In_ConfigurationUserTable(this));
      m_userTables.Add("Option_Digital_In_Default_Type", new COption_Digital_In_Default_TypeUserTable(this));
      m_userTables.Add("Option_Digital_In_Edge_Control", new COption_Digital_In_Edge_ControlUserTable(this));
      m_userTables.Add("Option_Digital_In_Function", new COption_Digital_In_FunctionUserTable(this));
      m_userTables.Add("Option_Digital_In_Mode", new COption_Digital_In_ModeUserTable(this));
      m_userTables.Add("Option_Digital_Out_Default_Type", new COption_Digital_Out_Default_TypeUserTable(this));
      m_userTables.Add("Option_Digital_Out_Edge_Control", new COption_Digital_Out_Edge_ControlUserTable(this));
      m_userTables.Add("Option_Digital_Out_Function", new COption_Digital_Out_FunctionUserTable(this));
      m_userTables.Add("Option_Digital_Out_Limit_Switch_Mode", new COption_Digital_Out_Limit_Switch_ModeUserTable(this));
      m_userTables.Add("Option_EEPROM_Identification", new COption_EEPROM_IdentificationUserTable(this));
      m_userTables.Add("Option_Inactive_Active", new COption_Inactive_ActiveUserTable(this));
      m_userTables.Add("Option_Inactive_Active_Extended", new COption_Inactive_Active_ExtendedUserTable(this));
      m_userTables.Add("Option_Module_Feature", new COption_Module_FeatureUserTable(this));
      m_userTables.Add("Option_Module_Identification", new COption_Module_IdentificationUserTable(this));
      m_userTables.Add("Option_Module_Limit_Switches_Identification", new COption_Module_Limit_Switches_IdentificationUserTable(this));
      m_userTables.Add("Option_Module_State", new COption_Module_StateUserTable(this));
      // Option_No_Yes and EndPositionShift_No_Yes are separate keys with separate table instances,
      // so a change to one does not touch the other.
      m_userTables.Add("Option_No_Yes", new COption_No_YesUserTable(this));
      m_userTables.Add("Option_State", new COption_StateUserTable(this));
      m_userTables.Add("Option_Terminal_Assignment", new COption_Terminal_AssignmentUserTable(this));
      m_userTables.Add("Option_Test_Mode", new COption_Test_ModeUserTable(this));
      m_userTables.Add("Option_Type", new COption_TypeUserTable(this));
      m_userTables.Add("OptionExternalPositionSensor_Pcb_Assembly", new COptionExternalPositionSensor_Pcb_AssemblyUserTable(this));
      m_userTables.Add("OptionExternalPositionSensor_Sensor_Ident", new COptionExternalPositionSensor_Sensor_IdentUserTable(this));
      m_userTables.Add("OptionExternalPositionSensor_SignalFilterMode", new COptionExternalPositionSensor_SignalFilterModeUserTable(this));
      m_userTables.Add("OptionExternalPositionSensor_Supply", new COptionExternalPositionSensor_SupplyUserTable(this));
      m_userTables.Add("OptionExternalPositionSensor_Usage", new COptionExternalPositionSensor_UsageUserTable(this));
      m_userTables.Add("PreFilter_Characteristic_Selection", new CPreFilter_Characteristic_SelectionUserTable(this));
      m_userTables.Add("PreFilter_Enable_Function_Block", new CPreFilter_Enable_Function_BlockUserTable(this));
      m_userTables.Add("PreFilter_Moving_Direction", new CPreFilter_Moving_DirectionUserTable(this));
      m_userTables.Add("PreFilter_Ramp_Type", new CPreFilter_Ramp_TypeUserTable(this));
      m_userTables.Add("PreFilter_Status_Function_Block", new CPreFilter_Status_Function_BlockUserTable(this));
      m_userTables.Add("Regulator_Control_Loop_Mode", new CRegulator_Control_Loop_ModeUserTable(this));
      m_userTables.Add("Regulator_Enable_Function_Block", new CRegulator_Enable_Function_BlockUserTable(this));
      m_userTables.Add("Regulator_Movement", new CRegulator_MovementUserTable(this));
      m_userTables.Add("ResetPersistentMemorySegmentMain", new CResetPersistentMemorySegmentMainUserTable(this));
      m_userTables.Add("Result_Last_Function", new CResult_Last_FunctionUserTable(this));
      m_userTables.Add("Setpoint_Enable_Fixed_Value", new CSetpoint_Enable_Fixed_ValueUserTable(this));
      m_userTables.Add("SignalFlowSwitches_CauseOfFailSafePosition_ID", new CSignalFlowSwitches_CauseOfFailSafePosition_IDUserTable(this));
      m_userTables.Add("SignalFlowSwitches_DesiredOperatingMode", new CSignalFlowSwitches_DesiredOperatingModeUserTable(this));
      m_userTables.Add("SignalFlowSwitches_OperatingMode", new CSignalFlowSwitches_OperatingModeUserTable(this));
      m_userTables.Add("SignalFlowSwitches_Source", new CSignalFlowSwitches_SourceUserTable(this));
      m_userTables.Add("SignalFlowSwitches_Switch_Forced_Venting", new CSignalFlowSwitches_Switch_Forced_VentingUserTable(this));
      m_userTables.Add("SystemSettings_Culture", new CSystemSettings_CultureUserTable(this));
      m_userTables.Add("SystemSettings_CultureCount", new CSystemSettings_CultureCountUserTable(this));
      m_userTables.Add("SystemSettings_User_Level", new CSystemSettings_User_LevelUserTable(this));
      m_userTables.Add("TouchSensor_Key_Auto_Repeat", new CTouchSensor_Key_Auto_RepeatUserTable(this));
      m_userTables.Add("TouchSensor_Key_Press", new CTouchSensor_Key_PressUserTable(this));
      m_userTables.Add("UserEventLog_Event", new CUserEventLog_EventUserTable(this));
      // This is the last user table. The count from the first Add up to this one is 131, the
      // capacity passed above, so a new entry should also update that number.
      m_userTables.Add("UserEventLog_Type", new CUserEventLog_TypeUserTable(this));
      // The capacity of 52 equals the number of struct tables added next, counted from
      // STRUCT_BAR_CDw through STRUCT_ZERO_POINT_SHIFT_UPDATE_TO_SIF. The same rules as for the
      // user tables apply: unique keys, ordinal case-sensitive matching, and automatic growth if
      // entries are added without raising the number.
      m_structTables = new System.Collections.Generic.Dictionary<System.String, IXRIRIO.CoreDatabaseLogic.CBaseStructTable>(52);
      // For struct tables, the key equals the class name without its leading C, and there is no
      // suffix. Each one is constructed with this database passed in, just like the user tables.
      m_structTables.Add("STRUCT_BAR_CDw", new CSTRUCT_BAR_CDw(this));
      m_structTables.Add("STRUCT_BAR_PVw", new CSTRUCT_BAR_PVw(this));
      m_structTables.Add("STRUCT_BAR_SPe", new CSTRUCT_BAR_SPe(this));
      m_structTables.Add("STRUCT_CHARACTERISTIC", new CSTRUCT_CHARACTERISTIC(this));
      m_structTables.Add("STRUCT_DATALOGGER_SIF_COMM", new CSTRUCT_DATALOGGER_SIF_COMM(this));
      m_structTables.Add("STRUCT_DATALOGGER_SIF_CREATE", new CSTRUCT_DATALOGGER_SIF_CREATE(this));
      m_structTables.Add("STRUCT_DATALOGGER_SIF_LANGUAGE", new CSTRUCT_DATALOGGER_SIF_LANGUAGE(this));
      m_structTables.Add("STRUCT_DATALOGGER_SIF_READSIZE", new CSTRUCT_DATALOGGER_SIF_READSIZE(this));
      m_structTables.Add("STRUCT_DATALOGGER_SIF_UPDATE", new CSTRUCT_DATALOGGER_SIF_UPDATE(this));
      // The DIN and ISA variants are registered as separate keys with separate instances for each
      // of the create, read, update-from and update-to entries, so code that looks them up has to
      // pick the variant explicitly by name.
      m_structTables.Add("STRUCT_DEAD_ZONE_CREATE_SIF_DIN", new CSTRUCT_DEAD_ZONE_CREATE_SIF_DIN(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_CREATE_SIF_ISA", new CSTRUCT_DEAD_ZONE_CREATE_SIF_ISA(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_READ_SIF_DIN", new CSTRUCT_DEAD_ZONE_READ_SIF_DIN(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_READ_SIF_ISA", new CSTRUCT_DEAD_ZONE_READ_SIF_ISA(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_UPDATE_FROM_SIF_DIN", new CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_DIN(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_UPDATE_FROM_SIF_ISA", new CSTRUCT_DEAD_ZONE_UPDATE_FROM_SIF_ISA(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_UPDATE_TO_SIF_DIN", new CSTRUCT_DEAD_ZONE_UPDATE_TO_SIF_DIN(this));
      m_structTables.Add("STRUCT_DEAD_ZONE_UPDATE_TO_SIF_ISA", new CSTRUCT_DEAD_ZONE_UPDATE_TO_SIF_ISA(this));
      // STRUCT_EDIT_CHARACTERISTIC_HDR and STRUCT_HDR_CHARACTERISTIC are distinct keys that differ
      // only in word order, so the names must be copied exactly when they are used for lookup.
      m_structTables.Add("STRUCT_EDIT_CHARACTERISTIC", new CSTRUCT_EDIT_CHARACTERISTIC(this));
      m_structTables.Add("STRUCT_EDIT_CHARACTERISTIC_HDR", new CSTRUCT_EDIT_CHARACTERISTIC_HDR(this));
      m_structTables.Add("STRUCT_END_POINT_SHIFT_CREATE_SIF", new CSTRUCT_END_POINT_SHIFT_CREATE_SIF(this));
      m_structTables.Add("STRUCT_END_POINT_SHIFT_READ_SIF", new CSTRUCT_END_POINT_SHIFT_READ_SIF(this));
      m_structTables.Add("STRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF", new CSTRUCT_END_POINT_SHIFT_UPDATE_FROM_SIF(this));
      m_structTables.Add("STRUCT_END_POINT_SHIFT_UPDATE_TO_SIF", new CSTRUCT_END_POINT_SHIFT_UPDATE_TO_SIF(this));
      m_structTables.Add("STRUCT_EVENTLOGGING_SIF_DELTATIME_ID", new CSTRUCT_EVENTLOGGING_SIF_DELTATIME_ID(this));
      m_structTables.Add("STRUCT_EVENTLOGGING_SIF_EVENT_ID", new CSTRUCT_EVENTLOGGING_SIF_EVENT_ID(this));
      m_structTables.Add("STRUCT_EVENTLOGGING_SIF_MAIN", new CSTRUCT_EVENTLOGGING_SIF_MAIN(this));
      m_structTables.Add("STRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE", new CSTRUCT_EVENTLOGGING_SIF_MAIN_LANGUAGE(this));
      m_structTables.Add("STRUCT_EVENTLOGGING_SIF_TIME_ID", new CSTRUCT_EVENTLOGGING_SIF_TIME_ID(this));
      m_structTables.Add("STRUCT_EVENTLOGGING_SIF_TYPE_ID", new CSTRUCT_EVENTLOGGING_SIF_TYPE_ID(this));
      m_structTables.Add("STRUCT_HDR_CHARACTERISTIC", new CSTRUCT_HDR_CHARACTERISTIC(this));
      m_structTables.Add("STRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE", new CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_CREATE(this));
      m_structTables.Add("STRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE", new CSTRUCT_HISTOGRAM_CONTROL_DEVIATION_SIF_UPDATE(this));
      m_structTables.Add("STRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE", new CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_CREATE(this));
      m_structTables.Add("STRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE", new CSTRUCT_HISTOGRAM_CYCLE_COUNT_SIF_UPDATE(this));
      m_structTables.Add("STRUCT_HISTOGRAM_SIF_COMM", new CSTRUCT_HISTOGRAM_SIF_COMM(this));
      m_structTables.Add("STRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE", new CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_CREATE(this));
      m_structTables.Add("STRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE", new CSTRUCT_HISTOGRAM_VALVE_POSITION_SIF_UPDATE(this));
      m_structTables.Add("STRUCT_REPORT_FST_CREATE_SIF", new CSTRUCT_REPORT_FST_CREATE_SIF(this));
      m_structTables.Add("STRUCT_REPORT_FST_UPDATE_SIF", new CSTRUCT_REPORT_FST_UPDATE_SIF(this));
      m_structTables.Add("STRUCT_REPORT_HDR_DIAGRAM", new CSTRUCT_REPORT_HDR_DIAGRAM(this));
      m_structTables.Add("STRUCT_REPORT_PST_CREATE_SIF", new CSTRUCT_REPORT_PST_CREATE_SIF(this));
      m_structTables.Add("STRUCT_REPORT_PST_UPDATE_SIF", new CSTRUCT_REPORT_PST_UPDATE_SIF(this));
      m_structTables.Add("STRUCT_REPORT_SIF_COMMUNICATION", new CSTRUCT_REPORT_SIF_COMMUNICATION(this));
      m_structTables.Add("STRUCT_REPORT_SIF_DESCRIPTORS_FST", new CSTRUCT_REPORT_SIF_DESCRIPTORS_FST(this));
      m_structTables.Add("STRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG", new CSTRUCT_REPORT_SIF_DESCRIPTORS_FST_CONFIG(this));
      m_structTables.Add("STRUCT_REPORT_SIF_DESCRIPTORS_PST", new CSTRUCT_REPORT_SIF_DESCRIPTORS_PST(this));
      m_structTables.Add("STRUCT_REPORT_SIF_DESCRIPTORS_PST_CONFIG", new CSTRUCT_REPORT_SIF_DESCRIPTORS_PST_CONFIG(this));
      m_structTables.Add("STRUCT_VIEW_SAMMELSTATUS", new CSTRUCT_VIEW_SAMMELSTATUS(this));
      m_structTables.Add("STRUCT_ZERO_POINT_SHIFT_CREATE_SIF", new CSTRUCT_ZERO_POINT_SHIFT_CREATE_SIF(this));
      m_structTables.Add("STRUCT_ZERO_POINT_SHIFT_READ_SIF", new CSTRUCT_ZERO_POINT_SHIFT_READ_SIF(this));
      m_structTables.Add("STRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF", new CSTRUCT_ZERO_POINT_SHIFT_UPDATE_FROM_SIF(this));
      // This is the final struct table, which brings the count to 52. Inserting before or after it
      // makes no difference to lookups, because entries are found by key and not by position.
      m_structTables.Add("STRUCT_ZERO_POINT_SHIFT_UPDATE_TO_SIF", new CSTRUCT_ZERO_POINT_SHIFT_UPDATE_TO_SIF(this));
      // The directory table is created only after both dictionaries are full, so any work its
      // constructor does through the database instance can already see every user and struct
      // table. Moving these lines above the dictionary code would give up that ordering.
      m_directoryTable = new CDirectoryTable(this);
      // Like the directory table, the separator table receives this instance and is assigned to an
      // inherited field instead of a dictionary, so it is reached through that field and not by
      // name.
      m_separatorTable = new CSeparatorTable(this);
      // This is stored separately from m_databaseVersion, which is set at the top. That version
      // value is already assigned by the time this table is constructed.
      m_versionTable = new CVersionTable(this);
      // Created last and without a reference to this database, so it depends on none of the tables
      // above. It is exposed only through the read-only _CEdit property.
      _CEdit = new IXRIRIO.TrovisCommonTools3.CEdit();
    }

    /// <summary>
    /// Overrides an abstract or virtual member of the base class, which lets generic base-class
    /// code identify which compiled module it is working with without knowing this concrete type.
    /// </summary>
    public override string moduleName
    {
      // The getter has no side effects and does not depend on the constructor having run, so it
      // returns the same value whenever it is called.
      get
      {
        // Returns a fixed literal that matches the last segment of this class's namespace. Code
        // that relies on this name needs both to stay aligned if either one changes.
        return "TrovisDTM3730_3_v2";
      }
    }    
    
  }
}
