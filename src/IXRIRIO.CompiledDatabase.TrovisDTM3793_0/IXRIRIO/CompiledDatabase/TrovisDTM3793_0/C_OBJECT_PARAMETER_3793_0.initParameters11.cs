/*
 * Registers descriptors for valve-initialization results and setpoint pre-filter settings in this
 * object's parameter table, adding each one to m_parameters under its numeric ID. Most entries are
 * value parameters, which carry bounds, unit, scale factor and edit format; combo parameters carry
 * a range string and the name of a lookup table. A few subclass instances add function calls or
 * dependency links. Every entry is bound to link 17 or link 18 of
 * m_database.currentObjectParameterTable, and most name one communication column. That table must
 * therefore already hold at least nineteen links before this method runs.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    #region Object parameters

    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
        /// <summary>
        /// Runs only the Add calls below and reads no state except m_database. Every dictionary key
        /// repeats the entry's defaultConstID, so a change to one must be made to the other. The
        /// keys are distinct across the method. The IDs bound to link 17 all lie in 0x0901xxxx and
        /// those bound to link 18 in 0x0902xxxx. For example, 151060998 is 0x09010206 and 151126272
        /// is 0x09020100.
        /// </summary>
        void initParameters11()
        {
            // Begins the run of entries whose columns start with
            // "Initialization_Main_CURRENT_INIT". Many of them have a VALID_INIT twin whose ID is
            // exactly 8192 (0x2000) higher. This one is paired with 151069190 (151060998 + 8192),
            // which shares its name ID 500, unit and bounds. The upper bound 32767 equals
            // Int16.MaxValue.
            m_parameters.Add(151060998, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151060998, 
            defaultConstNameLangID = 500, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SWITCH_OFF_TIME_AERATE_ID"}, 
            });

            // Deaerate counterpart of the entry above. Its twin is 151069191, which reuses name ID
            // 501. Any change to the bounds or unit here should be checked against that twin so
            // that the current and valid views stay comparable.
            m_parameters.Add(151060999, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151060999, 
            defaultConstNameLangID = 501, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SWITCH_OFF_TIME_DEAERATE_ID"}, 
            });

            // Has no unit. It uses defaultConstComment to carry the device code "Code 7.14"
            // instead. The bounds match the switch-off times: 0 up to Int16.MaxValue.
            m_parameters.Add(151061136, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151061136, 
            defaultConstNameLangID = 1322, 
            defaultConstComment = "Code 7.14", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_LOWER_VALVE_POSITION_MAN_INIT_ID"}, 
            });

            // Upper-position partner of the entry above, carrying "Code 7.16". Both entries share
            // identical bounds and flags, and neither sets a scale factor, so their stored values
            // are not rescaled.
            m_parameters.Add(151061137, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151061137, 
            defaultConstNameLangID = 1323, 
            defaultConstComment = "Code 7.16", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_UPPER_VALVE_POSITION_MAN_INIT_ID"}, 
            });

            // Holds both a negative lower bound and a scale factor of 0.01, with the one-decimal
            // edit format "%.1lf". The range -2500..12500 is reused unchanged by the four
            // pre-filter setpoint entries at the end of the method. This method applies no scaling
            // itself, so the bounds stay in the raw scale.
            m_parameters.Add(151061138, new CUdoValueParameter(this) { defaultConstMinValue = -2.5000000000000000e+003, 
            defaultConstMaxValue = 1.2500000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061138, 
            defaultConstNameLangID = 499, 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_NOM_SETPOINT_AERATE_ID"}, 
            });

            // Its twin is 151069440. Name ID 47 is also reused by the distance entries 151061296
            // and 151069488, so one display name serves both the angle and the distance variant.
            // Only the unit ("°" against "mm") tells them apart.
            m_parameters.Add(151061248, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 1.8000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061248, 
            defaultConstNameLangID = 47, 
            defaultConstComment = "Code 7.9", 
            defaultConstUnit = "°", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_ANGLE_MEASURED_ID"}, 
            });

            // The default "350" equals the lower bound 350, so a freshly defaulted value sits on
            // the edge of the range. The flags are written 8+32+64 here, which sums to the same
            // 104 as the 64+32+8 used elsewhere; only the textual order differs.
            m_parameters.Add(151061249, new CUdoValueParameter(this) { defaultConstMinValue = 3.5000000000000000e+002, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061249, 
            defaultConstNameLangID = 26, 
            defaultConstDefaultValue = "350", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_AERATE_KP_ID"}, 
            });

            // Integral-gain companion of the entry above, with bounds 10..300 and default "80".
            // Like every default in this method, the default is stored as a string, not as a
            // number.
            m_parameters.Add(151061250, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+001, 
            defaultConstMaxValue = 3.0000000000000000e+002, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061250, 
            defaultConstNameLangID = 28, 
            defaultConstDefaultValue = "80", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_AERATE_KI_ID"}, 
            });

            // Derivative-gain entry, with bounds 50..10000 and default "2000". Together with the
            // two entries above it forms the aerate set. The valid-init twins 151069441..151069443
            // repeat its bounds and defaults exactly.
            m_parameters.Add(151061251, new CUdoValueParameter(this) { defaultConstMinValue = 5.0000000000000000e+001, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061251, 
            defaultConstNameLangID = 29, 
            defaultConstDefaultValue = "2000", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_AERATE_KD_ID"}, 
            });

            // Starts the deaerate gain set. Its bounds and default match the aerate gain entry
            // 151061249. Only the ID, name ID 30 and the communication column differ.
            m_parameters.Add(151061252, new CUdoValueParameter(this) { defaultConstMinValue = 3.5000000000000000e+002, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061252, 
            defaultConstNameLangID = 30, 
            defaultConstDefaultValue = "350", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_DEAERATE_KP_ID"}, 
            });

            // Deaerate integral gain, with the same 10..300 range and default "80" as its aerate
            // counterpart.
            m_parameters.Add(151061253, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+001, 
            defaultConstMaxValue = 3.0000000000000000e+002, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061253, 
            defaultConstNameLangID = 31, 
            defaultConstDefaultValue = "80", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_DEAERATE_KI_ID"}, 
            });

            // Its name ID is 27, which breaks the 26, 28, 29, 30, 31 sequence of its siblings.
            // Name IDs are therefore not ordered by parameter ID and cannot be derived from it.
            m_parameters.Add(151061254, new CUdoValueParameter(this) { defaultConstMinValue = 5.0000000000000000e+001, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061254, 
            defaultConstNameLangID = 27, 
            defaultConstDefaultValue = "2000", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_DEAERATE_KD_ID"}, 
            });

            // The upper bound 65535 equals UInt16.MaxValue. This entry sets a 0.01 factor but no
            // edit format, unlike the angle entry 151061248.
            m_parameters.Add(151061296, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 6.5535000000000000e+004, 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061296, 
            defaultConstNameLangID = 47, 
            defaultConstUnit = "mm", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_NOMINAL_RANGE_DISTANCE_MEASURED_ID"}, 
            });

            // Shares name ID 754 with the distance entry that follows; the two differ by unit. Its
            // twin is 151069489.
            m_parameters.Add(151061297, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 1.8000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061297, 
            defaultConstNameLangID = 754, 
            defaultConstUnit = "°", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SPEED_BASED_NOMINAL_RANGE_ANGLE_ID"}, 
            });

            // Distance form of the speed-based nominal range, again with the UInt16 maximum and no
            // edit format. Its twin is 151069490.
            m_parameters.Add(151061298, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 6.5535000000000000e+004, 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061298, 
            defaultConstNameLangID = 754, 
            defaultConstUnit = "mm", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SPEED_BASED_NOMINAL_RANGE_DISTANCE_ID"}, 
            });

            // Carries "Code 7.8" and name ID 1693, and unlike the other mm entries it sets the
            // "%.1lf" format. It has no VALID_INIT twin at +8192 in this method.
            m_parameters.Add(151061299, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 6.5535000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151061299, 
            defaultConstNameLangID = 1693, 
            defaultConstComment = "Code 7.8", 
            defaultConstUnit = "mm", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_NOMINAL_RANGE_DISTANCE_ID"}, 
            });

            // First combo entry. Its allowed values come from the range string "0..1" and the
            // named lookup table, not from min/max fields. The table name is set on the same
            // source line as the ID. Its twin is 151069696.
            m_parameters.Add(151061504, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "SystemSettings_Valve_Rotational_Direction", defaultConstID = 151061504, 
            defaultConstNameLangID = 23, 
            defaultConstComment = "Code 7.18", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_ROTATIONAL_DIRECTION_ID"}, 
            });

            // The range "0..2" admits three values. Its twin 151069697 points at the same lookup
            // table, so both views display alike.
            m_parameters.Add(151061505, new CUdoComboParameter(this) { defaultConstRangeString = "0..2", 
            defaultConstLinkedTableName = "SystemSettings_Peripheral_Device", defaultConstID = 151061505, 
            defaultConstNameLangID = 711, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_PERIPHERAL_DEVICE_DETECTED_ID"}, 
            });

            // A two-value combo backed by its own system-settings table. Its twin is 151069728.
            m_parameters.Add(151061536, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "SystemSettings_Bucking_Valve_Position", defaultConstID = 151061536, 
            defaultConstNameLangID = 750, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_BUCKING_ID"}, 
            });

            // Its lookup table name begins with "Initialization_" rather than "SystemSettings_".
            // Its twin 151069729 names the same table.
            m_parameters.Add(151061537, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "Initialization_Regulation_Mode_Second_Module", defaultConstID = 151061537, 
            defaultConstNameLangID = 662, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_REGULATION_MODE_SECOND_MODULE_ID"}, 
            });

            // The range "0..32767" is far wider than the two- and three-value combos above. The
            // entry sets a literal defaultConstName in place of a name ID. It shares the
            // Result_Last_Function table with the two entries that follow.
            m_parameters.Add(151061538, new CUdoComboParameter(this) { defaultConstRangeString = "0..32767", 
            defaultConstLinkedTableName = "Result_Last_Function", defaultConstID = 151061538, 
            defaultConstName = "Ergebnis der letzten Ventil-Init", 
            defaultConstComment = "Code 7.27", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_RESULT_LAST_VALVE_INITIALIZATION_ID"}, 
            });

            // Shares the Result_Last_Function lookup table and range with its neighbours. It is
            // labelled through name ID 1723 and the comment "Code 7.28".
            m_parameters.Add(151061539, new CUdoComboParameter(this) { defaultConstRangeString = "0..32767", 
            defaultConstLinkedTableName = "Result_Last_Function", defaultConstID = 151061539, 
            defaultConstNameLangID = 1723, 
            defaultConstComment = "Code 7.28", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_RESULT_LAST_ZERO_POINT_DETECTION_ID"}, 
            });

            // Third user of Result_Last_Function, carrying "Code 7.26". A change to that table's
            // contents therefore affects how all three result entries are shown.
            m_parameters.Add(151061540, new CUdoComboParameter(this) { defaultConstRangeString = "0..32767", 
            defaultConstLinkedTableName = "Result_Last_Function", defaultConstID = 151061540, 
            defaultConstNameLangID = 1722, 
            defaultConstComment = "Code 7.26", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_RESULT_LAST_BATCH_INITIALIZATION_ID"}, 
            });

            // The upper bound 2147483647 equals Int32.MaxValue. All the dead-time and transit-time
            // entries from here on use it. Its twin is 151069952.
            m_parameters.Add(151061760, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061760, 
            defaultConstNameLangID = 223, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_DEAD_TIME_AERATE_ID"}, 
            });

            // First of three transit-time entries that differ only in ID, name ID (224..226) and
            // column. Its twin is 151069953.
            m_parameters.Add(151061761, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061761, 
            defaultConstNameLangID = 224, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T63_AERATE_ID"}, 
            });

            // Middle transit-time entry, with name ID 225. It has the same ms unit and Int32 bound
            // as its neighbours.
            m_parameters.Add(151061762, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061762, 
            defaultConstNameLangID = 225, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T86_AERATE_ID"}, 
            });

            // Last aerate transit-time entry. Its twin 151069955 adds the comment "Code 9.15",
            // which this entry does not carry.
            m_parameters.Add(151061763, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061763, 
            defaultConstNameLangID = 226, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T98_AERATE_ID"}, 
            });

            // Deaerate dead time uses name ID 734, not the next number after 226. The deaerate
            // transit times then resume at 227.
            m_parameters.Add(151061764, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061764, 
            defaultConstNameLangID = 734, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_DEAD_TIME_DEAERATE_ID"}, 
            });

            // Deaerate counterpart of 151061761, with name ID 227 and twin 151069957.
            m_parameters.Add(151061765, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061765, 
            defaultConstNameLangID = 227, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T63_DEAERATE_ID"}, 
            });

            // Deaerate counterpart of 151061762, with name ID 228.
            m_parameters.Add(151061766, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061766, 
            defaultConstNameLangID = 228, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T86_DEAERATE_ID"}, 
            });

            // Deaerate counterpart of 151061763. Its twin 151069959 carries "Code 9.16".
            m_parameters.Add(151061767, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061767, 
            defaultConstNameLangID = 229, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TRANSIT_TIME_T98_DEAERATE_ID"}, 
            });

            // Sets no unit, unlike the timing entries around it. Its bounds are still
            // 0..Int32.MaxValue.
            m_parameters.Add(151061768, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061768, 
            defaultConstNameLangID = 740, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SPEED_MAX_AERATE_ID"}, 
            });

            // Deaerate partner of the entry above, with name ID 741 and twin 151069961.
            m_parameters.Add(151061769, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061769, 
            defaultConstNameLangID = 741, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SPEED_MAX_DEAERATE_ID"}, 
            });

            // Uses a dedicated subclass whose name, read as hex, equals this ID: 0x0901050c =
            // 150994944 + 66828 = 151061772. functionCallParameters and functionIDs are parallel.
            // Index 0 pairs an empty argument list with function 8, and so does index 1, so both
            // arrays must keep the same length. The unit is a duration text although the bounds
            // stay 0..Int32.MaxValue.
            m_parameters.Add(151061772, new CParameter0x0901050c(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061772, 
            defaultConstNameLangID = 230, 
            defaultConstUnit = "d.hh:mm:ss", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_TIMESTAMP_ID"}, 
            functionCallParameters = new CBaseLinkResolver[2][] 
            {
            new CBaseLinkResolver[0], new CBaseLinkResolver[0] }, functionIDs = new int[]{8, 8}, 
            });

            // Immediately follows the timestamp ID. It uses a literal name with no unit, over the
            // full Int32 range.
            m_parameters.Add(151061773, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151061773, 
            defaultConstName = "AMR-Geschwindigkeitsrauschband", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_INIT_SPEED_NOISEBAND_ID"}, 
            });

            // Sets no bounds, and its default is an empty string. It is one of only two entries
            // that add 16777216 to the usual 104, giving 16777320. communicationColumns is a
            // one-element array whose slot is left null rather than naming a column.
            m_parameters.Add(151064576, new CUdoValueParameter(this) { 
            defaultConstID = 151064576, 
            defaultConstNameLangID = 2005, 
            defaultConstComment = "Code 13.2.1", 
            defaultConstDefaultValue = "", 
            defaultFlags = (TParameterFlags)(16777216+64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[1], 
            });

            // Same shape as the entry above: no bounds, the extra flag and a one-slot null column
            // array. Only the ID, name ID 2004 and "Code 13.2.8" differ.
            m_parameters.Add(151064577, new CUdoValueParameter(this) { 
            defaultConstID = 151064577, 
            defaultConstNameLangID = 2004, 
            defaultConstComment = "Code 13.2.8", 
            defaultConstDefaultValue = "", 
            defaultFlags = (TParameterFlags)(16777216+64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[1], 
            });

            // Uses a literal name instead of a name ID. Its column refers to the "current used"
            // lower position, which is distinct from the manual-init and valid-init lower
            // positions.
            m_parameters.Add(151068800, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151068800, 
            defaultConstName = "minimale Ventilposition", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_USED_LOWER_VALVE_POSITION_ID"}, 
            });

            // Upper counterpart of the entry above, with the same 0..Int16.MaxValue bounds.
            m_parameters.Add(151068801, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151068801, 
            defaultConstName = "maximale Ventilposition", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_CURRENT_USED_UPPER_VALVE_POSITION_ID"}, 
            });

            // Starts the VALID_INIT entries. Its ID is not an 8192 offset of the manual-init lower
            // position 151061136: the difference is 8048.
            m_parameters.Add(151069184, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151069184, 
            defaultConstNameLangID = 221, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_LOWER_VALVE_POSITION_ID"}, 
            });

            // Upper valid-init position, with name ID 222. It has the same bounds as the lower
            // one.
            m_parameters.Add(151069185, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151069185, 
            defaultConstNameLangID = 222, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_UPPER_VALVE_POSITION_ID"}, 
            });

            // Its default "3" equals its minimum 3, and the range is 3..1000. Flags are written in
            // 8+32+64 order, still 104.
            m_parameters.Add(151069186, new CUdoValueParameter(this) { defaultConstMinValue = 3.0000000000000000e+000, 
            defaultConstMaxValue = 1.0000000000000000e+003, 
            defaultConstID = 151069186, 
            defaultConstName = "AMR-Rauschband", 
            defaultConstDefaultValue = "3", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_NOISEBAND_ID"}, 
            });

            // Has no current-init counterpart at 151069187 - 8192 = 151060995 in this method. The
            // bounds match the other valve-position entries.
            m_parameters.Add(151069187, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151069187, 
            defaultConstNameLangID = 725, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SPEED_BASED_UPPER_VALVE_POSITION_ID"}, 
            });

            // The only °C entry. Its lower bound -27315 is the one negative bound below -2500 in
            // the method, and it sits with the 0.01 factor. The default "2000" lies inside
            // -27315..32767. Flags are in 64+32+8 order although a default is set.
            m_parameters.Add(151069188, new CUdoValueParameter(this) { defaultConstMinValue = -2.7315000000000000e+004, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069188, 
            defaultConstNameLangID = 856, 
            defaultConstDefaultValue = "2000", 
            defaultConstUnit = "°C", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TEMPERATURE_ID"}, 
            });

            // Its default "10" equals its minimum 10, with unit "%" and the 0.01 factor.
            m_parameters.Add(151069189, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+001, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069189, 
            defaultConstNameLangID = 231, 
            defaultConstDefaultValue = "10", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_DEAD_ZONE_INTEGRAL_PART_ID"}, 
            });

            // Twin of 151060998: 151060998 + 8192 = 151069190. It reuses name ID 500, unit and
            // bounds, so the current and valid values read the same way.
            m_parameters.Add(151069190, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151069190, 
            defaultConstNameLangID = 500, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SWITCH_OFF_TIME_AERATE_ID"}, 
            });

            // Twin of 151060999 with name ID 501, one higher than the aerate pair, matching the
            // current-init pair.
            m_parameters.Add(151069191, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 3.2767000000000000e+004, 
            defaultConstID = 151069191, 
            defaultConstNameLangID = 501, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SWITCH_OFF_TIME_DEAERATE_ID"}, 
            });

            // Twin of 151061248, with the same name ID 47, bounds, factor and format.
            m_parameters.Add(151069440, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 1.8000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069440, 
            defaultConstNameLangID = 47, 
            defaultConstUnit = "°", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_NOMINAL_RANGE_ANGLE_MEASURED_ID"}, 
            });

            // Matches the current aerate gain 151061249 in bounds, default and flags. It adds the
            // comment "Code 7.30.11"; the comments run through 7.30.16 across the six gain
            // entries.
            m_parameters.Add(151069441, new CUdoValueParameter(this) { defaultConstMinValue = 3.5000000000000000e+002, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069441, 
            defaultConstNameLangID = 26, 
            defaultConstComment = "Code 7.30.11", 
            defaultConstDefaultValue = "350", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_AERATE_KP_ID"}, 
            });

            // Twin of 151061250, carrying "Code 7.30.12". Its range and default are the same
            // 10..300 and "80".
            m_parameters.Add(151069442, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+001, 
            defaultConstMaxValue = 3.0000000000000000e+002, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069442, 
            defaultConstNameLangID = 28, 
            defaultConstComment = "Code 7.30.12", 
            defaultConstDefaultValue = "80", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_AERATE_KI_ID"}, 
            });

            // Twin of 151061251 (50..10000, default "2000"), labelled "Code 7.30.13".
            m_parameters.Add(151069443, new CUdoValueParameter(this) { defaultConstMinValue = 5.0000000000000000e+001, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069443, 
            defaultConstNameLangID = 29, 
            defaultConstComment = "Code 7.30.13", 
            defaultConstDefaultValue = "2000", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_AERATE_KD_ID"}, 
            });

            // Twin of 151061252 with "Code 7.30.14". The deaerate gain set here mirrors the aerate
            // set in bounds and defaults.
            m_parameters.Add(151069444, new CUdoValueParameter(this) { defaultConstMinValue = 3.5000000000000000e+002, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069444, 
            defaultConstNameLangID = 30, 
            defaultConstComment = "Code 7.30.14", 
            defaultConstDefaultValue = "350", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_DEAERATE_KP_ID"}, 
            });

            // Twin of 151061253 with "Code 7.30.15".
            m_parameters.Add(151069445, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+001, 
            defaultConstMaxValue = 3.0000000000000000e+002, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069445, 
            defaultConstNameLangID = 31, 
            defaultConstComment = "Code 7.30.15", 
            defaultConstDefaultValue = "80", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_DEAERATE_KI_ID"}, 
            });

            // Twin of 151061254, with the out-of-sequence name ID 27 and "Code 7.30.16".
            m_parameters.Add(151069446, new CUdoValueParameter(this) { defaultConstMinValue = 5.0000000000000000e+001, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069446, 
            defaultConstNameLangID = 27, 
            defaultConstComment = "Code 7.30.16", 
            defaultConstDefaultValue = "2000", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_DEAERATE_KD_ID"}, 
            });

            // Twin of 151061296. Like that entry it has the UInt16 bound, a 0.01 factor and no
            // edit format.
            m_parameters.Add(151069488, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 6.5535000000000000e+004, 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069488, 
            defaultConstNameLangID = 47, 
            defaultConstUnit = "mm", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_NOMINAL_RANGE_DISTANCE_MEASURED_ID"}, 
            });

            // Twin of 151061297, sharing name ID 754 with the distance entry that follows.
            m_parameters.Add(151069489, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 1.8000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069489, 
            defaultConstNameLangID = 754, 
            defaultConstUnit = "°", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SPEED_BASED_NOMINAL_RANGE_ANGLE_ID"}, 
            });

            // Twin of 151061298 (151061298 + 8192 = 151069490).
            m_parameters.Add(151069490, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 6.5535000000000000e+004, 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151069490, 
            defaultConstNameLangID = 754, 
            defaultConstUnit = "mm", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SPEED_BASED_NOMINAL_RANGE_DISTANCE_ID"}, 
            });

            // Twin of 151061504, with the same table and "0..1" range. It carries no "Code 7.18"
            // comment.
            m_parameters.Add(151069696, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "SystemSettings_Valve_Rotational_Direction", defaultConstID = 151069696, 
            defaultConstNameLangID = 23, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_ROTATIONAL_DIRECTION_ID"}, 
            });

            // Twin of 151061505, with the three-value "0..2" range.
            m_parameters.Add(151069697, new CUdoComboParameter(this) { defaultConstRangeString = "0..2", 
            defaultConstLinkedTableName = "SystemSettings_Peripheral_Device", defaultConstID = 151069697, 
            defaultConstNameLangID = 711, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_PERIPHERAL_DEVICE_DETECTED_ID"}, 
            });

            // Twin of 151061536.
            m_parameters.Add(151069728, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "SystemSettings_Bucking_Valve_Position", defaultConstID = 151069728, 
            defaultConstNameLangID = 750, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_BUCKING_ID"}, 
            });

            // Twin of 151061537, sharing the Initialization_ lookup table.
            m_parameters.Add(151069729, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "Initialization_Regulation_Mode_Second_Module", defaultConstID = 151069729, 
            defaultConstNameLangID = 662, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_REGULATION_MODE_SECOND_MODULE_ID"}, 
            });

            // Twin of 151061760. Its range runs to Int32.MaxValue.
            m_parameters.Add(151069952, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069952, 
            defaultConstNameLangID = 223, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_DEAD_TIME_AERATE_ID"}, 
            });

            // Twin of 151061761, with name ID 224.
            m_parameters.Add(151069953, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069953, 
            defaultConstNameLangID = 224, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TRANSIT_TIME_T63_AERATE_ID"}, 
            });

            // Twin of 151061762, with name ID 225.
            m_parameters.Add(151069954, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069954, 
            defaultConstNameLangID = 225, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TRANSIT_TIME_T86_AERATE_ID"}, 
            });

            // Twin of 151061763. The comment "Code 9.15" appears only on this side of the pair.
            m_parameters.Add(151069955, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069955, 
            defaultConstNameLangID = 226, 
            defaultConstComment = "Code 9.15", 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TRANSIT_TIME_T98_AERATE_ID"}, 
            });

            // Twin of 151061764, reusing the out-of-sequence name ID 734.
            m_parameters.Add(151069956, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069956, 
            defaultConstNameLangID = 734, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_DEAD_TIME_DEAERATE_ID"}, 
            });

            // Twin of 151061765.
            m_parameters.Add(151069957, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069957, 
            defaultConstNameLangID = 227, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TRANSIT_TIME_T63_DEAERATE_ID"}, 
            });

            // Twin of 151061766.
            m_parameters.Add(151069958, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069958, 
            defaultConstNameLangID = 228, 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TRANSIT_TIME_T86_DEAERATE_ID"}, 
            });

            // Twin of 151061767. It is the only deaerate timing entry with a comment ("Code
            // 9.16").
            m_parameters.Add(151069959, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069959, 
            defaultConstNameLangID = 229, 
            defaultConstComment = "Code 9.16", 
            defaultConstUnit = "ms", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TRANSIT_TIME_T98_DEAERATE_ID"}, 
            });

            // Twin of 151061768, with no unit.
            m_parameters.Add(151069960, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069960, 
            defaultConstNameLangID = 740, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SPEED_MAX_AERATE_ID"}, 
            });

            // Twin of 151061769.
            m_parameters.Add(151069961, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069961, 
            defaultConstNameLangID = 741, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SPEED_MAX_DEAERATE_ID"}, 
            });

            // Twin of the current timestamp. Its subclass name again matches the ID in hex:
            // 0x0901250c = 150994944 + 75020 = 151069964. It keeps the same parallel pair of empty
            // argument lists with function IDs 8 and 8.
            m_parameters.Add(151069964, new CParameter0x0901250c(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069964, 
            defaultConstNameLangID = 230, 
            defaultConstUnit = "d.hh:mm:ss", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_TIMESTAMP_ID"}, 
            functionCallParameters = new CBaseLinkResolver[2][] 
            {
            new CBaseLinkResolver[0], new CBaseLinkResolver[0] }, functionIDs = new int[]{8, 8}, 
            });

            // Twin of 151061773. Its literal name differs slightly in spelling from the
            // current-init entry while sharing the same bounds and flags.
            m_parameters.Add(151069965, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 2.1474836470000000e+009, 
            defaultConstID = 151069965, 
            defaultConstName = "AMR Geschwindigkeits-Rauschband", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[17], 
            communicationColumns = new string[] {"Initialization_Main_VALID_INIT_SPEED_NOISEBAND_ID"}, 
            });

            // First entry bound to link 18, whose columns start with "PreFilter_Main". The
            // subclass name equals the ID in hex (0x09020002). The bounds 0..4900 stop below the
            // 5100 minimum of the upper limit that follows, so the two ranges cannot overlap.
            // directDependencies holds one version-link resolver keyed by
            // "TightCloseLowerLimitDefault".
            m_parameters.Add(151126018, new CParameter0x09020002(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 4.9000000000000000e+003, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126018, 
            defaultConstNameLangID = 977, 
            defaultConstComment = "Code 8.1.12", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_TIGHT_CLOSE_LOWER_LIMIT_ID"}, 
            directDependencies = new CBaseLinkResolver[]{
            new CVersionLinkLinkResolver("TightCloseLowerLimitDefault", m_database) { 
                 // Built with capacity 1 and exactly one pair. Key -1 maps to the single source
                 // name "Default", and the same shape is repeated for the upper limit.
                 linkSource = new SortedList<int, string[]>(1) {
                    {-1, new string[] {"Default"}}} }} 
            });

            // Upper tight-close limit, with bounds 5100..10000 and subclass 0x09020003 =
            // 151126019. It leaves a 200-wide raw gap (4900..5100) above the lower limit's
            // maximum.
            m_parameters.Add(151126019, new CParameter0x09020003(this) { defaultConstMinValue = 5.1000000000000000e+003, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126019, 
            defaultConstNameLangID = 979, 
            defaultConstComment = "Code 8.1.14", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_TIGHT_CLOSE_UPPER_LIMIT_ID"}, 
            directDependencies = new CBaseLinkResolver[]{
            new CVersionLinkLinkResolver("TightCloseUpperLimitDefault", m_database) { 
                 // Same one-pair source list as the lower limit, here attached to the
                 // "TightCloseUpperLimitDefault" resolver.
                 linkSource = new SortedList<int, string[]>(1) {
                    {-1, new string[] {"Default"}}} }} 
            });

            // Its bounds are 100..10000 with default "1000", giving a range that starts above
            // zero, unlike the ramp times further down.
            m_parameters.Add(151126020, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+002, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126020, 
            defaultConstNameLangID = 1907, 
            defaultConstComment = "Code 8.1.9", 
            defaultConstDefaultValue = "1000", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_RAMP_CHANGE_PER_SECOND_RISING_ID"}, 
            });

            // Falling-ramp partner of the entry above, with identical bounds, default, factor and
            // flags.
            m_parameters.Add(151126021, new CUdoValueParameter(this) { defaultConstMinValue = 1.0000000000000000e+002, 
            defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126021, 
            defaultConstNameLangID = 1909, 
            defaultConstComment = "Code 8.1.10", 
            defaultConstDefaultValue = "1000", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(8+32+64), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_RAMP_CHANGE_PER_SECOND_FALLING_ID"}, 
            });

            // Sets a minimum but no maximum. It instead carries one function call, ID 5, whose two
            // arguments are a local link to 29 with source "Range" and the constant 2500.
            // directCommunicationDependentParameters names 151126045, and that entry names this
            // one back.
            m_parameters.Add(151126044, new CParameter0x0902001c(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126044, 
            defaultConstNameLangID = 968, 
            defaultConstComment = "Code 8.1.1", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_SPLITRANGE_LOWER_LIMIT_ID"}, 
            functionCallParameters = new CBaseLinkResolver[][] 
            {
            new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(29, "", m_database) { linkSource = new SortedList<int, string[]>(1) { {-1, new string[] {"Range"}}} }, new CIntLinkResolver(2500, m_database) }}, functionIDs = new int[]{5}, 
            directCommunicationDependentParameters = new int[][]{
            new int[]{151126045}}, 
            });

            // Sets a maximum but no minimum, the mirror of the lower limit. Its default "10000"
            // equals that maximum. It uses function ID 4 with a local link to 28 and the same
            // constant 2500. Its dependency list points back to 151126044, so renumbering either
            // entry means updating both lists.
            m_parameters.Add(151126045, new CParameter0x0902001d(this) { defaultConstMaxValue = 1.0000000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126045, 
            defaultConstNameLangID = 969, 
            defaultConstComment = "Code 8.1.2", 
            defaultConstDefaultValue = "10000", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_SPLITRANGE_UPPER_LIMIT_ID"}, 
            functionCallParameters = new CBaseLinkResolver[][] 
            {
            new CBaseLinkResolver[] { new CLocalParameterLinkLinkResolver(28, "", m_database) { linkSource = new SortedList<int, string[]>(1) { {-1, new string[] {"Range"}}} }, new CIntLinkResolver(2500, m_database) }}, functionIDs = new int[]{4}, 
            directCommunicationDependentParameters = new int[][]{
            new int[]{151126044}}, 
            });

            // Uses a 0.1 factor rather than the 0.01 used elsewhere, with bounds 0..100000 and
            // unit "s".
            m_parameters.Add(151126069, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 1.0000000000000000e+005, 
            defaultConstConversionFactor = 1.0000000000000000e-001, 
            defaultConstID = 151126069, 
            defaultConstNameLangID = 974, 
            defaultConstComment = "Code 8.1.7", 
            defaultConstUnit = "s", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_RAMP_TIME_RISING_ID"}, 
            });

            // Falling-ramp time, identical to the rising one apart from ID, name ID and column.
            m_parameters.Add(151126070, new CUdoValueParameter(this) { defaultConstMinValue = 0.0000000000000000e+000, 
            defaultConstMaxValue = 1.0000000000000000e+005, 
            defaultConstConversionFactor = 1.0000000000000000e-001, 
            defaultConstID = 151126070, 
            defaultConstNameLangID = 975, 
            defaultConstComment = "Code 8.1.8", 
            defaultConstUnit = "s", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_RAMP_TIME_FALLING_ID"}, 
            });

            // Two-value combo backed by the PreFilter_Ramp_Type table, with no default set.
            m_parameters.Add(151126094, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Ramp_Type", defaultConstID = 151126094, 
            defaultConstNameLangID = 251, 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_RAMP_TYPE_SETUP_ID"}, 
            });

            // Two-value combo with "Code 8.1.3". It is paired with the enable switch 151126104
            // further down.
            m_parameters.Add(151126095, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Moving_Direction", defaultConstID = 151126095, 
            defaultConstNameLangID = 24, 
            defaultConstComment = "Code 8.1.3", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_MOVING_DIRECTION_ID"}, 
            });

            // First user of the shared PreFilter_Enable_Function_Block table. Most enable switches
            // that follow reuse it with the "0..1" range and default "1".
            m_parameters.Add(151126096, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126096, 
            defaultConstName = "Aktivierung der Dichtschließfunktion", 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_TIGHT_CLOSE_ID"}, 
            });

            // Carries "Code 8.1.11" and default "1".
            m_parameters.Add(151126097, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126097, 
            defaultConstNameLangID = 976, 
            defaultConstComment = "Code 8.1.11", 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_TIGHT_CLOSE_LOWER_LIMIT_ID"}, 
            });

            // Unlike the lower-limit switch above it, this enable switch sets no default.
            m_parameters.Add(151126098, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126098, 
            defaultConstNameLangID = 978, 
            defaultConstComment = "Code 8.1.13", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_TIGHT_CLOSE_UPPER_LIMIT_ID"}, 
            });

            // Rising-ramp enable, with default "1", name ID 1906 and the same shared table.
            m_parameters.Add(151126101, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126101, 
            defaultConstNameLangID = 1906, 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_RAMP_FUNCTION_RISING_ID"}, 
            });

            // Falling-ramp enable, with name ID 1908 and the same default.
            m_parameters.Add(151126102, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126102, 
            defaultConstNameLangID = 1908, 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_RAMP_FUNCTION_FALLING_ID"}, 
            });

            // Enable switch named by a literal string, with default "1".
            m_parameters.Add(151126103, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126103, 
            defaultConstName = "Aktivierung der Laufzeitbegrenzung", 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_TRANSIT_TIME_LIMITATION_ID"}, 
            });

            // Enable switch for the moving-direction block, with default "1".
            m_parameters.Add(151126104, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126104, 
            defaultConstName = "Aktivierung der Bewegungsrichtung", 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_MOVING_DIRECTION_ID"}, 
            });

            // Its comment "Splitrange" links it by text to the limit pair 151126044 and 151126045.
            // No code connects them here.
            m_parameters.Add(151126105, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126105, 
            defaultConstName = "Aktivierung der Sollwertbegrenzung", 
            defaultConstComment = "Splitrange", 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_SPLITRANGE_ID"}, 
            });

            // First of four entries using the PreFilter_Status_Function_Block table instead of the
            // enable table. None of them sets a default.
            m_parameters.Add(151126144, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Status_Function_Block", defaultConstID = 151126144, 
            defaultConstName = "Zeigt an ob Dichtschließen unten ausgelöst wurde", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_IS_TIGHT_CLOSE_LOWER_LIMIT_ID"}, 
            });

            // Status counterpart for the upper tight-close limit.
            m_parameters.Add(151126145, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Status_Function_Block", defaultConstID = 151126145, 
            defaultConstName = "Zeigt an ob Dichtschließen oben ausgelöst wurde", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_IS_TIGHT_CLOSE_UPPER_LIMIT_ID"}, 
            });

            // Status entry for splitrange limiting, on the same status table.
            m_parameters.Add(151126146, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Status_Function_Block", defaultConstID = 151126146, 
            defaultConstName = "Zeigt an ob Sollwert durch Splitrange begrenzt wird", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_IS_SPLITRANGE_LIMITED_ID"}, 
            });

            // Status entry for tight closing as a whole. It follows 151126147, while 151126148 is
            // not used here.
            m_parameters.Add(151126147, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Status_Function_Block", defaultConstID = 151126147, 
            defaultConstName = "Zeigt an ob Dichtschließen ausgelöst wurde", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_IS_TIGHT_CLOSE_ID"}, 
            });

            // Enable switch with default "1" and a literal name. It uses the enable table, not the
            // status table.
            m_parameters.Add(151126149, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
            defaultConstLinkedTableName = "PreFilter_Enable_Function_Block", defaultConstID = 151126149, 
            defaultConstName = "Aktivierung Vorfilter gesamt (nur RAM)", 
            defaultConstDefaultValue = "1", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_ENABLE_PRE_FILTER_ID"}, 
            });

            // Begins four setpoint entries, all with the -2500..12500 range and 0.01 factor of the
            // nominal setpoint 151061138. It is the first entry to set defaultConstShortName.
            m_parameters.Add(151126272, new CUdoValueParameter(this) { defaultConstMinValue = -2.5000000000000000e+003, 
            defaultConstMaxValue = 1.2500000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126272, 
            defaultConstName = "Sollwert nach Dichtschließfunktion", 
            defaultConstShortName = "SP_TightClosing_U", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_SETPOINT_SP_TIGHT_CLOSING_U_ID"}, 
            });

            // Second setpoint entry, with short name "SP_TargetPosition". It shares range, factor
            // and format with its neighbours.
            m_parameters.Add(151126273, new CUdoValueParameter(this) { defaultConstMinValue = -2.5000000000000000e+003, 
            defaultConstMaxValue = 1.2500000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126273, 
            defaultConstName = "Sollwert nach Laufzeit (TargetPosition)", 
            defaultConstShortName = "SP_TargetPosition", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_SETPOINT_SP_TARGET_POSITION_ID"}, 
            });

            // Its ID 151126275 skips 151126274. The range and short-name pattern match the other
            // setpoint entries.
            m_parameters.Add(151126275, new CUdoValueParameter(this) { defaultConstMinValue = -2.5000000000000000e+003, 
            defaultConstMaxValue = 1.2500000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126275, 
            defaultConstName = "Sollwert nach 2. Dichtschließfunktion", 
            defaultConstShortName = "SP_TightClosing_E", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_SETPOINT_SP_TIGHT_CLOSING_E_ID"}, 
            });

            // Last entry the method adds. It has the same setpoint range and format as the three
            // before it, distinguished only by ID, names and column.
            m_parameters.Add(151126276, new CUdoValueParameter(this) { defaultConstMinValue = -2.5000000000000000e+003, 
            defaultConstMaxValue = 1.2500000000000000e+004, 
            defaultConstFormatEditValue = "%.1lf", 
            defaultConstConversionFactor = 1.0000000000000000e-002, 
            defaultConstID = 151126276, 
            defaultConstName = "Sollwert nach Bewegungsrichtung", 
            defaultConstShortName = "SP_MovingDirection", 
            defaultConstUnit = "%", 
            defaultFlags = (TParameterFlags)(64+32+8), 
            objectParameterLink = m_database.currentObjectParameterTable.links[18], 
            communicationColumns = new string[] {"PreFilter_Main_SETPOINT_SP_MOVING_DIRECTION_ID"}, 
            });
        }
    }

    #endregion
}
