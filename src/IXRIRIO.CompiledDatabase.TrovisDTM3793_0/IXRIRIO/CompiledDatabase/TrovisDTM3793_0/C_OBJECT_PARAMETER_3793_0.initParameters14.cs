/*
 * Fills the parameter table of C_OBJECT_PARAMETER_3793_0 with another block of definitions. Each
 * definition is keyed by its numeric ID and built as a CUdoValueParameter, a CUdoComboParameter or
 * an ID-specific CParameter0x… class, always constructed with this table as its owner. Every entry
 * is set up only through an object initialiser: limits or a range string, conversion factor, edit
 * format, unit, a literal name or a name language ID, default text, flag bits, one communication
 * column and one link taken from m_database.currentObjectParameterTable.links. The IDs fall into
 * six blocks by their upper 16 bits, and every entry within a block uses the same link index,
 * running from 28 to 33. The method performs no checks of its own. It relies on m_parameters and
 * m_database being set, and on links already holding indexes 28 through 33 when it runs.
 */
using System;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;


namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
    public partial class C_OBJECT_PARAMETER_3793_0 : CBaseParameterTable
    {
        /// <summary>
        /// Adds entries in strictly ascending ID order, from 202637394 to 234946643. In every call,
        /// the key passed to Add equals the entry's own defaultConstID. Renumbering a parameter
        /// therefore means changing both values together to keep them matched.
        /// </summary>
        private void initParameters14()
        {
            // Opens the links[28] block, whose IDs share the upper half 0x0C14. This entry and the
            // next two carry no default text and take their names from language IDs 1612 to 1614
            // instead of a literal name. The raw limits 0..100000 with conversion factor 0.10 give
            // 0.10 × 100000 = 10000 as the top scaled value, so the scaled span is 0..10000 in the
            // "%" unit. Flag value 104 is 0x68, the bits 64, 32 and 8, and most entries in this
            // method use it.
            m_parameters.Add(202637394, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100000,
                defaultConstConversionFactor = 0.10d,
                defaultConstID = 202637394,
                defaultConstNameLangID = 1612,
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MIN_HYSTERESE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Identical in shape to the previous entry. Only the ID, the language ID 1613 and the
            // communication column differ.
            m_parameters.Add(202637395, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100000,
                defaultConstConversionFactor = 0.10d,
                defaultConstID = 202637395,
                defaultConstNameLangID = 1613,
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MAX_HYSTERESE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Last of three consecutive IDs, 202637394 to 202637396, that share limits, factor and
            // link. The next entry skips ahead to 202637399.
            m_parameters.Add(202637396, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100000,
                defaultConstConversionFactor = 0.10d,
                defaultConstID = 202637396,
                defaultConstNameLangID = 1614,
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_AVERAGE_HYSTERESE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // This entry scales by 0.0001 instead of 0.01. The default text "10000" becomes 10000
            // × 0.0001 = 1 bar, and the raw maximum 100000 becomes 10 bar. Its edit format
            // "%1.2lf" asks for two decimals, in line with the finer factor.
            m_parameters.Add(202637399, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100000,
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstConversionFactor = 0.0001d,
                defaultConstID = 202637399,
                defaultConstName = "Maximal Additional Pressure",
                defaultConstDefaultValue = "10000",
                defaultConstUnit = "bar",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MAXIMAL_ADDITIONAL_PRESSURE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // A signed range: raw -20000..20000 at factor 0.01 is -200.0..200.0 %, formatted with
            // one decimal by "%.1lf". Neither this entry nor its Max Pos twin sets default text.
            m_parameters.Add(202637568, new CUdoValueParameter(this)
            {
                defaultConstMinValue = -20000,
                defaultConstMaxValue = 20000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637568,
                defaultConstName = "Min Pos",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MIN_POS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Paired with Min Pos at the next ID, 202637569, with the same limits, format and
            // factor. Only the name and the column differ.
            m_parameters.Add(202637569, new CUdoValueParameter(this)
            {
                defaultConstMinValue = -20000,
                defaultConstMaxValue = 20000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637569,
                defaultConstName = "Max Pos",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MAX_POS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The default text uses the same raw units as the limits. "15" lies inside 0..10000,
            // and scaled by 0.01 it reads 0.15 % within a full span of 0..100.0 %.
            m_parameters.Add(202637570, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637570,
                defaultConstName = "Toleranzband Stillstand",
                defaultConstDefaultValue = "15",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_STANDSTILL_TOLERANCE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The default of raw 100 scales by 0.01 to 1.0 %. The limits and format match the
            // standstill tolerance entry before it.
            m_parameters.Add(202637571, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637571,
                defaultConstName = "Threshold Direction Reversal",
                defaultConstDefaultValue = "100",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_THRESHOLD_DIR_REVERSAL_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The default of raw 1000 becomes 10.0 %. Its raw limits 0..10000 cover 0..100.0 % at
            // factor 0.01.
            m_parameters.Add(202637572, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637572,
                defaultConstName = "Maximum Position Range",
                defaultConstDefaultValue = "1000",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MAX_POSITION_RANGE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Raw range 0..950 (0..9.5 % at factor 0.01), with the default placed at the very top,
            // 950. The next entry starts at raw 9050 (90.5 %), so the band between 9.5 % and 90.5
            // % falls inside neither range.
            m_parameters.Add(202637576, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 950,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637576,
                defaultConstName = "Lower Minimum Position",
                defaultConstDefaultValue = "950",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_LOWER_MINIMUM_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Mirrors the previous entry: raw 9050..10000 is 90.5..100.0 %, with the default at
            // the lower bound 9050. Since 10000 − 9050 = 950, both ranges have the same width of
            // 950 raw units.
            m_parameters.Add(202637577, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 9050,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637577,
                defaultConstName = "Upper Minimum Position",
                defaultConstDefaultValue = "9050",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_UPPER_MINIMUM_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The lock-in thresholds span raw 10..1000, which is 0.1..10.0 % after the 0.01
            // factor. This entry and its upper twin both default to 50 (0.5 %), so the two start
            // out equal.
            m_parameters.Add(202637578, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 10,
                defaultConstMaxValue = 1000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637578,
                defaultConstName = "Lower Lock In Threshold",
                defaultConstDefaultValue = "50",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_LOWER_LOCK_IN_THRESHOLD_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The upper counterpart at ID 202637579, sharing the limits, default, format and
            // factor of the lower threshold.
            m_parameters.Add(202637579, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 10,
                defaultConstMaxValue = 1000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 202637579,
                defaultConstName = "UpperLock In Threshold",
                defaultConstDefaultValue = "50",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_UPPER_LOCK_IN_THRESHOLD_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Unlike the percentage entries above, this one sets no conversion factor, unit or
            // edit format. Its limits are 0..100 and its default text is "10".
            m_parameters.Add(202637580, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100,
                defaultConstID = 202637580,
                defaultConstName = "Sampling Factor",
                defaultConstDefaultValue = "10",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_SAMPLING_FACTOR_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Named through language ID 1685 and given the "%" unit, but with no conversion
            // factor. Its limits are therefore written as 0..100 rather than as hundredths like
            // the scaled entries. No default text is set.
            m_parameters.Add(202637581, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100,
                defaultConstID = 202637581,
                defaultConstNameLangID = 1685,
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_VALVE_SIGNATURE_PROGRESS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // A count-style value with raw limits 0..10000 and default 30, without unit, factor or
            // format.
            m_parameters.Add(202637648, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 10000,
                defaultConstID = 202637648,
                defaultConstName = "Maximum Standstill Count",
                defaultConstDefaultValue = "30",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_MAX_STANDSTILL_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The limits are 0..100 with a default of 12. The following entry has the same limits
            // with a default of 28.
            m_parameters.Add(202637649, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100,
                defaultConstID = 202637649,
                defaultConstName = "Number X-values Friction",
                defaultConstDefaultValue = "12",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_NUMBER_X_VALUES_FRICTION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // The last plain value entry on links[28]. The two entries after it switch to a combo
            // and an ID-specific class.
            m_parameters.Add(202637650, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 100,
                defaultConstID = 202637650,
                defaultConstName = "Number X-values RefCurve",
                defaultConstDefaultValue = "28",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_NUMBER_X_VALUES_REFCURVE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // A combo entry. Its range string "0..1" allows two values, and
            // defaultConstLinkedTableName ties it to the linked table "JaNein". The default is 1,
            // the comment text is "Code 7.23", and the name comes from language ID 1700.
            m_parameters.Add(202637824, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "JaNein",
                defaultConstID = 202637824,
                defaultConstNameLangID = 1700,
                defaultConstComment = "Code 7.23",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "ValveSignature_Main_EXECUTE_VALVE_SIGNATURE_WITH_INIT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
            });

            // Uses CParameter0x0c140201, whose hex suffix equals the ID: 0x0C140201 = 202637825.
            // Min and max are both 1 with default "1", so the only value in range is 1. Flags 360
            // are 104 plus the 256 bit. functionIDs holds the single ID 10, and
            // functionCallParameters holds one argument list at the same index 0. That list
            // contains two CIntLinkResolver values of 1 and a CLStringLinkResolver for 1350, each
            // built against m_database.
            m_parameters.Add(202637825, new CParameter0x0c140201(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 202637825,
                defaultConstNameLangID = 1647,
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "ValveSignature_Main_PRESSURE_MONITORING_RESET_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[28],
                functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[] 
                { new CIntLinkResolver(1, m_database), new CIntLinkResolver(1, m_database), new CLStringLinkResolver(1350, m_database)} },
                functionIDs = new int[] { 10 },
            });

            // Opens the links[29] block, IDs from 203423744 = 0x0C200000. Raw 30..10000 at factor
            // 0.01 gives 0.3..100.0 %, and the default of 500 reads 5.0 %. The name comes from
            // language ID 673.
            m_parameters.Add(203423744, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 30,
                defaultConstMaxValue = 10000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 203423744,
                defaultConstNameLangID = 673,
                defaultConstDefaultValue = "500",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_THRESHOLD_ENDPOSITION_SHIFT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // A signed span of raw -30000..30000, which is -300.0..300.0 % after the 0.01 factor.
            // This lower-side entry has no default text, while its upper counterpart defaults to
            // 10000.
            m_parameters.Add(203423745, new CUdoValueParameter(this)
            {
                defaultConstMinValue = -30000,
                defaultConstMaxValue = 30000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 203423745,
                defaultConstName = "Letzte Namurmeldung unteres Dichtschließen gesetzt bei ",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_LAST_NAMUR_MESSAGE_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // The upper counterpart of the previous entry, with the same limits and factor. Its
            // default "10000" is the raw form of 100.0 %.
            m_parameters.Add(203423746, new CUdoValueParameter(this)
            {
                defaultConstMinValue = -30000,
                defaultConstMaxValue = 30000,
                defaultConstFormatEditValue = "%.1lf",
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 203423746,
                defaultConstName = "Letzte Namurmeldung oberes Dichtschließen gesetzt bei ",
                defaultConstDefaultValue = "10000",
                defaultConstUnit = "%",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_LAST_NAMUR_MESSAGE_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // A count of valid entries with raw 0..30 and no scaling. Its upper-side twin follows
            // at the next ID with the same range.
            m_parameters.Add(203423747, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 30,
                defaultConstID = 203423747,
                defaultConstName = "Anzahl gültige Einträge unteres Dichtschließen",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_VALID_ENTRIES_DATASET_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // Same 0..30 range for the upper side. Together with the index entries below, a count
            // can reach 30 while an index stops at 29.
            m_parameters.Add(203423748, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 30,
                defaultConstID = 203423748,
                defaultConstName = "Anzahl gültige Einträge oberes Dichtschließen",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_VALID_ENTRIES_DATASET_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // The index range 0..29 is one below the 0..30 count range. Its 30 possible indexes, 0
            // through 29, therefore match a full count of 30 entries.
            m_parameters.Add(203423749, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 29,
                defaultConstID = 203423749,
                defaultConstName = "Index in den beim nächsten speichern geschrieben wird. (Unteres Dichtschließen)",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_NEXT_FREE_INDEX_MEASUREMENT_DATASET_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // The upper-side index, limited like the lower one to 0..29. It has no default text.
            m_parameters.Add(203423750, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 29,
                defaultConstID = 203423750,
                defaultConstName = "Index in den beim nächsten speichern geschrieben wird. (Oberes  Dichtschließen)",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_NEXT_FREE_INDEX_MEASUREMENT_DATASET_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // A combo over "0..1" tied to the linked table "EndPositionShift_No_Yes", with default
            // 1. The next two entries reuse the same table, range and default.
            m_parameters.Add(203423751, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "EndPositionShift_No_Yes",
                defaultConstID = 203423751,
                defaultConstName = "Endlagenverlauf aktiv",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_ENDPOSITION_SHIFT_ACTIVE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // Same table, range and default as the previous combo; only the name, ID and column
            // differ.
            m_parameters.Add(203423752, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "EndPositionShift_No_Yes",
                defaultConstID = 203423752,
                defaultConstName = "Schwellwert unterschritten, Meldung Upper wird nächster mal gesetzt",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_THRESHOLD_BELOW_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // The third combo on "EndPositionShift_No_Yes", at ID 203423753, directly before the
            // two total counters.
            m_parameters.Add(203423753, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "EndPositionShift_No_Yes",
                defaultConstID = 203423753,
                defaultConstName = "Schwellwert unterschritten, Meldung Lower wird nächster mal gesetzt",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_THRESHOLD_BELOW_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // The total counters allow 0..4294967295, which is the largest unsigned 32-bit value,
            // 2^32 − 1. That is about twice the 2147483647 ceiling used for the key counters and
            // serial numbers later in this method.
            m_parameters.Add(203423754, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 4294967295,
                defaultConstID = 203423754,
                defaultConstName = "Gesamtzahl Datensätze unteres Dichtschließen",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_DATASET_TOTAL_COUNTER_LOWER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // The upper-side total counter, with the same unsigned 32-bit ceiling. It is the last
            // entry on links[29].
            m_parameters.Add(203423755, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 4294967295,
                defaultConstID = 203423755,
                defaultConstName = "Gesamtzahl Datensätze oberes Dichtschließen",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "EndPositionShift_Main_DATASET_TOTAL_COUNTER_UPPER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[29],
            });

            // Opens the links[30] block, IDs from 234684416 = 0x0DFD0000. Three key-state combos
            // share the linked table "TouchSensor_Key_Press" and the range 0..1, and none sets
            // default text.
            m_parameters.Add(234684416, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684416,
                defaultConstName = "Taste 1  ",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_KEY_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The second key-state combo, identical to the first apart from ID, name and column.
            m_parameters.Add(234684417, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684417,
                defaultConstName = "Taste 2",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_KEY_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The third key-state combo, ending the run at ID 234684418.
            m_parameters.Add(234684418, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684418,
                defaultConstName = "Taste 3",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_KEY_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The press entries at IDs 234684432 to 234684434 reuse the key-state table but carry
            // flags 360 (104 plus the 256 bit) instead of 104. That flag difference is all that
            // sets them apart from the state entries at 234684416 to 234684418.
            m_parameters.Add(234684432, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684432,
                defaultConstName = "Tastendruck 1",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_PRESS_KEY_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The second press entry, with the same flags 360 and linked table as the first.
            m_parameters.Add(234684433, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684433,
                defaultConstName = "Tastendruck 2",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_PRESS_KEY_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The third press entry; it closes the run of flag-360 combos in this block.
            m_parameters.Add(234684434, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684434,
                defaultConstName = "Tastendruck 3",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_PRESS_KEY_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The per-key counters run from 0 to 2147483647, which is int.MaxValue, with no unit
            // or factor.
            m_parameters.Add(234684448, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultConstID = 234684448,
                defaultConstName = "Taste 1 - Anzahl",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_KEY_1_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The counter for key 2, with the same bounds as key 1.
            m_parameters.Add(234684449, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultConstID = 234684449,
                defaultConstName = "Taste 2 - Anzahl",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_KEY_2_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The counter for key 3, the last of the three consecutive counter IDs.
            m_parameters.Add(234684450, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultConstID = 234684450,
                defaultConstName = "Taste 3 - Anzahl",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_KEY_3_COUNT_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The auto-repeat combos use their own linked table, "TouchSensor_Key_Auto_Repeat".
            // Key 1 has no default text, while keys 2 and 3 default to 1.
            m_parameters.Add(234684464, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Auto_Repeat",
                defaultConstID = 234684464,
                defaultConstName = "Auto-Wiederholung Taste 1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_REPEAT_KEY_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // Defaults to 1, unlike the key 1 entry just before it.
            m_parameters.Add(234684465, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Auto_Repeat",
                defaultConstID = 234684465,
                defaultConstName = "Auto-Wiederholung Taste 2",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_REPEAT_KEY_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // Also defaults to 1, matching key 2.
            m_parameters.Add(234684466, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Auto_Repeat",
                defaultConstID = 234684466,
                defaultConstName = "Auto-Wiederholung Taste 3",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_TOUCH_REPEAT_KEY_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The initialisation and rotary-push entries reuse "TouchSensor_Key_Press" with flags
            // 104, like the plain key-state entries.
            m_parameters.Add(234684672, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684672,
                defaultConstName = "Taste Initialisierung",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_INITIALIZATION_BUTTON_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // The rotary-push entry, configured the same way as the initialisation entry before
            // it.
            m_parameters.Add(234684673, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "TouchSensor_Key_Press",
                defaultConstID = 234684673,
                defaultConstName = "Taste Drehdruckknopf",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_ROTARY_BUTTON_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // Sets no limits, factor, unit, format or default text. It carries only its ID, name,
            // flags, column and link.
            m_parameters.Add(234684688, new CUdoValueParameter(this)
            {
                defaultConstID = 234684688,
                defaultConstName = "Absolutstellung Drehdruckknopf",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "TouchSensor_Main_ROTARY_ABS_POSITION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[30],
            });

            // Opens the links[31] block, IDs sharing the upper half 0x0DFF (234815524 =
            // 0x0DFF0024). Like the other single-value entries in this method, min and max are
            // both 1 with default 1 and flags 360. It adds the comment "Code 5" and language ID
            // 913.
            m_parameters.Add(234815524, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 234815524,
                defaultConstNameLangID = 913,
                defaultConstComment = "Code 5",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "Lcd_Main_CHANGE_ORIENTATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // The LCD combos here use ranges that do not start at zero. "162..163" allows two
            // values, and its default of 163 sits at the top. The range string and the linked
            // table "Lcd_Bias" are separate settings on the same entry.
            m_parameters.Add(234815569, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "162..163",
                defaultConstLinkedTableName = "Lcd_Bias",
                defaultConstID = 234815569,
                defaultConstName = "LCD Bias Set",
                defaultConstDefaultValue = "163",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_BIAS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "1..63" allows 63 values, with a default of 32.
            m_parameters.Add(234815570, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "1..63",
                defaultConstLinkedTableName = "Lcd_ElectronicVolume",
                defaultConstID = 234815570,
                defaultConstName = "Electronic Volume",
                defaultConstDefaultValue = "32",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_BRIGHTNESS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "164..165" allows two values, with a default of 164 at the low end.
            m_parameters.Add(234815571, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "164..165",
                defaultConstLinkedTableName = "Lcd_Testmode",
                defaultConstID = 234815571,
                defaultConstName = "Testmode",
                defaultConstDefaultValue = "164",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_ENTIRE_DISPLAY_ON_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "32..39" allows eight values, with a default of 38.
            m_parameters.Add(234815572, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "32..39",
                defaultConstLinkedTableName = "Lcd_VoltageRegulatorRatio",
                defaultConstID = 234815572,
                defaultConstName = "Voltage Regulator Ratio",
                defaultConstDefaultValue = "38",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_VOLTAGE_REGULATOR_RESISTOR_RATIO_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "166..167" allows two values, with a default of 166.
            m_parameters.Add(234815573, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "166..167",
                defaultConstLinkedTableName = "Lcd_NormalReverse",
                defaultConstID = 234815573,
                defaultConstName = "Normal Reverse",
                defaultConstDefaultValue = "166",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_NORMAL_REVERSE_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // A plain value rather than a combo. Raw 64..127 spans 64 values, and the default sits
            // at the lower bound, 64.
            m_parameters.Add(234815574, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 64,
                defaultConstMaxValue = 127,
                defaultConstID = 234815574,
                defaultConstName = "Startline",
                defaultConstDefaultValue = "64",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_STARTLINE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "174..175" allows two values, with a default of 175 at the top.
            m_parameters.Add(234815575, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "174..175",
                defaultConstLinkedTableName = "Lcd_Power",
                defaultConstID = 234815575,
                defaultConstName = "DisplayOnOff",
                defaultConstDefaultValue = "175",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_DISPLAY_ON_OFF_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "228..229" allows two values, with a default of 228.
            m_parameters.Add(234815576, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "228..229",
                defaultConstLinkedTableName = "Lcd_OscFrequency",
                defaultConstID = 234815576,
                defaultConstName = "Oscillation Frequency",
                defaultConstDefaultValue = "228",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_OSCILLATION_FREQUENCY_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "130..131" allows two values, with a default of 130.
            m_parameters.Add(234815577, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "130..131",
                defaultConstLinkedTableName = "Lcd_PartialMode",
                defaultConstID = 234815577,
                defaultConstName = "Partial Mode",
                defaultConstDefaultValue = "130",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_PARTIAL_MODE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "0..52" allows 53 values, with a default of 48.
            m_parameters.Add(234815578, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..52",
                defaultConstLinkedTableName = "Lcd_PartialDuty",
                defaultConstID = 234815578,
                defaultConstName = "Partial Duty",
                defaultConstDefaultValue = "48",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_PARTIAL_DUTY_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // "0..61" allows 62 values, with a default of 56.
            m_parameters.Add(234815579, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..61",
                defaultConstLinkedTableName = "Lcd_PartialBias",
                defaultConstID = 234815579,
                defaultConstName = "Partial Bias",
                defaultConstDefaultValue = "56",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_PARTIAL_BIAS_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Limits 0..63 give 64 values and no default text. That is the same width as the
            // 64..127 Startline range, shifted down by 64.
            m_parameters.Add(234815580, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 63,
                defaultConstID = 234815580,
                defaultConstName = "Partial Startline",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_PARTIAL_STARTLINE_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Limits 0..31 give 32 values, with a default of 12.
            m_parameters.Add(234815581, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 31,
                defaultConstID = 234815581,
                defaultConstName = "N-Line Inversion",
                defaultConstDefaultValue = "12",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_N_LINE_INVERSION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // A fixed single value: min, max and default are all 132. It uses flags 104, not the
            // 360 carried by the single-value entries limited to 1..1.
            m_parameters.Add(234815582, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 132,
                defaultConstMaxValue = 132,
                defaultConstID = 234815582,
                defaultConstName = "N-Line Inversion Off",
                defaultConstDefaultValue = "132",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_N_LINE_INVERSION_OFF_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Limits 0..15 give 16 values, with a default of 3.
            m_parameters.Add(234815583, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 15,
                defaultConstID = 234815583,
                defaultConstName = "DC/DC Clock Frequency",
                defaultConstDefaultValue = "3",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_DC_DC_CLOCK_FREQUENCY_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Flags 33554536 equal 33554432 (bit 25, 0x2000000) plus 104, making this the only
            // entry in this method with that extra bit. It also carries the comment "Code 12.1"
            // and language ID 1432.
            m_parameters.Add(234815584, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..1",
                defaultConstLinkedTableName = "Lcd_Orientation",
                defaultConstID = 234815584,
                defaultConstNameLangID = 1432,
                defaultConstComment = "Code 12.1",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)33554536,
                communicationColumns = new string[] { "Lcd_Main_ORIENTATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Eight screen-buffer entries follow, each built from its own class whose hex suffix
            // equals the ID: 0x0DFF1000 = 234819584 up to 0x0DFF1007 = 234819591. None of them
            // sets limits, unit, factor or format.
            m_parameters.Add(234819584, new CParameter0x0dff1000(this)
            {
                defaultConstID = 234819584,
                defaultConstName = "Bildschirmpuffer0",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_0_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Buffer 1 at 0x0DFF1001 = 234819585, built like buffer 0.
            m_parameters.Add(234819585, new CParameter0x0dff1001(this)
            {
                defaultConstID = 234819585,
                defaultConstName = "Bildschirmpuffer1",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Buffer 2 at 0x0DFF1002 = 234819586.
            m_parameters.Add(234819586, new CParameter0x0dff1002(this)
            {
                defaultConstID = 234819586,
                defaultConstName = "Bildschirmpuffer2",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Buffer 3 at 0x0DFF1003 = 234819587.
            m_parameters.Add(234819587, new CParameter0x0dff1003(this)
            {
                defaultConstID = 234819587,
                defaultConstName = "Bildschirmpuffer3",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Buffer 4 at 0x0DFF1004 = 234819588.
            m_parameters.Add(234819588, new CParameter0x0dff1004(this)
            {
                defaultConstID = 234819588,
                defaultConstName = "Bildschirmpuffer4",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_4_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Buffer 5 at 0x0DFF1005 = 234819589.
            m_parameters.Add(234819589, new CParameter0x0dff1005(this)
            {
                defaultConstID = 234819589,
                defaultConstName = "Bildschirmpuffer5",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_5_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Buffer 6 at 0x0DFF1006 = 234819590.
            m_parameters.Add(234819590, new CParameter0x0dff1006(this)
            {
                defaultConstID = 234819590,
                defaultConstName = "Bildschirmpuffer6",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_6_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // The last of the eight buffers, at 0x0DFF1007 = 234819591. It is the final entry on
            // links[31].
            m_parameters.Add(234819591, new CParameter0x0dff1007(this)
            {
                defaultConstID = 234819591,
                defaultConstName = "Bildschirmpuffer7",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "Lcd_Main_SCREEN_BUFFER_7_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[31],
            });

            // Opens the links[32] block, IDs from 234881024 = 0x0E000000. It follows the same
            // pattern as the other single-value entries: min and max of 1, default 1, flags 360.
            m_parameters.Add(234881024, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 234881024,
                defaultConstName = "Alle Werte schreiben!",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_WRITE_ALL_DATA_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The identification combo's range "0..4294967295" covers the full unsigned 32-bit
            // span. Its language ID 181 and linked table "OptionModule_Identification_Extended"
            // are the same as on the identification entry in the links[33] block.
            m_parameters.Add(234881040, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..4294967295",
                defaultConstLinkedTableName = "OptionModule_Identification_Extended",
                defaultConstID = 234881040,
                defaultConstNameLangID = 181,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_IDENTIFICATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The serial number is limited to 0..2147483647 (int.MaxValue), narrower than the
            // unsigned identification range above.
            m_parameters.Add(234881041, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultConstID = 234881041,
                defaultConstName = "Seriennummer",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_SERIAL_NUMBER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // Raw 0..65535, the unsigned 16-bit span, at factor 0.01 gives 0..655.35. For example,
            // a raw 123 scales to 1.23. No edit format is set.
            m_parameters.Add(234881056, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 65535,
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 234881056,
                defaultConstName = "Hardware Version",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_HARDWARE_VERSION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // Built from an ID-specific class whose suffix equals the ID: 0x0E000030 = 234881072.
            // It carries no limits, unit or factor.
            m_parameters.Add(234881072, new CParameter0x0e000030(this)
            {
                defaultConstID = 234881072,
                defaultConstName = "VariantenID",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_VARIANT_ID_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The production-data entry uses class suffix 0x0E000031 = 234881073, the ID directly
            // after the variant entry.
            m_parameters.Add(234881073, new CParameter0x0e000031(this)
            {
                defaultConstID = 234881073,
                defaultConstName = "Produktionsdaten",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_PRODUCTION_DATA_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // Twelve alignment entries follow, fWert1 to fWert12 at consecutive IDs 234881104 to
            // 234881115 (0x0E000050 to 0x0E00005B). Each sets only the two-decimal edit format
            // "%1.2lf", with no limits, factor, unit or default text.
            m_parameters.Add(234881104, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881104,
                defaultConstName = "fWert1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The second alignment value, at 234881105.
            m_parameters.Add(234881105, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881105,
                defaultConstName = "fWert2",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The third alignment value, at 234881106.
            m_parameters.Add(234881106, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881106,
                defaultConstName = "fWert3",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The fourth alignment value, at 234881107.
            m_parameters.Add(234881107, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881107,
                defaultConstName = "fWert4",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_4_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            m_parameters.Add(234881108, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881108,
                defaultConstName = "fWert5",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_5_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The sixth alignment value, at 234881109.
            m_parameters.Add(234881109, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881109,
                defaultConstName = "fWert6",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_6_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            m_parameters.Add(234881110, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881110,
                defaultConstName = "fWert7",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_7_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The eighth alignment value, at 234881111.
            m_parameters.Add(234881111, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881111,
                defaultConstName = "fWert8",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_8_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            m_parameters.Add(234881112, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881112,
                defaultConstName = "fWert9",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_9_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The tenth alignment value, at 234881113.
            m_parameters.Add(234881113, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881113,
                defaultConstName = "fWert10",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_10_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            m_parameters.Add(234881114, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881114,
                defaultConstName = "fWert11",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_11_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // The twelfth and last alignment value on links[32], at 234881115.
            m_parameters.Add(234881115, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234881115,
                defaultConstName = "fWert12",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptA_ALIGNMENT_VALUE_12_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[32],
            });

            // Opens the links[33] block. Each ID here is the matching links[32] ID plus 65536
            // (0x10000): 234881024 + 65536 = 234946560. The two blocks therefore keep the same low
            // 16 bits for each field.
            m_parameters.Add(234946560, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 1,
                defaultConstMaxValue = 1,
                defaultConstID = 234946560,
                defaultConstName = "Alle Werte schreiben!",
                defaultConstDefaultValue = "1",
                defaultFlags = (TParameterFlags)360,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_WRITE_ALL_DATA_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The same identification setup as on links[32], at 234881040 + 65536 = 234946576.
            m_parameters.Add(234946576, new CUdoComboParameter(this)
            {
                defaultConstRangeString = "0..4294967295",
                defaultConstLinkedTableName = "OptionModule_Identification_Extended",
                defaultConstID = 234946576,
                defaultConstNameLangID = 181,
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_IDENTIFICATION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The serial number, again limited to 0..2147483647, at 234881041 + 65536.
            m_parameters.Add(234946577, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 2147483647,
                defaultConstID = 234946577,
                defaultConstName = "Seriennummer",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_SERIAL_NUMBER_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The hardware version, with the same raw 0..65535 and factor 0.01 as its links[32]
            // counterpart, giving 0..655.35.
            m_parameters.Add(234946592, new CUdoValueParameter(this)
            {
                defaultConstMinValue = 0,
                defaultConstMaxValue = 65535,
                defaultConstConversionFactor = 0.01d,
                defaultConstID = 234946592,
                defaultConstName = "Hardware Version",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_HARDWARE_VERSION_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The class suffix 0x0E010030 = 234946608 differs from the links[32] variant class
            // 0x0E000030 only in the upper half, 0x0E01 instead of 0x0E00.
            m_parameters.Add(234946608, new CParameter0x0e010030(this)
            {
                defaultConstID = 234946608,
                defaultConstName = "VariantenID",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_VARIANT_ID_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The production-data entry at 0x0E010031 = 234946609.
            m_parameters.Add(234946609, new CParameter0x0e010031(this)
            {
                defaultConstID = 234946609,
                defaultConstName = "Produktionsdaten",
                defaultConstDefaultValue = @"",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_PRODUCTION_DATA_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The alignment values here start at 234946640 = 234881104 + 65536 and keep the same
            // "%1.2lf" format without limits.
            m_parameters.Add(234946640, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234946640,
                defaultConstName = "fWert1",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_1_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The second alignment value on links[33], at 234946641.
            m_parameters.Add(234946641, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234946641,
                defaultConstName = "fWert2",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_2_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The third alignment value on links[33], at 234946642.
            m_parameters.Add(234946642, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234946642,
                defaultConstName = "fWert3",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_3_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });

            // The last entry this method adds, fWert4 at 234946643 on links[33].
            m_parameters.Add(234946643, new CUdoValueParameter(this)
            {
                defaultConstFormatEditValue = "%1.2lf",
                defaultConstID = 234946643,
                defaultConstName = "fWert4",
                defaultFlags = (TParameterFlags)104,
                communicationColumns = new string[] { "OptionModuleEEPROM_OptB_ALIGNMENT_VALUE_4_ID" },
                objectParameterLink = m_database.currentObjectParameterTable.links[33],
            });
        }
    }
}
