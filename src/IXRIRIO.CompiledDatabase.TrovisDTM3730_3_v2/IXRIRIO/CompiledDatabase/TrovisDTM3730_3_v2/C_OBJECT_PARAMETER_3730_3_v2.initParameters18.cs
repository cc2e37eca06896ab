/*
 * Registers one block of diagnostic parameter definitions in the table's m_parameters collection.
 * Each entry is keyed by an integer equal to its own defaultConstID, and the keys are added in
 * ascending order. Every entry is constructed with this table as its owner argument and filled
 * through an object initializer. Each also gets one communication column name and the same
 * element, links[35], of the database's current object parameter table. The entries are
 * CUdoValueParameter objects with numeric bounds, CUdoComboParameter objects with a range string
 * and a linked table name, or CParameter0x… objects that also carry function IDs with resolver
 * arrays; m_database and its current object parameter table must exist before the method runs.
 */
using System;

using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
    public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable
    {
        /// <summary>
        /// Runs as a straight sequence of Add calls with no branches, so entries are registered in
        /// the order written. Each argument is fully built before its Add executes: the constructor
        /// runs, then the initializer setters from top to bottom. If a constructor, a setter or the
        /// links[35] lookup throws, the method stops at that entry, and every later entry in this
        /// block is never registered. Because m_database.currentObjectParameterTable is
        /// dereferenced inside every entry, a null database or null table makes building the very
        /// first entry throw a NullReferenceException.
        /// </summary>
        private void initParameters18()
        {
            // The Add key repeats defaultConstID, and every entry in this method keeps the two
            // equal, so a lookup by key returns a parameter reporting that same ID; edit both
            // together. The bounds are 1 to 90000 and the default string "1000" lies inside them;
            // the unit text is the literal "*1000". Casting the integer 104 to TParameterFlags
            // compiles regardless of which named members the enum has, since C# permits any
            // underlying value in an enum cast. Most entries here use 104.
            m_parameters.Add(520093697, new CUdoValueParameter(this) { defaultConstMinValue = 1.0,
                                                                     defaultConstMaxValue = 90000.0,
                                                                     defaultConstID = 520093697, 
                                                                     defaultConstNameLangID = 821, 
                                                                     defaultConstComment = "Code 10.1.3", 
                                                                     defaultConstDefaultValue = "1000", 
                                                                     defaultConstUnit = "*1000", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // 520093698 written in hexadecimal is 0x1F000002, which matches the class suffix.
            // Every CParameter0x… entry in this method follows the same pairing: 520093696 is
            // 0x1F000000, and the suffix is the offset from it. This entry sets no bounds and no
            // default value, only the unit string "d.hh:mm:ss". functionCallParameters holds two
            // inner arrays, one for each value in functionIDs {8, 8}.
            m_parameters.Add(520093698, new CParameter0x1f000002(this) { defaultConstID = 520093698,
                                                                       defaultConstNameLangID = 835, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_TIME_DEVICE_ON_SINCE_INITIALIZATION_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][]
                                                                                                {  new CBaseLinkResolver[0], 
                                                                                                   new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });
                                                                       
            // 520093699 is 0x1F000003, so the key again matches the class suffix. The two inner
            // resolver arrays are created with new CBaseLinkResolver[0], which makes them empty
            // arrays rather than null references. In each {8, 8} entry of this method, the number
            // of inner arrays equals the number of function IDs (two and two). Apart from the key,
            // the language ID 837, the class and the column name, this initializer matches the
            // previous entry.
            m_parameters.Add(520093699, new CParameter0x1f000003(this) { defaultConstID = 520093699, 
                                                                       defaultConstNameLangID = 837, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_TIME_DEVICE_IN_AUTO_MODE_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][]
                                                                                                { new CBaseLinkResolver[0], 
                                                                                                  new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 }
                                                                        });

            // 520093700 is 0x1F000004. Across the four consecutive time entries 520093698 to
            // 520093701, the language IDs run 835, 837, 838, 836. They do not rise with the keys,
            // so a language ID cannot be derived from a key's position in this block; each one has
            // to be read from its own entry.
            m_parameters.Add(520093700, new CParameter0x1f000004(this) { defaultConstID = 520093700, 
                                                                       defaultConstNameLangID = 838, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_TIME_DEVICE_IN_AUTO_MODE_SINCE_INITIALIZATION_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][]
                                                                                                {  new CBaseLinkResolver[0], 
                                                                                                   new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });

            // 520093701 is 0x1F000005, which closes a run of four consecutive keys. The four
            // entries share the unit "d.hh:mm:ss", flags 104, links[35] and functionIDs {8, 8},
            // yet each is built from its own class. Any behaviour that sets them apart therefore
            // lives in those class types, not in the values assigned here.
            m_parameters.Add(520093701, new CParameter0x1f000005(this) { defaultConstID = 520093701,
                                                                       defaultConstNameLangID = 836, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_TIME_DEVICE_IN_MAN_MODE_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][]
                                                                                                { new CBaseLinkResolver[0], 
                                                                                                 new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });

            // The bounds 0 and 1E+09 are double literals; 1E+09 is 1,000,000,000. The default
            // string "1000000" is well inside that range. The upper bound and the default both
            // stay below 2,147,483,647, the largest 32-bit signed integer. No unit string is
            // assigned to this entry, unlike its neighbours.
            m_parameters.Add(520093702, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 1E+09,
                                                                     defaultConstID = 520093702, 
                                                                     defaultConstNameLangID = 721, 
                                                                     defaultConstDefaultValue = "1000000", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns =  new string[] { "Diagnostic_Main_MAX_CYCLE_LIMIT_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The default string "7300" equals the upper bound, so the initial value sits at the
            // top of the 0 to 7300 range and cannot be raised further within these bounds. The
            // unit is the literal "d".
            m_parameters.Add(520093703, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 7300.0,
                                                                     defaultConstID = 520093703, 
                                                                     defaultConstNameLangID = 816, 
                                                                     defaultConstDefaultValue = "7300", 
                                                                     defaultConstUnit = "d", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DAYS_TO_GO_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // 9e7 is the double 90,000,000. The lower bound of 1000 rules out zero for this limit.
            // The default "8473930" lies inside the range, and no unit is set. The next two
            // entries use the same bounds with consecutive language IDs 818 and 819, and they
            // differ only in default, language ID and column name.
            m_parameters.Add(520093704, new CUdoValueParameter(this) { defaultConstMinValue = 1000.0,
                                                                     defaultConstMaxValue = 9e7,
                                                                     defaultConstID = 520093704, 
                                                                     defaultConstNameLangID = 817, 
                                                                     defaultConstDefaultValue = "8473930", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_BELLOWS_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same 1000 to 9e7 bounds as its neighbours, with the default
            // "2000000". The key 520093705 is consecutive with the entries before and after it,
            // and the three limit entries share flags 104 and links[35].
            m_parameters.Add(520093705, new CUdoValueParameter(this) { defaultConstMinValue = 1000.0,
                                                                     defaultConstMaxValue = 9e7,
                                                                     defaultConstID = 520093705, 
                                                                     defaultConstNameLangID = 818, 
                                                                     defaultConstDefaultValue = "2000000", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_LIVE_LOADED_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The default "800000" is the smallest of the three limit defaults (8473930, 2000000,
            // 800000), yet still above the 1000 lower bound. After this entry the keys jump from
            // 520093706 to 520093714.
            m_parameters.Add(520093706, new CUdoValueParameter(this) { defaultConstMinValue = 1000.0,
                                                                     defaultConstMaxValue = 9e7,
                                                                     defaultConstID = 520093706, 
                                                                     defaultConstNameLangID = 819, 
                                                                     defaultConstDefaultValue = "800000", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DOUBLE_STROKE_COUNTER_LIMIT_ADJUSTABLE_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });
            
            // 520093714 is 0x1F000012 (hex 12 is 18, and 520093696 + 18 = 520093714), which
            // matches the class suffix. Unlike the earlier CParameter0x… entries, this one sets
            // bounds, 0 to 31536000, and assigns no unit string. It keeps the two empty resolver
            // arrays paired with functionIDs {8, 8}.
            m_parameters.Add(520093714, new CParameter0x1f000012(this) { defaultConstMinValue = 0.0,
                                                                       defaultConstMaxValue = 31536000.0,
                                                                       defaultConstID = 520093714, 
                                                                       defaultConstNameLangID = 834, 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_REMAINING_TIME_TO_RESET_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][]
                                                                                                {  new CBaseLinkResolver[0], 
                                                                                                  new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });

            // The display name comes from the literal defaultConstName rather than a numeric
            // defaultConstNameLangID. Each entry in this method sets exactly one of those two
            // properties, never both. This entry also sets no bounds, no default and no unit; only
            // the ID, name, flags, column and link are assigned.
            m_parameters.Add(520093797, new CUdoValueParameter(this) { defaultConstID = 520093797,
                                                                     defaultConstName = "Brown out Counter", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_BROWN_OUT_COUNTER_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The range is 1 to 365, and the default "1" sits on the lower bound. The unit is the
            // literal string "Tage", stored exactly as written and not through a language ID.
            m_parameters.Add(520093802, new CUdoValueParameter(this) { defaultConstMinValue = 1.0,
                                                                     defaultConstMaxValue = 365.0,
                                                                     defaultConstID = 520093802, 
                                                                     defaultConstNameLangID = 720, 
                                                                     defaultConstDefaultValue = "1", 
                                                                     defaultConstUnit = "Tage", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_TIME_TO_RESET_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // Min, max and default are stored as raw numbers next to the factor 0.01. Multiplying
            // by that factor, the default 500 gives 5.0 and the bounds 10 and 1000 give 0.1 and
            // 10.0. "%.1lf" is a printf-style pattern with one digit after the decimal point,
            // which would render 5.0 as "5.0". The short name "Max.CDw" is set here as well.
            m_parameters.Add(520093808, new CUdoValueParameter(this) { defaultConstMinValue = 10.0,
                                                                     defaultConstMaxValue = 1000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093808, 
                                                                     defaultConstNameLangID = 823, 
                                                                     defaultConstShortName = "Max.CDw", 
                                                                     defaultConstComment = "Code 10.1.5", 
                                                                     defaultConstDefaultValue = "500", 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_TOLERANCE_BAND_CONTROL_DEVIATION_CD_W_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The default "30" equals the lower bound, so the initial value cannot be lowered. The
            // upper bound 65535 is the largest unsigned 16-bit value. The unit is "s", and no
            // conversion factor is set, so the bounds and default are not scaled the way the
            // percentage entry above is.
            m_parameters.Add(520093841, new CUdoValueParameter(this) { defaultConstMinValue = 30.0,
                                                                     defaultConstMaxValue = 65535.0,
                                                                     defaultConstID = 520093841, 
                                                                     defaultConstNameLangID = 822, 
                                                                     defaultConstComment = "Code 10.1.4", 
                                                                     defaultConstDefaultValue = "30", 
                                                                     defaultConstUnit = "s", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_FOLLOW_UP_TIME_CONTROL_DEVIATION_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry assigns only the ID, language ID 135, flags, column and link. It sets no
            // bounds, no default and no unit, the same sparse shape as the next entry.
            m_parameters.Add(520093842, new CUdoValueParameter(this) { defaultConstID = 520093842,
                                                                     defaultConstNameLangID = 135,
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_COUNTER_COLD_START_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same sparse shape as the previous one, with language ID 139. Keys
            // 520093842 and 520093843 are consecutive, and 520093844 does not appear in this
            // block.
            m_parameters.Add(520093843, new CUdoValueParameter(this) { defaultConstID = 520093843,
                                                                     defaultConstNameLangID = 139,
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_COUNTER_WARM_START_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This is the first of three entries, keys 520093845 to 520093847, that take literal
            // German names and assign nothing beyond the ID, name, flags, column and link.
            m_parameters.Add(520093845, new CUdoValueParameter(this) { defaultConstID = 520093845,
                                                                     defaultConstName = "Zähler EEPROM RETRIES_REQUIRED",
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_EEPROM_RETRIES_REQUIRED_COUNTER_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The name string contains the identifier-like text TRANSACTION_ROLLBACK verbatim.
            // Because it is assigned through defaultConstName, that exact text is what the entry
            // carries, with no language lookup behind it.
            m_parameters.Add(520093846, new CUdoValueParameter(this) { defaultConstID = 520093846,
                                                                     defaultConstName = "Zähler EEPROM TRANSACTION_ROLLBACK",
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_EEPROM_TRANSACTION_ROLLBACK_COUNTER_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This is the last of the three literal-name counter entries. Its shape matches the
            // two above, with only the key, name and column suffix changed.
            m_parameters.Add(520093847, new CUdoValueParameter(this) { defaultConstID = 520093847,
                                                                     defaultConstName = "Zähler EEPROM BLOCK_REPAIRED",
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_EEPROM_BLOCK_REPAIRED_COUNTER_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The range is 0 to 250 with unit "%". No conversion factor or format is set, so
            // unlike the scaled percentage entries the bounds stand unmultiplied. No default is
            // assigned either.
            m_parameters.Add(520093848, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 250.0,
                                                                     defaultConstID = 520093848, 
                                                                     defaultConstNameLangID = 814, 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DYNAMIC_STRESS_FACTOR_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This is the first of seven entries, keys 520093936 to 520093942, that share bounds
            // of -2000 to 2000, the factor 0.01, the format "%.1lf" and the unit "°C". Multiplying
            // by the factor, the bounds give -20.0 and 20.0. The short name "C0" and the comment
            // "-40°C" mark this one.
            m_parameters.Add(520093936, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093936, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C0", 
                                                                     defaultConstComment = "-40°C", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104,
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C0_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The comment labels across the seven entries step by 20, from "-40°C" for C0 to
            // "80°C" for C6; this one carries "-20°C". The seven differ only in key, short name,
            // comment and column suffix. An edit to the shared bounds or factor has to be repeated
            // in all seven to keep them alike.
            m_parameters.Add(520093937, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093937, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C1", 
                                                                     defaultConstComment = "-20°C",
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C1_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // All seven entries assign the same literal defaultConstName, "Korrekturwert", so the
            // name alone does not tell them apart. The short names C0 to C6 and the comment labels
            // do. This entry is C2, labelled "0°C".
            m_parameters.Add(520093938, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093938, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C2", 
                                                                     defaultConstComment = "0°C", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C2_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry is C3, labelled "20°C". None of the seven sets defaultConstDefaultValue,
            // so unlike most bounded entries here they get no default string from this method.
            m_parameters.Add(520093939, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093939, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C3", 
                                                                     defaultConstComment = "20°C", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C3_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry is C4, labelled "40°C". The column name ends in _C4_ID, matching the
            // short name. Across the seven, the column suffix, the short name index and the key
            // offset from 520093936 all agree, so C4 is key 520093940.
            m_parameters.Add(520093940, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093940, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C4", 
                                                                     defaultConstComment = "40°C", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C4_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry is C5, labelled "60°C". Its flags value of 104 and links[35] are
            // identical to every other entry in the block, so correction values and the counters
            // above all point at the same link.
            m_parameters.Add(520093941, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093941, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C5", 
                                                                     defaultConstComment = "60°C", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C5_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry is C6, labelled "80°C", and ends the run of seven. After it the keys skip
            // from 520093942 to 520093952.
            m_parameters.Add(520093942, new CUdoValueParameter(this) { defaultConstMinValue = -2000.0,
                                                                     defaultConstMaxValue = 2000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093942, 
                                                                     defaultConstName = "Korrekturwert", 
                                                                     defaultConstShortName = "C6", 
                                                                     defaultConstComment = "80°C", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_CORRECTION_C6_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The bounds -27315 and 32767 are raw values. 32767 is the largest signed 16-bit
            // value, and multiplied by 0.01 the range becomes -273.15 to 327.67. No default is
            // assigned to this entry, and its comment string is "Code 9.9".
            m_parameters.Add(520093952, new CUdoValueParameter(this) { defaultConstMinValue = -27315.0,
                                                                     defaultConstMaxValue = 32767.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093952, 
                                                                     defaultConstNameLangID = 213, 
                                                                     defaultConstComment = "Code 9.9", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_TEMPERATURE_SENSOR_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same raw range and factor as the entry above. The default "-6500"
            // multiplied by 0.01 gives -65.0, which lies inside -273.15 to 327.67.
            m_parameters.Add(520093953, new CUdoValueParameter(this) { defaultConstMinValue = -27315.0,
                                                                     defaultConstMaxValue = 32767.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093953, 
                                                                     defaultConstNameLangID = 824, 
                                                                     defaultConstComment = "Code 10.1.6", 
                                                                     defaultConstDefaultValue = "-6500", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_MAX_TEMPERATURE_SENSOR_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same range and factor again. The default "10000" multiplied by
            // 0.01 gives 100.0. With the entry above, the default for this column (100.0) is
            // higher than the default for the one before it (-65.0).
            m_parameters.Add(520093954, new CUdoValueParameter(this) { defaultConstMinValue = -27315.0,
                                                                     defaultConstMaxValue = 32767.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093954, 
                                                                     defaultConstNameLangID = 825, 
                                                                     defaultConstComment = "Code 10.1.7", 
                                                                     defaultConstDefaultValue = "10000", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_MIN_TEMPERATURE_SENSOR_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // Multiplying by 0.01, the bounds -5500 and -1000 give -55 to -10, and the default
            // -4000 gives -40. The format "%.0lf" has no decimal digits, so -40 would print as
            // "-40".
            m_parameters.Add(520093955, new CUdoValueParameter(this) { defaultConstMinValue = -5500.0,
                                                                     defaultConstMaxValue = -1000.0,
                                                                     defaultConstFormatEditValue = "%.0lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093955, 
                                                                     defaultConstNameLangID = 828, 
                                                                     defaultConstDefaultValue = "-4000", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_MIN_TEMPERATURE_LIMIT_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // Multiplying by 0.01, this range is 35 to 85, and the default 8500 sits on the upper
            // bound. Its lowest value, 3500, is above the highest value of the previous entry,
            // -1000. Any pair of values chosen within the two ranges therefore keeps the lower
            // limit below the upper limit.
            m_parameters.Add(520093956, new CUdoValueParameter(this) { defaultConstMinValue = 3500.0,
                                                                     defaultConstMaxValue = 8500.0,
                                                                     defaultConstFormatEditValue = "%.0lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520093956, 
                                                                     defaultConstNameLangID = 829, 
                                                                     defaultConstDefaultValue = "8500", 
                                                                     defaultConstUnit = "°C", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_MAX_TEMPERATURE_LIMIT_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has a literal name and sets no bounds, default or unit. It is a plain
            // CUdoValueParameter, and keys 520093957 and 520093958 are adjacent.
            m_parameters.Add(520093957, new CUdoValueParameter(this) { defaultConstID = 520093957,
                                                                     defaultConstName = "Arbeitsbereich Intervall", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_OPERATING_RANGE_INTERVAL_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // A combo entry sets a range string, "0..1", and a linked table name in place of
            // numeric bounds. No default is assigned. The table name
            // "Operating_Range_Is_Detection_Monthly" is stored exactly as written.
            m_parameters.Add(520093958, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
                                                                     defaultConstLinkedTableName = "Operating_Range_Is_Detection_Monthly",
                                                                     defaultConstID = 520093958, 
                                                                     defaultConstName = "Arbeitsbereichänderungserkennung Zeitabstand", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_IS_OPERATING_RANGE_CHANGE_DETECTION_TIME_SPAN_MONTHLY_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // 520093968 is 0x1F000110, which matches the class suffix. The upper bound 2147483647
            // equals int.MaxValue. This is the first of four consecutive keys, 520093968 to
            // 520093971, that share those bounds, the unit "d.hh:mm:ss" and functionIDs {8, 8}.
            m_parameters.Add(520093968, new CParameter0x1f000110(this) { defaultConstMinValue = 0.0,
                                                                       defaultConstMaxValue = 2147483647.0, 
                                                                       defaultConstID = 520093968, 
                                                                       defaultConstNameLangID = 827, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_MAX_TEMPERATURE_TIMESTAMP_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][] 
                                                                                                { new CBaseLinkResolver[0], 
                                                                                                  new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });

            // 520093969 is 0x1F000111. Its language ID 826 is lower than the 827 of the entry
            // above, so the language IDs here again do not follow key order.
            m_parameters.Add(520093969, new CParameter0x1f000111(this) { defaultConstMinValue = 0.0,
                                                                       defaultConstMaxValue = 2147483647.0, 
                                                                       defaultConstID = 520093969, 
                                                                       defaultConstNameLangID = 826, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_INTERNAL_MIN_TEMPERATURE_TIMESTAMP_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][] 
                                                                                                { new CBaseLinkResolver[0], 
                                                                                                  new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });

            // 520093970 is 0x1F000112. Like the neighbouring entries, it pairs two empty resolver
            // arrays with two function IDs of 8, and it adds no resolver objects.
            m_parameters.Add(520093970, new CParameter0x1f000112(this) { defaultConstMinValue = 0.0, 
                                                                       defaultConstMaxValue = 2147483647.0, 
                                                                       defaultConstID = 520093970, 
                                                                       defaultConstNameLangID = 830, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_MAX_TEMPERATURE_DURATION_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][] 
                                                                                                {  new CBaseLinkResolver[0], 
                                                                                                   new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });

            // 520093971 is 0x1F000113 and closes the run of four. After it the keys jump to
            // 520094032.
            m_parameters.Add(520093971, new CParameter0x1f000113(this) { defaultConstMinValue = 0.0, 
                                                                       defaultConstMaxValue = 2147483647.0, 
                                                                       defaultConstID = 520093971, 
                                                                       defaultConstNameLangID = 831, 
                                                                       defaultConstUnit = "d.hh:mm:ss", 
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_MIN_TEMPERATURE_DURATION_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][] 
                                                                                                { new CBaseLinkResolver[0], 
                                                                                                  new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 }});

            // Both bounds are 1 and the default is "1", so 1 is the only value inside the range.
            // This entry uses flags 360 instead of 104. In this method, 360 appears on exactly the
            // four entries whose minimum and maximum are both 1. The comment string is stored
            // verbatim.
            m_parameters.Add(520094032, new CUdoValueParameter(this) { defaultConstMinValue = 1.0,
                                                                     defaultConstMaxValue = 1.0,
                                                                     defaultConstID = 520094032, 
                                                                     defaultConstNameLangID = 832, 
                                                                     defaultConstComment = "Achtung speicherzeit abwarten!", 
                                                                     defaultConstDefaultValue = "1", 
                                                                     defaultFlags = (TParameterFlags)360, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_SAVE_DIAGNOSTIC_DATA_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same single-value range and flags 360 as the entry above, but
            // takes a literal name instead of a language ID. It is a plain CUdoValueParameter
            // without function IDs.
            m_parameters.Add(520094033, new CUdoValueParameter(this) { defaultConstMinValue = 1.0,
                                                                     defaultConstMaxValue = 1.0,
                                                                     defaultConstID = 520094033,
                                                                     defaultConstName = "Reset Double Stroke Counter", 
                                                                     defaultConstDefaultValue = "1", 
                                                                     defaultFlags = (TParameterFlags)360, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_RESET_DOUBLE_STROKE_COUNTER_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // A combo with range "0..1" linked to the table "Diagnostic_Enable_Auto_Reset". No
            // default is assigned, and the flags are the usual 104.
            m_parameters.Add(520094034, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
                                                                     defaultConstLinkedTableName = "Diagnostic_Enable_Auto_Reset",
                                                                     defaultConstID = 520094034, 
                                                                     defaultConstNameLangID = 833, 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_ENABLE_AUTO_RESET_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The default "4" is the top of the range string "0..4". The linked table name
            // "Diagnostic_Stem_Steal" is used as it stands, since the string itself is what this
            // entry stores.
            m_parameters.Add(520094223, new CUdoComboParameter(this) { defaultConstRangeString = "0..4", 
                                                                     defaultConstLinkedTableName = "Diagnostic_Stem_Steal",
                                                                     defaultConstID = 520094223, 
                                                                     defaultConstNameLangID = 815, 
                                                                     defaultConstDefaultValue = "4", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_STEM_SEAL_SELECTION_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // 520094464 is 0x1F000300. It is the only entry here with functionIDs {10} and the
            // only one whose resolver array is not empty. That single inner array holds three
            // resolvers built with m_database: two CIntLinkResolver instances with argument 0 and
            // one CLStringLinkResolver with argument 2504. New resolver objects are created for
            // this entry alone. Like the other flags-360 entries, its range admits only 1.
            m_parameters.Add(520094464, new CParameter0x1f000300(this) { defaultConstMinValue = 1.0,
                                                                       defaultConstMaxValue = 1.0,
                                                                       defaultConstID = 520094464,
                                                                       defaultConstNameLangID = 2559, 
                                                                       defaultConstDefaultValue = "1", 
                                                                       defaultFlags = (TParameterFlags)360, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_START_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][]
                                                                                                {  new CBaseLinkResolver[]
                                                                                                             { new CIntLinkResolver(0, m_database), 
                                                                                                               new CIntLinkResolver(0, m_database),
                                                                                                               new CLStringLinkResolver(2504, m_database) } }, 
                                                                       functionIDs = new int[] 
                                                                                     { 10 }});

            // This entry keeps the single-value range 1 to 1 and flags 360, but it is a plain
            // CUdoValueParameter. It therefore has no functionIDs or resolver arrays, unlike the
            // entry directly above.
            m_parameters.Add(520094465, new CUdoValueParameter(this) { defaultConstMinValue = 1.0,
                                                                     defaultConstMaxValue = 1.0,
                                                                     defaultConstID = 520094465, 
                                                                     defaultConstNameLangID = 981, 
                                                                     defaultConstDefaultValue = "1", 
                                                                     defaultFlags = (TParameterFlags)360, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_STOP_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // A combo with range "0..1" linked to "Activity_Parameter" and language ID 188. No
            // default is assigned.
            m_parameters.Add(520094466, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
                                                                     defaultConstLinkedTableName = "Activity_Parameter",
                                                                     defaultConstID = 520094466, 
                                                                     defaultConstNameLangID = 188, 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_ACTIVITY_ACTIVE_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry uses the same linked table, "Activity_Parameter", as the entry above, so
            // two entries point at one table name. This one carries a literal name instead of a
            // language ID.
            m_parameters.Add(520094467, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
                                                                     defaultConstLinkedTableName = "Activity_Parameter",
                                                                     defaultConstID = 520094467, 
                                                                     defaultConstName = "Aktiv-Flag Test", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_ACTIVITY_FLAG_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The default "1" is the top of the range "0..1". The linked table name is
            // "DynamicTestDirection".
            m_parameters.Add(520094468, new CUdoComboParameter(this) { defaultConstRangeString = "0..1", 
                                                                     defaultConstLinkedTableName = "DynamicTestDirection",
                                                                     defaultConstID = 520094468, 
                                                                     defaultConstNameLangID = 2330, 
                                                                     defaultConstDefaultValue = "1", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_INITIAL_DIRECTION_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            m_parameters.Add(520094496, new CUdoComboParameter(this) { defaultConstRangeString = "0..32767", 
                                                                     defaultConstLinkedTableName = "Result_Last_Function",
                                                                     defaultConstID = 520094496, 
                                                                     defaultConstNameLangID = 186, 
                                                                     defaultConstComment = "Code 10.2.3.1", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_RESULT_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // Multiplying by 0.01, the bounds 0 and 10000 give 0 to 100, and the default 5000
            // gives 50, the midpoint. The format "%.0lf" prints no decimals.
            m_parameters.Add(520094497, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 10000.0,
                                                                     defaultConstFormatEditValue = "%.0lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520094497, 
                                                                     defaultConstNameLangID = 2329, 
                                                                     defaultConstDefaultValue = "5000", 
                                                                     defaultConstUnit = "%",
                                                                     defaultFlags = (TParameterFlags)104,
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_START_SETPOINT_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // Multiplying by 0.01, the range 100 to 5000 gives 1 to 50. The default "100" sits on
            // the lower bound, so it scales to 1.
            m_parameters.Add(520094498, new CUdoValueParameter(this) { defaultConstMinValue = 100.0,
                                                                     defaultConstMaxValue = 5000.0,
                                                                     defaultConstFormatEditValue = "%.0lf",
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520094498, 
                                                                     defaultConstNameLangID = 2331, 
                                                                     defaultConstDefaultValue = "100", 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_RANGE_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same raw range and factor as the setpoint entry, but no format
            // string and no default. It is the only member of this group with a factor and no
            // format.
            m_parameters.Add(520094499, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 10000.0,
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520094499, 
                                                                     defaultConstNameLangID = 630, 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_STEP_WIDTH_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The range is 0 to 100 with unit "%", and no factor is set, so these bounds are not
            // multiplied by 0.01 as the neighbouring percentage entries are.
            m_parameters.Add(520094500, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 100.0,
                                                                     defaultConstID = 520094500, 
                                                                     defaultConstNameLangID = 1685, 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_PROGRESS_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // Multiplying by 0.01, the raw bounds 0 to 32767 become 0 to 327.67. No format or
            // default is set. The three measurement entries that follow share this shape.
            m_parameters.Add(520094501, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue =32767.0,
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520094501, 
                                                                     defaultConstNameLangID = 2335, 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_MEASURED_MAX_DEADZONE_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same bounds and factor as the entry above. The language IDs
            // across keys 520094501 to 520094503 run 2335, 2334, 2336, which is not in key order.
            m_parameters.Add(520094502, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 32767.0,
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520094502, 
                                                                     defaultConstNameLangID = 2334, 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_MEASURED_MIN_DEADZONE_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This is the last of the three measurement entries, with language ID 2336. Apart from
            // key, language ID and column, its initializer matches the two entries above.
            m_parameters.Add(520094503, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 32767.0,
                                                                     defaultConstConversionFactor = 0.01,
                                                                     defaultConstID = 520094503, 
                                                                     defaultConstNameLangID = 2336, 
                                                                     defaultConstUnit = "%", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_MEASURED_AVG_DEADZONE_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The range is 0 to 100 with no factor and no unit. The name is a literal German
            // string. After this entry the keys jump from 520094504 to 520094544.
            m_parameters.Add(520094504, new CUdoValueParameter(this) { defaultConstMinValue = 0.0,
                                                                     defaultConstMaxValue = 100.0, 
                                                                     defaultConstID = 520094504, 
                                                                     defaultConstName = "Anzahl der gültigen Punkte fürs Diagramm", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_DIAGRAM_VALID_POINTS_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // The factor here is 0.001 rather than 0.01. Multiplying, the bounds 200 and 25000
            // become 0.2 and 25.0, and the default 1000 becomes 1.0, which "%.1lf" would print as
            // "1.0". The unit is "s".
            m_parameters.Add(520094544, new CUdoValueParameter(this) { defaultConstMinValue = 200.0,
                                                                     defaultConstMaxValue = 25000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.001,
                                                                     defaultConstID = 520094544, 
                                                                     defaultConstNameLangID = 2332, 
                                                                     defaultConstDefaultValue = "1000", 
                                                                     defaultConstUnit = "s", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_DELAY_MILLISECONDS_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            // This entry has the same bounds, factor, format, default and unit as the entry above,
            // and differs only in key, literal name and column. The two keep identical defaults of
            // "1000".
            m_parameters.Add(520094545, new CUdoValueParameter(this) { defaultConstMinValue = 200.0,
                                                                     defaultConstMaxValue = 25000.0,
                                                                     defaultConstFormatEditValue = "%.1lf",
                                                                     defaultConstConversionFactor = 0.001,
                                                                     defaultConstID = 520094545, 
                                                                     defaultConstName = "Wartezeit nach Sprung letzter Test", 
                                                                     defaultConstDefaultValue = "1000", 
                                                                     defaultConstUnit = "s", 
                                                                     defaultFlags = (TParameterFlags)104, 
                                                                     communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_DELAY_MILLISECONDS_LAST_TEST_ID" }, 
                                                                     objectParameterLink = m_database.currentObjectParameterTable.links[35] });

            m_parameters.Add(520094546, new CParameter0x1f000352(this) { defaultConstMinValue = 0.0,
                                                                       defaultConstMaxValue = 2147483647.0, 
                                                                       defaultConstID = 520094546, 
                                                                       defaultConstNameLangID = 2333, 
                                                                       defaultConstComment = "Code 10.2.3.2", 
                                                                       defaultConstUnit = "d.hh:mm:ss",
                                                                       defaultFlags = (TParameterFlags)104, 
                                                                       communicationColumns = new string[] { "Diagnostic_Main_DEADZONE_TEST_TIMESTAMP_ID" }, 
                                                                       objectParameterLink = m_database.currentObjectParameterTable.links[35], 
                                                                       functionCallParameters = new CBaseLinkResolver[][] { new CBaseLinkResolver[0], 
                                                                                                                            new CBaseLinkResolver[0] }, 
                                                                       functionIDs = new int[] 
                                                                                     { 8, 8 } });
        }
    }
}
