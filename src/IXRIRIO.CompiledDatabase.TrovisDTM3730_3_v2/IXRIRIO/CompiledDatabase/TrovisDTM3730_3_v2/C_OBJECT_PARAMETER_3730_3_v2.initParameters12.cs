using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CompiledDatabase;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
#if PRODUCT_IXRIRIO_320
  using CBaseCommonModuleDatabase = IXRIRIO.CompiledDatabase.GeneratedClasses320.CCommonDatabase;
  using CBaseCommonDatabaseObject = IXRIRIO.CompiledDatabase.GeneratedClasses320.CDatabaseObject;
#else
#endif

  public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
  {
   /// <summary>
   /// Initialize parameters
   /// </summary>
     private void initParameters12()
     {
      m_parameters.Add(452984840,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..245",
        defaultConstLinkedTableName = @"HART_Device_Variable",
        defaultConstID = 452984840,
        defaultConstNameLangID = 271,
        defaultConstDefaultValue = @"3",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_DYNAMIC_VARIABLE_MAPPING_QV_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984842,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 1,
        defaultConstMaxValue = 31,
        defaultConstID = 452984842,
        defaultConstNameLangID = 278,
        defaultConstDefaultValue = @"1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_DAY_OF_DATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984843,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 1,
        defaultConstMaxValue = 12,
        defaultConstID = 452984843,
        defaultConstNameLangID = 279,
        defaultConstDefaultValue = @"1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_MONTH_OF_DATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984844,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..3",
        defaultConstLinkedTableName = @"HART_Status_Device_Lock",
        defaultConstID = 452984844,
        defaultConstName = @"Gerätesperre",
        defaultConstComment = @"ggf. Master einstellen der gesperrt werden soll",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_STATUS_DEVICE_LOCK_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984845,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 127,
        defaultConstMaxValue = 128,
        defaultConstID = 452984845,
        defaultConstName = @"Sperrender Master",
        defaultConstComment = @"Welcher Hart Master soll gesperrt werden. (Primary 128 oder Secondary 127 Master)",
        defaultConstDefaultValue = @"128",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_WHICH_MASTER_LOCKED_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984846,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984846,
        defaultConstNameLangID = 1437,
        defaultConstComment = @"Das Gerät antwortet nur auf Kommando 73, wenn dieser Parameter gesetzt ist.",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_FIND_DEVICE_FLAG_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984847,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"HART_Namur_Message_Set_Hart_Device_Status",
        defaultConstID = 452984847,
        defaultConstNameLangID = 2547,
        defaultConstDefaultValue = @"1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_NAMUR_MAINTENANCE_REQUIRED_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984848,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"HART_Namur_Message_Set_Hart_Device_Status",
        defaultConstID = 452984848,
        defaultConstNameLangID = 2548,
        defaultConstDefaultValue = @"1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_NAMUR_OUT_OF_SPEC_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984849,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"HART_Namur_Message_Set_Hart_Device_Status",
        defaultConstID = 452984849,
        defaultConstNameLangID = 2549,
        defaultConstDefaultValue = @"2",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_NAMUR_FAILURE_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984850,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"HART_Namur_Message_Set_Hart_Device_Status",
        defaultConstID = 452984850,
        defaultConstNameLangID = 2550,
        defaultConstDefaultValue = @"1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_NAMUR_FUNCTION_CHECK_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984851,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..2",
        defaultConstLinkedTableName = @"HART_Namur_Message_Set_Hart_Device_Status",
        defaultConstID = 452984851,
        defaultConstNameLangID = 2546,
        defaultConstDefaultValue = @"1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_NAMUR_NO_MESSAGE_SET_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984852,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984852,
        defaultConstNameLangID = 917,
        defaultConstComment = @"Code 8.3.1",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_WRITE_PROTECT_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984853,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984853,
        defaultConstName = @"More Status Available Bit",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_MORE_STATUS_AVAILABLE_BIT_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984854,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984854,
        defaultConstName = @"Loop Current Fixed Bit",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_LOOP_CURRENT_FIXED_BIT_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984855,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984855,
        defaultConstName = @"Cold Start Bit",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_COLD_START_BIT_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984856,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984856,
        defaultConstName = @"Configuration Changed Bit",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_CONFIGURATION_CHANGED_BIT_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984857,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984857,
        defaultConstName = @"Device Malfunction Bit",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_DEVICE_MALFUNCTION_BIT_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984858,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"127..128",
        defaultConstLinkedTableName = @"HART_Device_Variable_Master",
        defaultConstID = 452984858,
        defaultConstName = @"Device Status Master",
        defaultConstComment = @"Code 8.3.12",
        defaultConstDefaultValue = @"128",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_DEVICE_STATUS_MASTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452984859,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"JaNein",
        defaultConstID = 452984859,
        defaultConstName = @"HART 5 Kompatibilitätsschalter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_5_COMPATIBILITY_SWITCH_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985088,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 16777215,
        defaultConstID = 452985088,
        defaultConstName = @"Final assembly number",
        defaultConstComment = @"Code 8.3.11",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_FINAL_ASSEMBLY_NUMBER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985089,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985089,
        defaultConstName = @"Gap Error Counter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_GAP_ERROR_COUNTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985090,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985090,
        defaultConstName = @"Overrun Error Counter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_OVERRUN_ERROR_COUNTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985091,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985091,
        defaultConstName = @"Receive Error Counter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_RECEIVE_ERROR_COUNTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985092,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985092,
        defaultConstName = @"Checkbyte Error Counter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_CHECKBYTE_ERROR_COUNTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985093,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985093,
        defaultConstName = @"Send Timeout Counter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_SEND_TIMEOUT_COUNTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985345,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 1900,
        defaultConstMaxValue = 2155,
        defaultConstID = 452985345,
        defaultConstNameLangID = 280,
        defaultConstDefaultValue = @"2012",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_YEAR_OF_DATE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985346,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 65535,
        defaultConstID = 452985346,
        defaultConstName = @"Extended Response Code",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_EXTENDED_RESPONSE_CODE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985600,new CParameter0x1b000300(this)
      { 
        defaultConstID = 452985600,
        defaultConstNameLangID = 58,
        defaultConstComment = @"Code 8.3.6",
        defaultConstDefaultValue = @"",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_ASCII_TAG_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985601,new CParameter0x1b000301(this)
      { 
        defaultConstID = 452985601,
        defaultConstNameLangID = 272,
        defaultConstDefaultValue = @"",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_ASCII_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985602,new CParameter0x1b000302(this)
      { 
        defaultConstID = 452985602,
        defaultConstNameLangID = 276,
        defaultConstComment = @"Code 8.3.8",
        defaultConstDefaultValue = @"",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_ASCII_LONG_TAG_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985603,new CParameter0x1b000303(this)
      { 
        defaultConstID = 452985603,
        defaultConstNameLangID = 274,
        defaultConstComment = @"Code 8.3.7",
        defaultConstDefaultValue = @"",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_ASCII_DESCRIPTOR_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985856,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985856,
        defaultConstName = @"Configuration Changed Flag Numerator Primary Master",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_CONFIGURATION_CHANGED_FLAG_NUMERATOR_PRIMARY_MASTER_HART_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985857,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985857,
        defaultConstName = @"Configuration Changed Flag Numerator Secondary Master",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_CONFIGURATION_CHANGED_FLAG_NUMERATOR_SECONDARY_MASTER_HART_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452985858,new CUdoValueParameter(this)
      { 
        defaultConstMinValue = 0,
        defaultConstMaxValue = 4294967295,
        defaultConstID = 452985858,
        defaultConstName = @"Configuration Changed Counter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "HART_Main_HART_CONFIGURATION_CHANGED_COUNTER_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(452988928,new CParameter0x1b001000(this)
      { 
        defaultConstID = 452988928,
        defaultConstName = @"HART-Adresse",
        defaultConstDefaultValue = @"",
        defaultFlags = (TParameterFlags)524392,
        communicationColumns = new string[1],
        objectParameterLink = m_database.currentObjectParameterTable.links[32],
      });
      m_parameters.Add(469762049,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762049,
        defaultConstNameLangID = 142,
        defaultConstComment = @"Code 10.1.1.8",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_NOMINAL_STROKE_TOO_SMALL_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766145 }, },
      });
      m_parameters.Add(469762050,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762050,
        defaultConstNameLangID = 140,
        defaultConstComment = @"Code 10.1.1.6",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_STROKE_TOO_SMALL_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766146 }, },
      });
      m_parameters.Add(469762051,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762051,
        defaultConstNameLangID = 1649,
        defaultConstComment = @"Code 10.1.1.10",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_NO_MOVEMENT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766147 }, },
      });
      m_parameters.Add(469762052,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762052,
        defaultConstName = @"Init_Timeout_PrepareForInitialization",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_PREPARE_FOR_INITIALIZATION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766148 }, },
      });
      m_parameters.Add(469762053,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762053,
        defaultConstName = @"Init_Timeout_TravelRangeAdjustment",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766149 }, },
      });
      m_parameters.Add(469762054,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762054,
        defaultConstName = @"Init_Timeout_TransitTimeAerate",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_AERATE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766150 }, },
      });
      m_parameters.Add(469762055,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762055,
        defaultConstName = @"Init_Timeout_TransitTimeDeaerate",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_TRANSIT_TIME_DEAERATE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766151 }, },
      });
      m_parameters.Add(469762056,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762056,
        defaultConstName = @"Init_Timeout_IdentifyRegulatorParameter",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766152 }, },
      });
      m_parameters.Add(469762057,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762057,
        defaultConstName = @"Init_RuntimeAerate",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_AERATE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766153 }, },
      });
      m_parameters.Add(469762058,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762058,
        defaultConstName = @"Init_RuntimeDeaerate",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_RUNTIME_DEAERATE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766154 }, },
      });
      m_parameters.Add(469762059,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762059,
        defaultConstName = @"Init_SmallStroke",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_SMALL_STROKE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766155 }, },
      });
      m_parameters.Add(469762061,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762061,
        defaultConstName = @"Init_ControlQualityBadError",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_ERROR_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766157 }, },
      });
      m_parameters.Add(469762062,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762062,
        defaultConstName = @"Init_ControlQualityBadAerateBoundary",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_AERATE_BOUNDARY_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766158 }, },
      });
      m_parameters.Add(469762063,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762063,
        defaultConstName = @"Init_ControlQualityBadDeaerateBoundary",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_DEAERATE_BOUNDARY_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766159 }, },
      });
      m_parameters.Add(469762064,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762064,
        defaultConstName = @"Init_Bucking",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_BUCKING_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766160 }, },
      });
      m_parameters.Add(469762065,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762065,
        defaultConstName = @"Init_Noiseband",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_NOISEBAND_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766161 }, },
      });
      m_parameters.Add(469762067,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762067,
        defaultConstName = @"Init_TimeoutMeasureDeadZoneIntegralPart",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_MEASURE_DEADZONE_INTEGRAL_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766163 }, },
      });
      m_parameters.Add(469762068,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762068,
        defaultConstName = @"Init_Timeout_CheckRegulatorParameterMarginalArea",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_CHECK_REGULATOR_PARAMETER_MARGINAL_AREA_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766164 }, },
      });
      m_parameters.Add(469762069,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762069,
        defaultConstNameLangID = 178,
        defaultConstComment = @"Code 10.1.1.12",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_PIN_POSITION_AND_NOMINAL_RANGE_INCONSISTENT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766165 }, },
      });
      m_parameters.Add(469762070,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762070,
        defaultConstName = @"Init_DrehwinkelBegrenzungUnten",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766166 }, },
      });
      m_parameters.Add(469762071,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762071,
        defaultConstName = @"Init_DrehwinkelBegrenzungOben",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766167 }, },
      });
      m_parameters.Add(469762072,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762072,
        defaultConstName = @"Init_TimeoutSubInit",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_SUB_INIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766168 }, },
      });
      m_parameters.Add(469762073,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762073,
        defaultConstName = @"Init_TimeoutStartPositionMAN",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_START_POSITION_MAN_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766169 }, },
      });
      m_parameters.Add(469762074,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762074,
        defaultConstNameLangID = 2646,
        defaultConstComment = @"Code 10.1.1.26",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ZEROPOINT_TIMEOUT_ZEROPOINT_DETECTION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766170 }, },
      });
      m_parameters.Add(469762075,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762075,
        defaultConstNameLangID = 173,
        defaultConstComment = @"Code 10.1.1.18",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_REGULATOR_NOT_INITIALIZED_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766171 }, },
      });
      m_parameters.Add(469762077,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762077,
        defaultConstNameLangID = 609,
        defaultConstComment = @"Code 10.1.1.4",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_WRONG_OPERATING_MODE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766173 }, },
      });
      m_parameters.Add(469762079,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762079,
        defaultConstName = @"Init_ControlQualityBadWarning",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_CONTROL_QUALITY_BAD_WARNING_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766175 }, },
      });
      m_parameters.Add(469762080,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762080,
        defaultConstNameLangID = 1694,
        defaultConstComment = @"Code 10.1.1.19",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_EXTERNAL_ABORT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766176 }, },
      });
      m_parameters.Add(469762081,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762081,
        defaultConstName = @"Init_Vorsteuerkennlinie",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_PRE_CONTROL_CHARACTERISTIC_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766177 }, },
      });
      m_parameters.Add(469762082,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762082,
        defaultConstName = @"Init_TimeoutVorsteuerkennlinie",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_PRE_CONTROL_CHARACTERISTIC_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766178 }, },
      });
      m_parameters.Add(469762083,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762083,
        defaultConstName = @"Init_TimeoutDetectIPOffsetAndRotationalDirection",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INIT_TIMEOUT_DETECT_IP_OFFSET_AND_ROTATIONAL_DIRECTION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766179 }, },
      });
      m_parameters.Add(469762084,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762084,
        defaultConstNameLangID = 2644,
        defaultConstComment = @"Code 10.1.1.28",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ZEROPOINT_SHIFT_TOO_LARGE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766180 }, },
      });
      m_parameters.Add(469762098,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762098,
        defaultConstNameLangID = 404,
        defaultConstComment = @"Code 10.1.1.43",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_PST_START_CONDITION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766194 }, },
      });
      m_parameters.Add(469762099,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762099,
        defaultConstNameLangID = 405,
        defaultConstComment = @"Code 10.1.1.42",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_PST_CANCEL_CONDITION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766195 }, },
      });
      m_parameters.Add(469762104,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762104,
        defaultConstNameLangID = 406,
        defaultConstComment = @"Code 10.1.1.46",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_FST_START_CONDITION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766200 }, },
      });
      m_parameters.Add(469762105,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762105,
        defaultConstNameLangID = 1636,
        defaultConstComment = @"Code 10.1.1.45",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_FST_CANCEL_CONDITION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766201 }, },
      });
      m_parameters.Add(469762192,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762192,
        defaultConstNameLangID = 462,
        defaultConstComment = @"Code 10.1.1.62",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_BELOW_LIMIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766288 }, },
      });
      m_parameters.Add(469762193,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762193,
        defaultConstNameLangID = 463,
        defaultConstComment = @"Code 10.1.1.63",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_DEVICE_TEMPERATURE_ABOVE_LIMIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766289 }, },
      });
      m_parameters.Add(469762194,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762194,
        defaultConstNameLangID = 656,
        defaultConstComment = @"Code 10.1.1.38",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_MAIN_FUNCTION_IS_RUNNING_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766290 }, },
      });
      m_parameters.Add(469762195,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762195,
        defaultConstName = @"Internal_Data_Processing_Error",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_INTERNAL_DATA_PROCESSING_ERROR_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766291 }, },
      });
      m_parameters.Add(469762196,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762196,
        defaultConstNameLangID = 843,
        defaultConstComment = @"Code 10.1.1.60",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_IP_SHUTDOWN_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766292 }, },
      });
      m_parameters.Add(469762197,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762197,
        defaultConstNameLangID = 844,
        defaultConstComment = @"Code 10.1.1.57",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_BROWN_OUT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766293 }, },
      });
      m_parameters.Add(469762198,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762198,
        defaultConstNameLangID = 401,
        defaultConstComment = @"Code 10.1.1.36",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_OPERATING_MODE_NOT_EQUAL_AUTO_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766294 }, },
      });
      m_parameters.Add(469762201,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762201,
        defaultConstNameLangID = 559,
        defaultConstComment = @"Code 10.1.1.59",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_LOW_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766297 }, },
      });
      m_parameters.Add(469762202,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762202,
        defaultConstNameLangID = 560,
        defaultConstComment = @"Code 10.1.1.61",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CURRENT_TOO_HI_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766298 }, },
      });
      m_parameters.Add(469762203,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762203,
        defaultConstNameLangID = 547,
        defaultConstComment = @"Code 10.1.1.55",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_CYCLE_HISTOGRAM_DYNAMIC_STRESS_FACTOR_EXCEEDED_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766299 }, },
      });
      m_parameters.Add(469762204,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762204,
        defaultConstNameLangID = 564,
        defaultConstComment = @"Code 10.1.1.50",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_TRAVEL_LIMIT_EXCEEDED_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766300 }, },
      });
      m_parameters.Add(469762205,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762205,
        defaultConstNameLangID = 602,
        defaultConstComment = @"Code 10.1.1.37",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_FORCED_VENTING_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766301 }, },
      });
      m_parameters.Add(469762206,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762206,
        defaultConstName = @"DrehwinkelBegrenzungUnten",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_LOWER_LIMIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766302 }, },
      });
      m_parameters.Add(469762207,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762207,
        defaultConstName = @"DrehwinkelBegrenzungOben",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_ROTATIONAL_ANGLE_LIMITATION_UPPER_LIMIT_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766303 }, },
      });
      m_parameters.Add(469762208,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762208,
        defaultConstNameLangID = 2401,
        defaultConstComment = @"Code 10.1.1.32",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_A_BINARYINPUT_ACTIVE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766304 }, },
      });
      m_parameters.Add(469762209,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762209,
        defaultConstNameLangID = 2402,
        defaultConstComment = @"Code 10.1.1.33",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULE_B_BINARYINPUT_ACTIVE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766305 }, },
      });
      m_parameters.Add(469762210,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762210,
        defaultConstNameLangID = 550,
        defaultConstComment = @"Code 10.1.1.30",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_OPTIONMODULES_COMBINATION_INVALID_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766306 }, },
      });
      m_parameters.Add(469762242,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762242,
        defaultConstNameLangID = 212,
        defaultConstComment = @"Code 10.1.1.56",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_VALVE_CONTROL_DEVIATION_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766338 }, },
      });
      m_parameters.Add(469762243,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762243,
        defaultConstNameLangID = 686,
        defaultConstComment = @"Code 10.1.1.51",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_LOWER_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766339 }, },
      });
      m_parameters.Add(469762244,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762244,
        defaultConstNameLangID = 1698,
        defaultConstComment = @"Code 10.1.1.53",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_ENDPOSITION_SHIFT_UPPER_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766340 }, },
      });
      m_parameters.Add(469762245,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762245,
        defaultConstName = @"AMR Magnet verloren",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_MAGNET_LOST_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766341 }, },
      });
      m_parameters.Add(469762246,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762246,
        defaultConstNameLangID = 714,
        defaultConstComment = @"Code 10.1.1.47",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_AMR_SIGNAL_OUT_OF_RANGE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766342 }, },
      });
      m_parameters.Add(469762247,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762247,
        defaultConstName = @"Hardware_CommunicationBoardNotDetected",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_COMMUNICATION_BOARD_NOT_DETECTED_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766343 }, },
      });
      m_parameters.Add(469762248,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762248,
        defaultConstName = @"Hardware_InitializationKeyJammed",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_INITIALIZATION_KEY_JAMMED_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766344 }, },
      });
      m_parameters.Add(469762249,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762249,
        defaultConstNameLangID = 959,
        defaultConstComment = @"Code 10.1.1.31",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_OPTIONS_FORCED_VENTING_SWITCH_WRONG_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766345 }, },
      });
      m_parameters.Add(469762250,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762250,
        defaultConstName = @"Hardware_Main_EEPROM_CriticalError",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_CRITICAL_ERROR_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766346 }, },
      });
      m_parameters.Add(469762251,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762251,
        defaultConstName = @"Hardware_Main_EEPROM_NonCriticalError",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_MAIN_EEPROM_NON_CRITICAL_ERROR_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766347 }, },
      });
      m_parameters.Add(469762259,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762259,
        defaultConstNameLangID = 1557,
        defaultConstComment = @"Code 10.1.1.39",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EMERGENCY_RUNNING_ACTIVE_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766355 }, },
      });
      m_parameters.Add(469762263,new CUdoComboParameter(this)
      { 
        defaultConstRangeString = @"0..1",
        defaultConstLinkedTableName = @"NAMUR_HasMessage",
        defaultConstID = 469762263,
        defaultConstNameLangID = 1692,
        defaultConstComment = @"Code 10.1.1.66",
        defaultFlags = (TParameterFlags)104,
        communicationColumns = new string[] { "NAMUR_Messages_Main_NAMUR_HARDWARE_EEPROM_LOGGING_SUSPENDED_HAS_MESSAGE_ID" },
        objectParameterLink = m_database.currentObjectParameterTable.links[33],
        directCommunicationDependentParameters = new int[][] { new int[] {469766359 }, },
      });
    }
  }
};
