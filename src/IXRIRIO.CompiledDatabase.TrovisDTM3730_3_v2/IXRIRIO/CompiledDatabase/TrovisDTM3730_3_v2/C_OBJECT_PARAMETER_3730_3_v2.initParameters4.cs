/*
 * Fills this table's m_parameters collection with parameter definitions. Each entry is added under
 * an integer key, and that key is repeated as the entry's defaultConstID. CUdoValueParameter
 * entries describe numbers with a unit, raw bounds, an edit format and a conversion factor.
 * CUdoComboParameter entries describe a choice taken from a named linked table and limited by a
 * range string. A few entries use classes named after the hex form of their key and add function
 * calls and links to other parameters. Initialization_ columns hang off links[7] of the current
 * object parameter table and PreFilter_ columns off links[8], so the database and that table must
 * exist before this method runs.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {
        /// <summary>
        /// Builds every entry with the constructor first and the object initializer after it. The
        /// initializer setters run in the order written, and only then is Add called. If reading
        /// m_database.currentObjectParameterTable.links[7] or links[8] throws, for example because
        /// the list holds fewer than nine links, that entry is never added and no later entry is
        /// reached. Each key below appears once. A new entry needs an unused ID, because with a
        /// Dictionary or SortedList a repeated key makes Add throw. Every entry gets this table as
        /// its constructor argument and the same flags value.
        /// </summary>
        private void initParameters4()
        {
            // The raw bounds 0..10000 times the 0.01 factor give 0.0..100.0. That fits the % unit
            // and the one-decimal printf format %.1lf. Most percentage entries below share these
            // bounds, factor and format. This entry sets no defaultConstDefaultValue, unlike the
            // slope entries that follow.
            m_parameters.Add(151068933, new CUdoValueParameter(this)
            {
                defaultConstID = 151068933,
                defaultConstName = "IP-Wandler Offset",
                defaultConstUnit = "%",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_IP_CONVERTER_OFFSET_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The lower bound here is -1 rather than 0, which the 0.01 factor turns into -0.01.
            // The next seven characteristic entries share this -1..10000 raw range. This entry
            // carries a literal comment string as well as a literal name.
            m_parameters.Add(151068934, new CUdoValueParameter(this)
            {
                defaultConstID = 151068934,
                defaultConstName = "Hysterese der Vorsteuerkennlinie",
                defaultConstComment = "mittelwert der Beiden Messpunkte",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_HYSTERESIS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The default is the raw string "1000", which the 0.01 factor turns into 10.0 %. The
            // positive-slope and negative-slope entries, 151068935 and 151068936, are the same
            // apart from ID, name and communication column.
            m_parameters.Add(151068935, new CUdoValueParameter(this)
            {
                defaultConstID = 151068935,
                defaultConstName = "positive Steigung der Vorsteuerkennlinie",
                defaultConstComment = "1/m = Ks",
                defaultConstDefaultValue = "1000",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_POSITIVE_SLOPE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Negative-slope mirror of 151068935. It has the same default 1000 (10.0 % after
            // scaling), the same -1..10000 bounds and the same comment text.
            m_parameters.Add(151068936, new CUdoValueParameter(this)
            {
                defaultConstID = 151068936,
                defaultConstName = "negative Steigung der Vorsteuerkennlinie",
                defaultConstComment = "1/m = Ks",
                defaultConstDefaultValue = "1000",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_NEGATIVE_SLOPE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Entries 151068937..151068940 each pair a branch (rising or falling) with a point
            // number. Their comments give measuring points of 10 % and 90 %, and the falling
            // branch lists them in reverse order, 90 % then 10 %. None of the four sets a default.
            m_parameters.Add(151068937, new CUdoValueParameter(this)
            {
                defaultConstID = 151068937,
                defaultConstName = "Vorsteuerungskennlinienpunkt 1 (steigender Ast)",
                defaultConstComment = "Messpunkt 10%",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_1_RISING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Second rising point. Only the ID, name, comment and column differ from 151068937.
            m_parameters.Add(151068938, new CUdoValueParameter(this)
            {
                defaultConstID = 151068938,
                defaultConstName = "Vorsteuerungskennlinienpunkt 2 (steigender Ast)",
                defaultConstComment = "Messpunkt 90%",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_2_RISING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // First falling point. Its comment gives 90 %, the reverse of the first rising point.
            m_parameters.Add(151068939, new CUdoValueParameter(this)
            {
                defaultConstID = 151068939,
                defaultConstName = "Vorsteuerungskennlinienpunkt 1 (fallender Ast)",
                defaultConstComment = "Messpunkt 90%",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_1_FALLING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Second falling point, with comment 10 %. Otherwise it is the same as the three
            // points before it.
            m_parameters.Add(151068940, new CUdoValueParameter(this)
            {
                defaultConstID = 151068940,
                defaultConstName = "Vorsteuerungskennlinienpunkt 2 (fallender Ast)",
                defaultConstComment = "Messpunkt 10%",
                defaultConstUnit = "%",
                defaultConstMinValue = -1,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PRE_CONTROL_CHARACTERISTIC_POINT_2_FALLING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // This entry takes its label from defaultConstNameLangID 231 instead of a literal
            // name. It raises the lower bound to 10, so the smallest raw value becomes 0.1 % after
            // the 0.01 factor. The default "10" sits exactly on that bound.
            m_parameters.Add(151068941, new CUdoValueParameter(this)
            {
                defaultConstID = 151068941,
                defaultConstNameLangID = 231,
                defaultConstDefaultValue = "10",
                defaultConstUnit = "%",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_DEAD_ZONE_INTEGRAL_PART_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // First combo entry. Instead of numeric bounds it carries the range string "0..32767"
            // and takes its choices from the linked table Result_Last_Function. It sets no
            // conversion factor or edit format. 32767 is Int16.MaxValue, so the range covers every
            // non-negative 16-bit signed value.
            m_parameters.Add(151069008, new CUdoComboParameter(this)
            {
                defaultConstID = 151069008,
                defaultConstName = "Ergebnis der letzten Ventil-Init",
                defaultConstComment = "Code 7.24",
                defaultConstRangeString = "0..32767",
                defaultConstLinkedTableName = "Result_Last_Function",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_RESULT_LAST_VALVE_INITIALIZATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Shares Result_Last_Function and the 0..32767 range with 151069008 and 151069010. The
            // three differ only in ID, label source, code comment and communication column.
            m_parameters.Add(151069009, new CUdoComboParameter(this)
            {
                defaultConstID = 151069009,
                defaultConstNameLangID = 1723,
                defaultConstComment = "Code 7.25",
                defaultConstRangeString = "0..32767",
                defaultConstLinkedTableName = "Result_Last_Function",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_RESULT_LAST_ZERO_POINT_DETECTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // IDs 151069008..151069010 are consecutive, but their code comments run 7.24, 7.25 and
            // then 7.23. The key order therefore does not follow the code numbering.
            m_parameters.Add(151069010, new CUdoComboParameter(this)
            {
                defaultConstID = 151069010,
                defaultConstNameLangID = 2003,
                defaultConstComment = "Code 7.23",
                defaultConstRangeString = "0..32767",
                defaultConstLinkedTableName = "Result_Last_Function",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_RESULT_LAST_BATCH_INITIALIZATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Validated initialization mode with range 0..3. Its DESIRED_INIT counterpart
            // 151073280 uses the same label ID 147, range and linked table, so both draw on the
            // same list of choices.
            m_parameters.Add(151069184, new CUdoComboParameter(this)
            {
                defaultConstID = 151069184,
                defaultConstNameLangID = 147,
                defaultConstComment = "Code 7.27.1",
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Initialization_Initialization_Mode",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_INITIALIZATION_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The validated fail-safe position accepts 0..1. Its desired counterpart 151073281
            // allows 0..2 and defaults to 2. Both name the linked table
            // Initialization_Fail_Safe_Position.
            m_parameters.Add(151069185, new CUdoComboParameter(this)
            {
                defaultConstID = 151069185,
                defaultConstNameLangID = 16,
                defaultConstComment = "Code 7.27.10",
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Fail_Safe_Position",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_FAIL_SAFE_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Range 0..2 over Initialization_Valve_Type. The desired counterpart is 151073282,
            // which has the same label ID 683 and the same range.
            m_parameters.Add(151069186, new CUdoComboParameter(this)
            {
                defaultConstID = 151069186,
                defaultConstNameLangID = 683,
                defaultConstComment = "Code 7.27.2",
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Initialization_Valve_Type",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_VALVE_TYPE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Range 0..8 over Initialization_Pin_Position_Distance. Label ID 17 is used by six
            // entries in this method: this one, the angle combo below, both user-defined pin
            // position entries and both desired pin entries.
            m_parameters.Add(151069187, new CUdoComboParameter(this)
            {
                defaultConstID = 151069187,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.27.3",
                defaultConstRangeString = "0..8",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Distance",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PIN_POSITION_DISTANCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Unlike the distance combo, this combo carries the ° unit. Its range string is "0..0"
            // over Initialization_Pin_Position_Angle, the same as on the desired counterpart
            // 151073284.
            m_parameters.Add(151069188, new CUdoComboParameter(this)
            {
                defaultConstID = 151069188,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.27.4",
                defaultConstUnit = "°",
                defaultConstRangeString = "0..0",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Angle",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PIN_POSITION_ANGLE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Setters run in the order written, so this entry assigns its range string and linked
            // table after objectParameterLink. That is the reverse of the combos above. It sets no
            // code comment.
            m_parameters.Add(151069189, new CUdoComboParameter(this)
            {
                defaultConstID = 151069189,
                defaultConstNameLangID = 23,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_ROTATIONAL_DIRECTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Valve_Rotational_Direction",
            });
            // The edit format %.0lf shows no decimals. The raw range 100..65000 times the 0.01
            // factor spans 1..650, and the default "1000" reads as 10. No unit is set, unlike the
            // percentage entries.
            m_parameters.Add(151069190, new CUdoValueParameter(this)
            {
                defaultConstID = 151069190,
                defaultConstNameLangID = 2459,
                defaultConstComment = "Code 7.27.13",
                defaultConstDefaultValue = "1000",
                defaultConstMinValue = 100,
                defaultConstMaxValue = 65000,
                defaultConstFormatEditValue = "%.0lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_CLOSED_LOOP_GAIN_AERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate counterpart of 151069190, with the same default, bounds, format and factor.
            // Only the label ID 2460, the code comment and the column differ.
            m_parameters.Add(151069191, new CUdoValueParameter(this)
            {
                defaultConstID = 151069191,
                defaultConstNameLangID = 2460,
                defaultConstComment = "Code 7.27.14",
                defaultConstDefaultValue = "1000",
                defaultConstMinValue = 100,
                defaultConstMaxValue = 65000,
                defaultConstFormatEditValue = "%.0lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_CLOSED_LOOP_GAIN_DEAERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Combo over Initialization_Bucking_Valve_Position with range 0..1, label ID 750, no
            // code comment and no default.
            m_parameters.Add(151069192, new CUdoComboParameter(this)
            {
                defaultConstID = 151069192,
                defaultConstNameLangID = 750,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_BUCKING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Bucking_Valve_Position",
            });
            // The two slope check entries 151069193 and 151069194 both read their choices for 0
            // and 1 from the linked table JaNein.
            m_parameters.Add(151069193, new CUdoComboParameter(this)
            {
                defaultConstID = 151069193,
                defaultConstNameLangID = 2448,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_POSITIVE_SLOPE_TO_LARGE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "JaNein",
            });
            // Negative-slope twin of 151069193. Only the ID, the label ID 2449 and the column
            // differ.
            m_parameters.Add(151069194, new CUdoComboParameter(this)
            {
                defaultConstID = 151069194,
                defaultConstNameLangID = 2449,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_NEGATIVE_SLOPE_TO_LARGE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "JaNein",
            });
            // Validated peripheral-device combo. The desired counterpart 151073291 shares label ID
            // 2539, range 0..1 and table Initialization_Peripheral_Device.
            m_parameters.Add(151069195, new CUdoComboParameter(this)
            {
                defaultConstID = 151069195,
                defaultConstNameLangID = 2539,
                defaultConstComment = "Code 7.27.8",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_PERIPHERAL_DEVICE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Peripheral_Device",
            });
            // Validated reversing-amplifier combo. It pairs with the desired entry 151073292
            // through label ID 2619 and table Initialization_Reversing_Amplifier.
            m_parameters.Add(151069196, new CUdoComboParameter(this)
            {
                defaultConstID = 151069196,
                defaultConstNameLangID = 2619,
                defaultConstComment = "Code 7.27.9",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_REVERSING_AMPLIFIER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Reversing_Amplifier",
            });
            // The raw default 1500 times 0.01 gives 15.0 mm, and the bounds 0..99900 give
            // 0.0..999.0 mm. Label ID 45 is shared by five nominal-range entries in this method,
            // some in mm and some in °.
            m_parameters.Add(151069264, new CUdoValueParameter(this)
            {
                defaultConstID = 151069264,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.27.6",
                defaultConstDefaultValue = "1500",
                defaultConstUnit = "mm",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 99900,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_NOMINAL_RANGE_DISTANCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Angle version of the validated nominal range. The default 9000 reads 90.0 °, and the
            // bounds 900..17000 read 9.0..170.0 °.
            m_parameters.Add(151069265, new CUdoValueParameter(this)
            {
                defaultConstID = 151069265,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.27.7",
                defaultConstDefaultValue = "9000",
                defaultConstUnit = "°",
                defaultConstMinValue = 900,
                defaultConstMaxValue = 17000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_NOMINAL_RANGE_ANGLE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The default and the lower bound are both 360, so the default is the smallest
            // accepted raw value: 3.6 mm after scaling. The upper bound 99900 gives 999.0 mm. This
            // entry writes a DESIRED_INIT column, unlike the VALID_INIT range entries just above.
            m_parameters.Add(151069266, new CUdoValueParameter(this)
            {
                defaultConstID = 151069266,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.7",
                defaultConstDefaultValue = "360",
                defaultConstUnit = "mm",
                defaultConstMinValue = 360,
                defaultConstMaxValue = 99900,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_USER_DEFINED_NOMINAL_RANGE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Sets neither a conversion factor nor an edit format, so the bounds 10..655 mm are
            // stated as plain raw values. The default "10" equals the lower bound. The desired
            // counterpart 151073536 repeats these numbers.
            m_parameters.Add(151069440, new CUdoValueParameter(this)
            {
                defaultConstID = 151069440,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.27.5",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "mm",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 655,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_USER_DEFINED_PIN_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Measured angle. The raw range 0..18000 reads 0.0..180.0 ° after the 0.01 factor.
            // That is wider than the 9.0..170.0 ° allowed for the validated nominal angle
            // 151069265. No default is given.
            m_parameters.Add(151069441, new CUdoValueParameter(this)
            {
                defaultConstID = 151069441,
                defaultConstNameLangID = 47,
                defaultConstUnit = "°",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 18000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_NOMINAL_RANGE_ANGLE_MEASURED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Aerate Kp. The raw range 10..10000 reads 0.1..100.0 after scaling, and the default
            // 100 reads 1.0. Entries 151069442..151069447 give Kp, Ki and Kd for aerate and then
            // for deaerate, with the same numbers in each role.
            m_parameters.Add(151069442, new CUdoValueParameter(this)
            {
                defaultConstID = 151069442,
                defaultConstNameLangID = 26,
                defaultConstDefaultValue = "100",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_AERATE_KP_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Ki has a narrower range. The raw range 10..3000 reads 0.1..30.0, and the default 300
            // reads 3.0.
            m_parameters.Add(151069443, new CUdoValueParameter(this)
            {
                defaultConstID = 151069443,
                defaultConstNameLangID = 28,
                defaultConstDefaultValue = "300",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 3000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_AERATE_KI_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Kd. The raw range 50..10000 reads 0.5..100.0, and the default 200 reads 2.0.
            m_parameters.Add(151069444, new CUdoValueParameter(this)
            {
                defaultConstID = 151069444,
                defaultConstNameLangID = 29,
                defaultConstDefaultValue = "200",
                defaultConstMinValue = 50,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_AERATE_KD_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate Kp repeats the numbers of aerate Kp 151069442: 0.1..100.0 with default 1.0.
            // Its own label ID is 30.
            m_parameters.Add(151069445, new CUdoValueParameter(this)
            {
                defaultConstID = 151069445,
                defaultConstNameLangID = 30,
                defaultConstDefaultValue = "100",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_DEAERATE_KP_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate Ki repeats 151069443: 0.1..30.0 with default 3.0 after scaling.
            m_parameters.Add(151069446, new CUdoValueParameter(this)
            {
                defaultConstID = 151069446,
                defaultConstNameLangID = 31,
                defaultConstDefaultValue = "300",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 3000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_DEAERATE_KI_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate Kd repeats 151069444. The label IDs in this group do not follow key order:
            // they run 26, 28, 29 and then 30, 31, 27.
            m_parameters.Add(151069447, new CUdoValueParameter(this)
            {
                defaultConstID = 151069447,
                defaultConstNameLangID = 27,
                defaultConstDefaultValue = "200",
                defaultConstMinValue = 50,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_DEAERATE_KD_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The millisecond timing entries carry no factor or format. Their upper bound
            // 2147483647 is Int32.MaxValue, so any non-negative 32-bit signed value fits. None of
            // the eight timing entries from here to 151069703 sets a default.
            m_parameters.Add(151069696, new CUdoValueParameter(this)
            {
                defaultConstID = 151069696,
                defaultConstNameLangID = 223,
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_DEAD_TIME_AERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // T63 aerate transit time, with the same 0..Int32.MaxValue ms range as the dead time
            // before it.
            m_parameters.Add(151069697, new CUdoValueParameter(this)
            {
                defaultConstID = 151069697,
                defaultConstNameLangID = 224,
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TRANSIT_TIME_T63_AERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // T86 aerate transit time. It is the same as the T63 entry apart from label ID 225 and
            // column.
            m_parameters.Add(151069698, new CUdoValueParameter(this)
            {
                defaultConstID = 151069698,
                defaultConstNameLangID = 225,
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TRANSIT_TIME_T86_AERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Only the two T98 entries in this timing group carry a code comment. Each comment
            // lists two codes separated by a slash.
            m_parameters.Add(151069699, new CUdoValueParameter(this)
            {
                defaultConstID = 151069699,
                defaultConstNameLangID = 226,
                defaultConstComment = "Code 7.27.11 / 9.14",
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TRANSIT_TIME_T98_AERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The deaerate timing group starts here and follows the aerate order: dead time, T63,
            // T86, T98. Its label ID 734 breaks from the 223..229 run of the other timing labels.
            m_parameters.Add(151069700, new CUdoValueParameter(this)
            {
                defaultConstID = 151069700,
                defaultConstNameLangID = 734,
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_DEAD_TIME_DEAERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate T63, with the same range and unit as its aerate counterpart 151069697.
            m_parameters.Add(151069701, new CUdoValueParameter(this)
            {
                defaultConstID = 151069701,
                defaultConstNameLangID = 227,
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TRANSIT_TIME_T63_DEAERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate T86, with label ID 228 and the same unbounded-above ms range.
            m_parameters.Add(151069702, new CUdoValueParameter(this)
            {
                defaultConstID = 151069702,
                defaultConstNameLangID = 228,
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TRANSIT_TIME_T86_DEAERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate T98. Its comment pairs two codes, like that of the aerate T98 entry
            // 151069699.
            m_parameters.Add(151069703, new CUdoValueParameter(this)
            {
                defaultConstID = 151069703,
                defaultConstNameLangID = 229,
                defaultConstComment = "Code 7.27.12 / 9.15",
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TRANSIT_TIME_T98_DEAERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Literal name, no unit, and the full 0..Int32.MaxValue range. The two maximum-speed
            // entries after it use label IDs instead of a literal name.
            m_parameters.Add(151069704, new CUdoValueParameter(this)
            {
                defaultConstID = 151069704,
                defaultConstName = "AMR Geschwindigkeits-Rauschband",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_SPEED_NOISEBAND_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Aerate maximum speed, with label ID 740, no unit and the same full non-negative int
            // range.
            m_parameters.Add(151069705, new CUdoValueParameter(this)
            {
                defaultConstID = 151069705,
                defaultConstNameLangID = 740,
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_SPEED_MAX_AERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Deaerate maximum speed. It differs from 151069705 only in label ID 741 and column.
            m_parameters.Add(151069706, new CUdoValueParameter(this)
            {
                defaultConstID = 151069706,
                defaultConstNameLangID = 741,
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_SPEED_MAX_DEAERATE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Key 151069707 is 0x0901240B, the suffix in the class name CParameter0x0901240b. The
            // same match between key and class name holds for every CParameter0x... entry in this
            // method. functionIDs holds 8 twice and functionCallParameters holds two empty
            // resolver lists, so both arrays have length two and neither call receives any link.
            // The unit is the text pattern d.hh:mm:ss, while the bounds stay 0..Int32.MaxValue.
            m_parameters.Add(151069707, new CParameter0x0901240b(this)
            {
                defaultConstID = 151069707,
                defaultConstNameLangID = 2333,
                defaultConstUnit = "d.hh:mm:ss",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultFlags = (TParameterFlags)104,
                functionCallParameters = new CBaseLinkResolver[2][]
                {
                    new CBaseLinkResolver[] {},
                    new CBaseLinkResolver[] {}
                },
                functionIDs = new int[] {
                    8,
                    8,
                },
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_TIMESTAMP_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Speed-based angle. The raw range 0..18000 reads 0.0..180.0 °. It shares label ID 754
            // with the speed-based distance entry below.
            m_parameters.Add(151069952, new CUdoValueParameter(this)
            {
                defaultConstID = 151069952,
                defaultConstNameLangID = 754,
                defaultConstUnit = "°",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 18000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_SPEED_BASED_NOMINAL_RANGE_ANGLE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // This distance variant sets the 0.01 factor but no edit format. The raw range
            // 0..65535, UInt16.MaxValue, reads 0.00..655.35 mm.
            m_parameters.Add(151069953, new CUdoValueParameter(this)
            {
                defaultConstID = 151069953,
                defaultConstNameLangID = 754,
                defaultConstUnit = "mm",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 65535,
                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_SPEED_BASED_NOMINAL_RANGE_DISTANCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Measured distance, with the same 0..65535 range and factor as 151069953. Its label
            // ID 47 is shared with the measured angle 151069441.
            m_parameters.Add(151069954, new CUdoValueParameter(this)
            {
                defaultConstID = 151069954,
                defaultConstNameLangID = 47,
                defaultConstUnit = "mm",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 65535,
                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_VALID_INIT_NOMINAL_RANGE_DISTANCE_MEASURED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Desired initialization mode, the DESIRED_INIT counterpart of 151069184. It uses
            // label ID 147, range 0..3 and table Initialization_Initialization_Mode, and its
            // comment lists two codes.
            m_parameters.Add(151073280, new CUdoComboParameter(this)
            {
                defaultConstID = 151073280,
                defaultConstNameLangID = 147,
                defaultConstComment = "Code 7.10 / 13.2.3",
                defaultConstRangeString = "0..3",
                defaultConstLinkedTableName = "Initialization_Initialization_Mode",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_INITIALIZATION_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The only combo in the Initialization group that sets a default. The default is "2",
            // the top of its 0..2 range, whereas the validated entry 151069185 stops at 1.
            m_parameters.Add(151073281, new CUdoComboParameter(this)
            {
                defaultConstID = 151073281,
                defaultConstNameLangID = 16,
                defaultConstComment = "Code 7.13 / 13.2.7",
                defaultConstDefaultValue = "2",
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Initialization_Fail_Safe_Position",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_FAIL_SAFE_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Desired valve type, mirroring 151069186 with label 683, range 0..2 and table
            // Initialization_Valve_Type.
            m_parameters.Add(151073282, new CUdoComboParameter(this)
            {
                defaultConstID = 151073282,
                defaultConstNameLangID = 683,
                defaultConstComment = "Code 7.1",
                defaultConstRangeString = "0..2",
                defaultConstLinkedTableName = "Initialization_Valve_Type",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_VALVE_TYPE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Desired pin distance combo with attached calls. functionIDs holds one ID, 7, and
            // functionCallParameters holds one list of four resolvers: the integer constant 1
            // twice, a caller link named ParameterDefault, and a local link to 12880. 12880 is
            // 0x3250, the low 16 bits of 151073360 (0x09013250). That key is also the only entry
            // in directCommunicationDependentParameters. Both link resolvers carry a linkSource
            // keyed -1 that names PostEdit. 151073360 points back through local number 12803,
            // which is 0x3203, the low half of this key.
            m_parameters.Add(151073283, new CParameter0x09013203(this)
            {
                defaultConstID = 151073283,
                defaultConstNameLangID = 17,
                defaultConstComment = " ",
                defaultConstRangeString = "0..8",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Distance",
                defaultFlags = (TParameterFlags)104,
                functionCallParameters = new CBaseLinkResolver[1][]
                {
                    new CBaseLinkResolver[] {
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CCallerLinkLinkResolver("ParameterDefault", m_database){linkSource = new SortedList<int, string[]> { { -1, new string[]{"PostEdit"} } } },
                        new CLocalParameterLinkLinkResolver(12880, "", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"PostEdit"} } } },
                    }
                },
                functionIDs = new int[] {
                    7,
                },
                directCommunicationDependentParameters = new int[][] { new int[] {151073360} },
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_PIN_POSITION_DISTANCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Same pattern as 151073283, for the angle. Local number 12881 is 0x3251, the low half
            // of 151073361, which is again the listed dependent. That entry points back with local
            // 12804, which is 0x3204, the low half of this key. The range 0..0 and the table
            // Initialization_Pin_Position_Angle match the validated entry 151069188.
            m_parameters.Add(151073284, new CParameter0x09013204(this)
            {
                defaultConstID = 151073284,
                defaultConstNameLangID = 17,
                defaultConstComment = "Code 7.3",
                defaultConstRangeString = "0..0",
                defaultConstLinkedTableName = "Initialization_Pin_Position_Angle",
                defaultFlags = (TParameterFlags)104,
                functionCallParameters = new CBaseLinkResolver[1][]
                {
                    new CBaseLinkResolver[] {
                        new CIntLinkResolver(1, m_database),
                        new CIntLinkResolver(1, m_database),
                        new CCallerLinkLinkResolver("ParameterDefault", m_database){linkSource = new SortedList<int, string[]> { { -1, new string[]{"PostEdit"} } } },
                        new CLocalParameterLinkLinkResolver(12881, "", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"PostEdit"} } } },
                    }
                },
                functionIDs = new int[] {
                    7,
                },
                directCommunicationDependentParameters = new int[][] { new int[] {151073361} },
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_PIN_POSITION_ANGLE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Desired peripheral device, with the same label, range and table as the validated
            // entry 151069195.
            m_parameters.Add(151073291, new CUdoComboParameter(this)
            {
                defaultConstID = 151073291,
                defaultConstNameLangID = 2539,
                defaultConstComment = "Code 7.11",
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Peripheral_Device",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_PERIPHERAL_DEVICE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Desired reversing amplifier, with the same label, range and table as the validated
            // entry 151069196.
            m_parameters.Add(151073292, new CUdoComboParameter(this)
            {
                defaultConstID = 151073292,
                defaultConstNameLangID = 2619,
                defaultConstComment = "Code 7.12",
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Initialization_Reversing_Amplifier",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_REVERSING_AMPLIFIER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Sets no default, minimum or maximum of its own, unlike the fixed-range entry
            // 151069264. Instead, directDependencies holds three links to local number 12803
            // (0x3203, the desired pin distance 151073283), named ParameterDefault, SetRangeMin
            // and SetRangeMax. The first link's linkSource is Default and the two bound links use
            // Range. Unit mm, factor 0.01 and %.1lf are still set here.
            m_parameters.Add(151073360, new CParameter0x09013250(this)
            {
                defaultConstID = 151073360,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.5 / 13.2.6",
                defaultConstUnit = "mm",
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                directDependencies = new CBaseLinkResolver[]
                {
                    new CLocalParameterLinkLinkResolver(12803, "ParameterDefault", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Default"} } } },
                    new CLocalParameterLinkLinkResolver(12803, "SetRangeMin", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Range"} } } },
                    new CLocalParameterLinkLinkResolver(12803, "SetRangeMax", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Range"} } } },
                },
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_NOMINAL_RANGE_DISTANCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Angle counterpart of 151073360. It uses the same three link names against local
            // 12804 (0x3204, the desired pin angle 151073284). It has no fixed default or bounds,
            // and its unit is °.
            m_parameters.Add(151073361, new CParameter0x09013251(this)
            {
                defaultConstID = 151073361,
                defaultConstNameLangID = 45,
                defaultConstComment = "Code 7.6",
                defaultConstUnit = "°",
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                directDependencies = new CBaseLinkResolver[]
                {
                    new CLocalParameterLinkLinkResolver(12804, "ParameterDefault", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Default"} } } },
                    new CLocalParameterLinkLinkResolver(12804, "SetRangeMin", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Range"} } } },
                    new CLocalParameterLinkLinkResolver(12804, "SetRangeMax", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Range"} } } },
                },
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_NOMINAL_RANGE_ANGLE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The only entry here whose comment is given as a language ID, 84, rather than as
            // text. Otherwise it repeats the validated pin position entry 151069440: default 10,
            // bounds 10..655 mm and no factor.
            m_parameters.Add(151073536, new CUdoValueParameter(this)
            {
                defaultConstID = 151073536,
                defaultConstNameLangID = 17,
                defaultConstCommentLangID = 84,
                defaultConstDefaultValue = "10",
                defaultConstUnit = "mm",
                defaultConstMinValue = 10,
                defaultConstMaxValue = 655,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_USER_DEFINED_PIN_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Timeouts are in seconds with no factor. Every timeout entry from 151076864 to
            // 151076874 accepts 5..7200 s, that is from 5 seconds to two hours, and the entries
            // differ only in their defaults. This one defaults to 300 s.
            m_parameters.Add(151076864, new CUdoValueParameter(this)
            {
                defaultConstID = 151076864,
                defaultConstName = "Timeout Vorbereitung der Initialisierung",
                defaultConstComment = "Startposition (entlüften), Rücksetzten, Rauschband",
                defaultConstDefaultValue = "300",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_PREPARE_FOR_INITIALIZATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 300 s, within the shared 5..7200 s range.
            m_parameters.Add(151076865, new CUdoValueParameter(this)
            {
                defaultConstID = 151076865,
                defaultConstName = "Timeout IP-Offset und Bewegungsrichtungserkennung",
                defaultConstDefaultValue = "300",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_IP_OFFSET_AND_ROTATIONAL_DIRECTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 600 s, twice the 300 s that six of the eleven timeouts use.
            m_parameters.Add(151076866, new CUdoValueParameter(this)
            {
                defaultConstID = 151076866,
                defaultConstName = "Timeout Hubbestimmung",
                defaultConstDefaultValue = "600",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_TRAVEL_RANGE_ADJUSTMENT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 300 s. Its comment is the only timeout comment that speaks of both aerate
            // and deaerate.
            m_parameters.Add(151076867, new CUdoValueParameter(this)
            {
                defaultConstID = 151076867,
                defaultConstName = "Timeout Laufzeitbestimmung",
                defaultConstComment = "Je für Laufzeit belüften bzw entlüften",
                defaultConstDefaultValue = "300",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_TRANSIT_TIME_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 300 s, with no comment.
            m_parameters.Add(151076868, new CUdoValueParameter(this)
            {
                defaultConstID = 151076868,
                defaultConstName = "Timeout Vorsteuerkennlinie",
                defaultConstDefaultValue = "300",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_PRE_CONTROL_CHARACTERISTIC_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 200 s. Like the next entry, its comment reads (minimum).
            m_parameters.Add(151076869, new CUdoValueParameter(this)
            {
                defaultConstID = 151076869,
                defaultConstName = "Timeout Bestimmung der TotenZone",
                defaultConstComment = "(minimum)",
                defaultConstDefaultValue = "200",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_MEASURE_DEAD_ZONE_INTEGRAL_PART_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 300 s, with the same (minimum) comment as the entry before it.
            m_parameters.Add(151076870, new CUdoValueParameter(this)
            {
                defaultConstID = 151076870,
                defaultConstName = "Timeout Regelparameterbestimmung",
                defaultConstComment = "(minimum)",
                defaultConstDefaultValue = "300",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_IDENTIFY_REGULATOR_PARAMETER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The largest timeout default, 1200 s (20 minutes), still within the 7200 s cap.
            m_parameters.Add(151076871, new CUdoValueParameter(this)
            {
                defaultConstID = 151076871,
                defaultConstName = "Timeout Regelparameter in den Randbereichen",
                defaultConstDefaultValue = "1200",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_REGULATOR_PARAMETERS_MARGINAL_AREA_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 300 s. Its comment string ends with a trailing space.
            m_parameters.Add(151076872, new CUdoValueParameter(this)
            {
                defaultConstID = 151076872,
                defaultConstName = "Timeout Startposition bei MAN-Init",
                defaultConstComment = "Anfahren der Startposition ",
                defaultConstDefaultValue = "300",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_START_POSITION_MAN_INIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // The smallest timeout default, 10 s, only 5 s above the shared lower bound.
            m_parameters.Add(151076873, new CUdoValueParameter(this)
            {
                defaultConstID = 151076873,
                defaultConstName = "Timeout SuB-Initialisierung",
                defaultConstComment = "Rauschband, berechnung aller Parameter",
                defaultConstDefaultValue = "10",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_SUB_INITIALIZATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Default 700 s, the last timeout in the run.
            m_parameters.Add(151076874, new CUdoValueParameter(this)
            {
                defaultConstID = 151076874,
                defaultConstName = "Timeout Nullpunktabgleich",
                defaultConstDefaultValue = "700",
                defaultConstUnit = "s",
                defaultConstMinValue = 5,
                defaultConstMaxValue = 7200,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_TIMEOUT_ZERO_POINT_ADJUSTMENT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // Sits between the timeouts and the PreFilter block but still uses links[7] and an
            // Initialization column. Its range is 0..60000 ms, one minute, with a default of 1000
            // ms.
            m_parameters.Add(151077120, new CUdoValueParameter(this)
            {
                defaultConstID = 151077120,
                defaultConstName = "Min. Laufzeit für Anpassung der Dämpfung",
                defaultConstDefaultValue = "1000",
                defaultConstUnit = "ms",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 60000,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Initialization_Main_DESIRED_INIT_MINIMUM_TRANSIT_TIME_FOR_ATTENUATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[7],
            });
            // First PreFilter entry; from here on every parameter uses links[8] and a PreFilter_
            // column. For the lower tight-close limit, the raw range 0..4900 reads 0.0..49.0 % and
            // the default 100 reads 1.0 %.
            m_parameters.Add(151126018, new CUdoValueParameter(this)
            {
                defaultConstID = 151126018,
                defaultConstNameLangID = 977,
                defaultConstComment = "Code 8.1.10",
                defaultConstDefaultValue = "100",
                defaultConstUnit = "%",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 4900,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_TIGHT_CLOSE_LOWER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Upper tight-close limit. The raw range 5100..10000 reads 51.0..100.0 %, and the
            // default 9900 reads 99.0 %. With the lower limit capped at 49.0 %, the two ranges
            // cannot overlap and leave a 2.0 % gap between them.
            m_parameters.Add(151126019, new CUdoValueParameter(this)
            {
                defaultConstID = 151126019,
                defaultConstNameLangID = 979,
                defaultConstComment = "Code 8.1.12",
                defaultConstDefaultValue = "9900",
                defaultConstUnit = "%",
                defaultConstMinValue = 5100,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_TIGHT_CLOSE_UPPER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Rising ramp rate. The raw range 100..10000 reads 1.0..100.0 %, and the default 1000
            // reads 10.0 %.
            m_parameters.Add(151126020, new CUdoValueParameter(this)
            {
                defaultConstID = 151126020,
                defaultConstNameLangID = 1907,
                defaultConstDefaultValue = "1000",
                defaultConstUnit = "%",
                defaultConstMinValue = 100,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_RAMP_CHANGE_PER_SECOND_RISING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Falling ramp rate, with the same numbers as the rising entry 151126020.
            m_parameters.Add(151126021, new CUdoValueParameter(this)
            {
                defaultConstID = 151126021,
                defaultConstNameLangID = 1909,
                defaultConstDefaultValue = "1000",
                defaultConstUnit = "%",
                defaultConstMinValue = 100,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_RAMP_CHANGE_PER_SECOND_FALLING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Split-range lower limit. It fixes only the lower bound 0 and sets no maximum. Its
            // one call, function ID 5, gets a local link to 29 with linkSource Range and the
            // constant 2500. 29 is 0x1D, the low half of 151126045 (0x0902001D), the upper-limit
            // entry that is also listed as the dependent.
            m_parameters.Add(151126044, new CParameter0x0902001c(this)
            {
                defaultConstID = 151126044,
                defaultConstNameLangID = 968,
                defaultConstComment = "Code 8.1.1",
                defaultConstUnit = "%",
                defaultConstMinValue = 0,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                functionCallParameters = new CBaseLinkResolver[1][]
                {
                    new CBaseLinkResolver[] {
                        new CLocalParameterLinkLinkResolver(29, "", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Range"} } } },
                        new CIntLinkResolver(2500, m_database),
                    }
                },
                functionIDs = new int[] {
                    5,
                },
                directCommunicationDependentParameters = new int[][] { new int[] {151126045} },
                communicationColumns = new string[] { "PreFilter_Main_SPLITRANGE_LOWER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Mirror of the lower limit. It sets the default and maximum to 10000 (100.0 % after
            // scaling) but no minimum. It calls function ID 4 with local 28 (0x1C, the low half of
            // 151126044) and the same constant 2500. Because it names 151126044 as its dependent,
            // the two limits refer to each other.
            m_parameters.Add(151126045, new CParameter0x0902001d(this)
            {
                defaultConstID = 151126045,
                defaultConstNameLangID = 969,
                defaultConstComment = "Code 8.1.2",
                defaultConstDefaultValue = "10000",
                defaultConstUnit = "%",
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                functionCallParameters = new CBaseLinkResolver[1][]
                {
                    new CBaseLinkResolver[] {
                        new CLocalParameterLinkLinkResolver(28, "", m_database) {linkSource = new SortedList<int, string[]> { { -1, new string[]{"Range"} } } },
                        new CIntLinkResolver(2500, m_database),
                    }
                },
                functionIDs = new int[] {
                    4,
                },
                directCommunicationDependentParameters = new int[][] { new int[] {151126044} },
                communicationColumns = new string[] { "PreFilter_Main_SPLITRANGE_UPPER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Uses factor 0.1, not 0.01, and no edit format. The raw range 0..100000 reads
            // 0..10000 s.
            m_parameters.Add(151126069, new CUdoValueParameter(this)
            {
                defaultConstID = 151126069,
                defaultConstNameLangID = 974,
                defaultConstComment = "Code 8.1.7",
                defaultConstUnit = "s",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100000,
                defaultConstConversionFactor = 0.1,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_RAMP_TIME_RISING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Falling ramp time, with the same 0.1 factor and 0..100000 raw range as the rising
            // entry 151126069.
            m_parameters.Add(151126070, new CUdoValueParameter(this)
            {
                defaultConstID = 151126070,
                defaultConstNameLangID = 975,
                defaultConstComment = "Code 8.1.8",
                defaultConstUnit = "s",
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100000,
                defaultConstConversionFactor = 0.1,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_RAMP_TIME_FALLING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Ramp type combo with range 0..1 over PreFilter_Ramp_Type. It sets no default and no
            // code comment.
            m_parameters.Add(151126094, new CUdoComboParameter(this)
            {
                defaultConstID = 151126094,
                defaultConstNameLangID = 251,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_RAMP_TYPE_SETUP_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Ramp_Type",
            });
            // Moving direction combo with range 0..1 over PreFilter_Moving_Direction and label ID
            // 24. It sets no default.
            m_parameters.Add(151126095, new CUdoComboParameter(this)
            {
                defaultConstID = 151126095,
                defaultConstNameLangID = 24,
                defaultConstComment = "Code 8.1.3",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_MOVING_DIRECTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Moving_Direction",
            });
            // Enable switches use table PreFilter_Enable_Function_Block with range 0..1. This one
            // has a literal name and the default "1".
            m_parameters.Add(151126096, new CUdoComboParameter(this)
            {
                defaultConstID = 151126096,
                defaultConstName = "Aktivierung der Dichtschließfunktion",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_TIGHT_CLOSE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Enables the lower tight-close limit, default "1". It goes with the limit entry
            // 151126018.
            m_parameters.Add(151126097, new CUdoComboParameter(this)
            {
                defaultConstID = 151126097,
                defaultConstNameLangID = 976,
                defaultConstComment = "Code 8.1.9",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_TIGHT_CLOSE_LOWER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Enables the upper tight-close limit. It is the only enable switch in the PreFilter
            // group that sets no default.
            m_parameters.Add(151126098, new CUdoComboParameter(this)
            {
                defaultConstID = 151126098,
                defaultConstNameLangID = 978,
                defaultConstComment = "Code 8.1.11",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_TIGHT_CLOSE_UPPER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Enables the rising ramp, default "1". Its label ID 1906 sits next to the 1907 of the
            // rising rate entry.
            m_parameters.Add(151126101, new CUdoComboParameter(this)
            {
                defaultConstID = 151126101,
                defaultConstNameLangID = 1906,
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_RAMP_FUNCTION_RISING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Enables the falling ramp, default "1". Its label ID 1908 sits next to the 1909 of
            // the falling rate entry.
            m_parameters.Add(151126102, new CUdoComboParameter(this)
            {
                defaultConstID = 151126102,
                defaultConstNameLangID = 1908,
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_RAMP_FUNCTION_FALLING_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Literal-name enable switch with default "1" and the shared enable table.
            m_parameters.Add(151126103, new CUdoComboParameter(this)
            {
                defaultConstID = 151126103,
                defaultConstName = "Aktivierung der Laufzeitbegrenzung",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_TRANSIT_TIME_LIMITATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Enable for the moving direction, default "1". It has a literal name rather than a
            // label ID.
            m_parameters.Add(151126104, new CUdoComboParameter(this)
            {
                defaultConstID = 151126104,
                defaultConstName = "Aktivierung der Bewegungsrichtung",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_MOVING_DIRECTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Enable for the split range, default "1". Its comment is Splitrange, linking it to
            // the limit pair 151126044 and 151126045.
            m_parameters.Add(151126105, new CUdoComboParameter(this)
            {
                defaultConstID = 151126105,
                defaultConstName = "Aktivierung der Sollwertbegrenzung",
                defaultConstComment = "Splitrange",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_SPLITRANGE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Status indicators use PreFilter_Status_Function_Block with range 0..1 and no
            // default. The four of them run from 151126144 to 151126147.
            m_parameters.Add(151126144, new CUdoComboParameter(this)
            {
                defaultConstID = 151126144,
                defaultConstName = "Zeigt an ob Dichtschließen unten ausgelöst wurde",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_IS_TIGHT_CLOSE_LOWER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Status_Function_Block",
            });
            // Upper tight-close status, with the same table and range as the lower status entry.
            m_parameters.Add(151126145, new CUdoComboParameter(this)
            {
                defaultConstID = 151126145,
                defaultConstName = "Zeigt an ob Dichtschließen oben ausgelöst wurde",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_IS_TIGHT_CLOSE_UPPER_LIMIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Status_Function_Block",
            });
            // Split-range status, with the same status table and 0..1 range.
            m_parameters.Add(151126146, new CUdoComboParameter(this)
            {
                defaultConstID = 151126146,
                defaultConstName = "Zeigt an ob Sollwert durch Splitrange begrenzt wird",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_IS_SPLITRANGE_LIMITED_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Status_Function_Block",
            });
            // Overall tight-close status, the last of the four status combos.
            m_parameters.Add(151126147, new CUdoComboParameter(this)
            {
                defaultConstID = 151126147,
                defaultConstName = "Zeigt an ob Dichtschließen ausgelöst wurde",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_IS_TIGHT_CLOSE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Status_Function_Block",
            });
            // Master enable with default "1". It is the last combo entry, and it uses the same
            // enable table as the individual switches.
            m_parameters.Add(151126149, new CUdoComboParameter(this)
            {
                defaultConstID = 151126149,
                defaultConstName = "Aktivierung Vorfilter gesamt (nur RAM)",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_ENABLE_PRE_FILTER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "PreFilter_Enable_Function_Block",
            });
            // Setpoint readings span raw -2500..12500, which is -25.0..125.0 % after the 0.01
            // factor. That is wider than the 0..100 % limits above. These four setpoint entries
            // are the only ones here that set defaultConstShortName.
            m_parameters.Add(151126272, new CUdoValueParameter(this)
            {
                defaultConstID = 151126272,
                defaultConstName = "Sollwert nach Dichtschließfunktion",
                defaultConstShortName = "SP_TightClosing_U",
                defaultConstUnit = "%",
                defaultConstMinValue = -2500,
                defaultConstMaxValue = 12500,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_SETPOINT_SP_TIGHT_CLOSING_U_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Setpoint after the transit-time stage, with short name SP_TargetPosition and the
            // same -25.0..125.0 % span.
            m_parameters.Add(151126273, new CUdoValueParameter(this)
            {
                defaultConstID = 151126273,
                defaultConstName = "Sollwert nach Laufzeit (TargetPosition)",
                defaultConstShortName = "SP_TargetPosition",
                defaultConstUnit = "%",
                defaultConstMinValue = -2500,
                defaultConstMaxValue = 12500,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_SETPOINT_SP_TARGET_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Second tight-closing setpoint, with short name SP_TightClosing_E. Its numbers are
            // the same as those of 151126272.
            m_parameters.Add(151126274, new CUdoValueParameter(this)
            {
                defaultConstID = 151126274,
                defaultConstName = "Sollwert nach 2. Dichtschließfunktion",
                defaultConstShortName = "SP_TightClosing_E",
                defaultConstUnit = "%",
                defaultConstMinValue = -2500,
                defaultConstMaxValue = 12500,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_SETPOINT_SP_TIGHT_CLOSING_E_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
            // Setpoint after the moving-direction stage, with the same span, factor and format. It
            // is the last entry the method adds.
            m_parameters.Add(151126276, new CUdoValueParameter(this)
            {
                defaultConstID = 151126276,
                defaultConstName = "Sollwert nach Bewegungsrichtung",
                defaultConstShortName = "SP_MovingDirection",
                defaultConstUnit = "%",
                defaultConstMinValue = -2500,
                defaultConstMaxValue = 12500,
                defaultConstFormatEditValue = "%.1lf",

                defaultConstConversionFactor = 0.01,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "PreFilter_Main_SETPOINT_SP_MOVING_DIRECTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[8],
            });
        }
    }
}
